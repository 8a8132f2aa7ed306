/*
 * Category row read by ProductCategoryService; a set HomeFlag together with an Active Status puts
 * it on the home list, sorted by SortOrder.
 */
using System.ComponentModel.DataAnnotations;
using DorroTia.Data.Enums;

namespace DorroTia.Data.Entities
{
    public class ProductCategory
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        /// <summary>
        /// A plain nullable int with no foreign key.
        /// </summary>
        public int? ParentId { get; set; }
        public int SortOrder { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public bool HomeFlag { get; set; }
        public Status Status { get; set; }
    }
}
