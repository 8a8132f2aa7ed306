/*
 * EF Core entity that maps a short string Id to a LongUrl. It adds an optional Password, view
 * tracking through ViewCount and LastView, and an optional EndDate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class SortLink
    {
        /// <summary>
        /// EF Core does not generate this string key, so callers must supply it, up to 32
        /// characters.
        /// </summary>
        [Key]
        [StringLength(32)]
        public string Id { get; set; }
        [StringLength(1000)]
        public string LongUrl { get; set; }
        [StringLength(128)]
        public string Password { get; set; }
        public int ViewCount { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreate { get; set; }
        public DateTime? DateModified { get; set; }
        public bool Status { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? LastView { get; set; }
    }
}
