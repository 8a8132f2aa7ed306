/*
 * EF Core entity for the Monhoc table. Each row belongs to one Khoahoc through IdKhoahoc, which is
 * indexed as IX_Monhoc_IdKhoahoc. It holds collections of Baihoc, HocvienBaihoc and HocvienMonhoc
 * rows, each linked back by that type's own navigation. The data annotations set the key, the
 * required columns and the maximum lengths, and both EF Core and validation read them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    [Table("Monhoc")]
    [Index(nameof(IdKhoahoc), Name = "IX_Monhoc_IdKhoahoc")]
    public class Monhoc
    {
        /// <summary>
        /// Each navigation collection starts as an empty HashSet, so code can add related rows to a
        /// new instance without null checks. EF Core fills the same sets when it loads related
        /// rows.
        /// </summary>
        public Monhoc()
        {
            Baihocs = new HashSet<Baihoc>();
            HocvienBaihocs = new HashSet<HocvienBaihoc>();
            HocvienMonhocs = new HashSet<HocvienMonhoc>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public int SoBaihoc { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [Required]
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public bool HotFlag { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        [StringLength(250)]
        public string SeoPageTitle { get; set; }
        public int Status { get; set; }
        public int IdKhoahoc { get; set; }
        public int ViewCount { get; set; }
        [StringLength(250)]
        public string Giaovien { get; set; }

        /// <summary>
        /// This navigation pairs with IdKhoahoc. InverseProperty ties it to Khoahoc.Monhocs, so EF
        /// Core builds one relationship rather than two.
        /// </summary>
        [ForeignKey(nameof(IdKhoahoc))]
        [InverseProperty(nameof(Khoahoc.Monhocs))]
        public virtual Khoahoc IdKhoahocNavigation { get; set; }
        [InverseProperty(nameof(Baihoc.IdMonhocNavigation))]
        public virtual ICollection<Baihoc> Baihocs { get; set; }
        [InverseProperty(nameof(HocvienBaihoc.Monhoc))]
        public virtual ICollection<HocvienBaihoc> HocvienBaihocs { get; set; }
        [InverseProperty(nameof(HocvienMonhoc.Monhoc))]
        public virtual ICollection<HocvienMonhoc> HocvienMonhocs { get; set; }
    }
}
