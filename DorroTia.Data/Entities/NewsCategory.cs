/*
 * Category row with a required name, an optional ParentId and SortOrder, an image and an SEO
 * alias.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class NewsCategory
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        /// <summary>
        /// ParentId is a plain nullable int with no foreign key, so a row it points at can be
        /// removed without touching this one.
        /// </summary>
        public int? ParentId { get; set; }
        public int? SortOrder { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        public int ViewCount { get; set; }
        public int Status { get; set; }
    }
}
