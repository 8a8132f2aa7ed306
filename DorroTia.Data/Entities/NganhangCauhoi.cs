/*
 * EF Core entity for the NganhangCauhoi table, which groups Cauhoi rows and KyThi rows.
 * Cauhoi.Ngahangcauhoi and KyThi.NganhangCauhoi are named in InverseProperty so that EF Core links
 * them to these collections. Socauhoi is a stored integer and is not recalculated when Cauhois
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("NganhangCauhoi")]
    public class NganhangCauhoi
    {
        /// <summary>
        /// The empty sets let callers add Cauhoi or KyThi items to a new instance before it is
        /// saved.
        /// </summary>
        public NganhangCauhoi()
        {
            Cauhois = new HashSet<Cauhoi>();
            KyThis = new HashSet<KyThi>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public string Description { get; set; }
        public int SortOrder { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [Required]
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int Status { get; set; }
        public int Socauhoi { get; set; }

        [InverseProperty(nameof(Cauhoi.Ngahangcauhoi))]
        public virtual ICollection<Cauhoi> Cauhois { get; set; }
        [InverseProperty(nameof(KyThi.NganhangCauhoi))]
        public virtual ICollection<KyThi> KyThis { get; set; }
    }
}
