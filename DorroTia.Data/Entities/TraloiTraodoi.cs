/*
 * EF Core entity for the TraloiTraodoi table, in which each row points to a TraodoiMonhoc through
 * TraodoiMonhocId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    /// <summary>
    /// [Keyless] overrides the convention that would make Id the key. EF Core therefore only
    /// queries these rows and never tracks them, so SaveChanges cannot insert, update or delete
    /// them.
    /// </summary>
    [Keyless]
    [Table("TraloiTraodoi")]
    public class TraloiTraodoi
    {
        public Guid Id { get; set; }
        public Guid TraodoiMonhocId { get; set; }
        [Required]
        [StringLength(50)]
        public string UserName { get; set; }
        [StringLength(4000)]
        public string Noidung { get; set; }
        public int Status { get; set; }
        public DateTime DateCreated { get; set; }
        public int LikeCount { get; set; }
        public int ViewCount { get; set; }

        [ForeignKey(nameof(TraodoiMonhocId))]
        public virtual TraodoiMonhoc TraodoiMonhoc { get; set; }
    }
}
