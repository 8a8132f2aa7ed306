/*
 * EF Core entity for a row tied to a Vanban, holding an optional UserId, a FullName of up to 150
 * characters and a creation time. VanbanId is indexed and is the foreign key paired with
 * Vanban.VanbanViews.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    [Index(nameof(VanbanId), Name = "IX_VanbanViews_VanbanId")]
    public class VanbanView
    {
        [Key]
        public Guid Id { get; set; }
        public long VanbanId { get; set; }
        public Guid? UserId { get; set; }
        [StringLength(150)]
        public string FullName { get; set; }
        public DateTime DateCreated { get; set; }

        [ForeignKey(nameof(VanbanId))]
        [InverseProperty(nameof(Vanban.VanbanViews))]
        public virtual Vanban Vanban { get; set; }
    }
}
