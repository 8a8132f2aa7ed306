/*
 * Maps to the Cauhoi table. Every row belongs to one NganhangCauhoi through NgahangcauhoiId,
 * spelled as it stands, and carries Noidung plus the four text fields Dapan1 to Dapan4.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Cauhoi")]
    public class Cauhoi
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Required foreign key, so deleting the NganhangCauhoi row cascades to its Cauhoi rows.
        /// </summary>
        public int NgahangcauhoiId { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        public string Noidung { get; set; }
        public string Dapan1 { get; set; }
        public string Dapan2 { get; set; }
        public string Dapan3 { get; set; }
        public string Dapan4 { get; set; }
        public int LoaiCauhoi { get; set; }
        public bool TronDapan { get; set; }
        /// <summary>
        /// Level is the only optional number; LoaiCauhoi and Status must always have a value.
        /// </summary>
        public int? Level { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int ViewCount { get; set; }
        public int Status { get; set; }

        [ForeignKey(nameof(NgahangcauhoiId))]
        [InverseProperty(nameof(NganhangCauhoi.Cauhois))]
        public virtual NganhangCauhoi Ngahangcauhoi { get; set; }
    }
}
