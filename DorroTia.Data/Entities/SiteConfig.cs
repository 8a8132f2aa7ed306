/*
 * EF Core entity for a named configuration entry with five optional value slots, whose maximum
 * lengths rise from 150 to 1000 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class SiteConfig
    {
        /// <summary>
        /// EF Core does not generate string keys, so every new row must be given an Id of at most
        /// 50 characters.
        /// </summary>
        [Key]
        [StringLength(50)]
        public string Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(150)]
        public string Value1 { get; set; }
        [StringLength(250)]
        public string Value2 { get; set; }
        [StringLength(250)]
        public string Value3 { get; set; }
        [StringLength(500)]
        public string Value4 { get; set; }
        [StringLength(1000)]
        public string Value5 { get; set; }
    }
}
