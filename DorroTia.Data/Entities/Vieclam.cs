/*
 * EF Core entity for the Vieclam table: a flat record with no navigations. Most text columns are
 * capped at 150 or 250 characters, while Mota and NoiDung are unbounded. Soluong, Hannophoso,
 * ViewCount, Status and IsStick are nullable, so code reading them must handle null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Vieclam")]
    public class Vieclam
    {
        [Key]
        public int Id { get; set; }
        [StringLength(150)]
        public string Tieude { get; set; }
        /// <summary>
        /// Mucluong and Dienthoai allow at most 15 characters; a 16-character value fails
        /// validation.
        /// </summary>
        [StringLength(15)]
        public string Mucluong { get; set; }
        [StringLength(150)]
        public string Kinhnghiem { get; set; }
        [StringLength(150)]
        public string Trinhdo { get; set; }
        [StringLength(150)]
        public string TinhThanhPho { get; set; }
        [StringLength(150)]
        public string Quanhuyen { get; set; }
        [StringLength(150)]
        public string Nganhnghe { get; set; }
        public int? Soluong { get; set; }
        [StringLength(150)]
        public string Gioitinh { get; set; }
        [StringLength(250)]
        public string Tinhchatcongviec { get; set; }
        [StringLength(150)]
        public string Hinhthuclamviec { get; set; }
        public string Mota { get; set; }
        [StringLength(250)]
        public string Yeucau { get; set; }
        [StringLength(250)]
        public string Quyenloi { get; set; }
        public DateTime? Hannophoso { get; set; }
        [StringLength(150)]
        public string Hinhthucnophoso { get; set; }
        [StringLength(150)]
        public string Nguoilienhe { get; set; }
        [StringLength(15)]
        public string Dienthoai { get; set; }
        [StringLength(250)]
        public string Diachi { get; set; }
        [StringLength(250)]
        public string Email { get; set; }
        /// <summary>
        /// CreatedDate and ModifiedDate are non-nullable DateTime values, so an unset date is saved
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// ViewCount is an int? here, so incrementing it needs a null check first; otherwise null
        /// plus one stays null.
        /// </summary>
        public int? ViewCount { get; set; }
        public bool? Status { get; set; }
        public bool? IsStick { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(250)]
        public string SeoDescription { get; set; }
        [StringLength(250)]
        public string SeoKeywords { get; set; }
        [StringLength(250)]
        public string SeoPageTitle { get; set; }
        [StringLength(250)]
        public string Hinhanh { get; set; }
        public string NoiDung { get; set; }
    }
}
