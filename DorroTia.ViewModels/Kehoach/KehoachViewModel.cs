/*
 * Describes a Kehoach with its identifying number, title, signing data, status flags and SEO
 * fields, plus the files attached through KeHoachFileVanbanViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.Kehoach
{
    public class KehoachViewModel
    {
        /// <summary>
        /// Id is an int, so Required never rejects it, and zero passes.
        /// </summary>
        [Required]
        public int Id { get; set; }
        /// <summary>
        /// So_KyHieu and TenKehoach must be non-empty and at most 150 and 250 characters
        /// respectively; by default Required also rejects whitespace-only strings.
        /// </summary>
        [StringLength(150), Required]
        public string So_KyHieu { get; set; }
        [StringLength(250), Required]
        public string TenKehoach { get; set; }
        [StringLength(250)]
        public string DonviXaydung { get; set; }
        [StringLength(500)]
        public string Trichyeu { get; set; }
        public string Noidung { get; set; }
        /// <summary>
        /// ThoigianHoanthanh and NgayKy are non-nullable, so a missing value binds as
        /// DateTime.MinValue, unlike DateModified.
        /// </summary>
        public DateTime ThoigianHoanthanh { get; set; }
        public DateTime NgayKy { get; set; }//thời gian ban hành kế hoạch
        [StringLength(100)]
        public string NguoiKy { get; set; }
        public int Status { get; set; }
        public int DoUutien { get; set; }
        public bool CongKhai { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        [StringLength(50)]
        public string ModifiedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateModified { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(250)]
        public string SeoDescription { get; set; }
        [StringLength(250)]
        public string SeoKeywords { get; set; }
        [StringLength(250)]
        public string SeoPageTitle { get; set; }
        public int ViewCount { get; set; }
        public virtual ICollection<KeHoachFileVanbanViewModel> KeHoachFileVanbanViewModel { get; set; }
    }
}
