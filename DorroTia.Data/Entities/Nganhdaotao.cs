/*
 * EF Core entity for the Nganhdaotao table. ParentId is a plain nullable integer, and this class
 * declares no navigation for it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Nganhdaotao")]
    public class Nganhdaotao
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        public string Manganh { get; set; }
        [StringLength(150)]
        public string Name { get; set; }
        public int? ParentId { get; set; }
        [StringLength(150)]
        public string Alias { get; set; }
        /// <summary>
        /// GroupAlias is the only required text column. A null value fails validation and cannot be
        /// saved to the NOT NULL column.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string GroupAlias { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int? SortOrder { get; set; }
        public DateTime DateCreated { get; set; }
        public bool Status { get; set; }
        [StringLength(250)]
        public string Url { get; set; }
        public int ViewCount { get; set; }
    }
}
