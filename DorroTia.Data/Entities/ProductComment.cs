/*
 * EF Core entity for the ProductComment table. It has the same shape as NewsComment but points to
 * a product through the plain ProductId integer. CreatedBy is required and capped at 50
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("ProductComment")]
    public class ProductComment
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
        public int ProductId { get; set; }
    }
}
