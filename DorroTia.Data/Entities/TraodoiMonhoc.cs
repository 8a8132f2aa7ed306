/*
 * EF Core entity for the TraodoiMonhoc table, keyed by a Guid. It stores KhoahocId and MonhocId as
 * plain integers alongside a required UserName, a Noidung of up to 4000 characters, a Status and a
 * LikeCount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("TraodoiMonhoc")]
    public class TraodoiMonhoc
    {
        [Key]
        public Guid Id { get; set; }
        public int KhoahocId { get; set; }
        public int MonhocId { get; set; }
        [Required]
        [StringLength(50)]
        public string UserName { get; set; }
        [StringLength(4000)]
        public string Noidung { get; set; }
        public int Status { get; set; }
        public DateTime DateCreated { get; set; }
        public int LikeCount { get; set; }
    }
}
