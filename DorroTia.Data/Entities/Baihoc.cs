/*
 * Maps to the Baihoc table. Each row belongs to exactly one Monhoc through IdMonhoc, and the
 * navigation is paired with Monhoc's Baihocs collection.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Baihoc")]
    public class Baihoc
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Non-nullable, so the relationship is required and the migration deletes these rows
        /// together with their Monhoc.
        /// </summary>
        public int IdMonhoc { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(250)]
        public string VideoLink { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        /// <summary>
        /// A plain int here, not the Status enum.
        /// </summary>
        public int Status { get; set; }
        public int ViewCount { get; set; }

        [ForeignKey(nameof(IdMonhoc))]
        [InverseProperty(nameof(Monhoc.Baihocs))]
        public virtual Monhoc IdMonhocNavigation { get; set; }
    }
}
