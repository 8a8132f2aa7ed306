/*
 * EF Core entity for a Vanban row that belongs to one VanbanLoai through VanbanLoaiId, which is
 * indexed as IX_Vanbans_VanbanLoaiId. It holds VanbanFile and VanbanView collections whose
 * navigations point back here. SoKyHieu and TenVanban are required, and each Seo field is capped
 * at 250 characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    [Index(nameof(VanbanLoaiId), Name = "IX_Vanbans_VanbanLoaiId")]
    public class Vanban
    {
        /// <summary>
        /// The empty sets keep VanbanFiles and VanbanViews non-null on a new instance, so files and
        /// view rows can be added before the first save.
        /// </summary>
        public Vanban()
        {
            VanbanFiles = new HashSet<VanbanFile>();
            VanbanViews = new HashSet<VanbanView>();
        }

        /// <summary>
        /// VanbanFile.VanbanId, VanbanView.VanbanId and VanbanComment.VanbanId all use this long
        /// type to refer to a row here.
        /// </summary>
        [Key]
        public long Id { get; set; }
        [Required]
        [StringLength(150)]
        public string SoKyHieu { get; set; }
        [Required]
        [StringLength(250)]
        public string TenVanban { get; set; }
        [StringLength(250)]
        public string DonviXaydung { get; set; }
        [StringLength(1000)]
        public string Trichyeu { get; set; }
        public string Noidung { get; set; }
        public DateTime NgayKy { get; set; }
        [StringLength(100)]
        public string NguoiKy { get; set; }
        public int Status { get; set; }
        public int DoUutien { get; set; }
        public bool CongKhai { get; set; }
        [StringLength(150)]
        public string CreatedBy { get; set; }
        [StringLength(150)]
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
        public int VanbanLoaiId { get; set; }

        /// <summary>
        /// InverseProperty pairs this with VanbanLoai.Vanbans, so EF Core maps a single
        /// relationship over VanbanLoaiId.
        /// </summary>
        [ForeignKey(nameof(VanbanLoaiId))]
        [InverseProperty(nameof(VanbanLoai.Vanbans))]
        public virtual VanbanLoai VanbanLoai { get; set; }
        [InverseProperty(nameof(VanbanFile.Vanban))]
        public virtual ICollection<VanbanFile> VanbanFiles { get; set; }
        [InverseProperty(nameof(VanbanView.Vanban))]
        public virtual ICollection<VanbanView> VanbanViews { get; set; }
    }
}
