/*
 * Product row read by ProductService: Status and HotFlag select rows, while DateCreated, Price and
 * Name drive ordering.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DorroTia.Data.Enums;

namespace DorroTia.Data.Entities
{
    public class Product
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        /// <summary>
        /// No foreign key to ProductCategories, so the id is not checked.
        /// </summary>
        public int CategoryId { get; set; }
        public decimal Price { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        public string Content { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        [StringLength(250)]
        public string SeoAlias { get; set; }
        public bool HotFlag { get; set; }
        public int ViewCount { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Stored as the enum's integer, so an Active filter compares against 1.
        /// </summary>
        public Status Status { get; set; }
    }
}
