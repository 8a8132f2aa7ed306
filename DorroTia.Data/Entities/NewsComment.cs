/*
 * EF Core entity for a comment tied to a news item by the integer NewsId. CreatedBy is required
 * and capped at 50 characters, while DateModified and ModifiedBy are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class NewsComment
    {
        [Key]
        public long Id { get; set; }
        public string Comment { get; set; }
        [Required]
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime? DateModified { get; set; }
        [StringLength(50)]
        public string ModifiedBy { get; set; }
        public int Status { get; set; }
        public int NewsId { get; set; }
    }
}
