/*
 * EF Core entity for a comment on a Vanban, linked by a long VanbanId that matches the type of
 * Vanban.Id. CreatedBy is required, while DateModified and ModifiedBy are nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class VanbanComment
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
        public long VanbanId { get; set; }
    }
}
