/*
 * Maps to the Khoahoc table, the parent of Monhoc rows through Monhoc.IdKhoahocNavigation. The
 * prices are optional decimals, and Status is a plain int.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Khoahoc")]
    public class Khoahoc
    {
        /// <summary>
        /// Starts Monhocs as an empty set, so code can add to it on a new object without a null
        /// check.
        /// </summary>
        public Khoahoc()
        {
            Monhocs = new HashSet<Monhoc>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        /// <summary>
        /// SoMonhoc is a stored count; nothing here keeps it equal to Monhocs.Count.
        /// </summary>
        public int SoMonhoc { get; set; }
        public decimal? Price { get; set; }
        public decimal? OriginalPrice { get; set; }
        public decimal? PromotionPrice { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? EndDate { get; set; }
        public bool HotFlag { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int Status { get; set; }
        public int ViewCount { get; set; }

        /// <summary>
        /// The migration makes deleting a Khoahoc cascade to its Monhoc rows.
        /// </summary>
        [InverseProperty(nameof(Monhoc.IdKhoahocNavigation))]
        public virtual ICollection<Monhoc> Monhocs { get; set; }
    }
}
