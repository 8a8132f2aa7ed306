/*
 * EF Core entity for a file attached to a Vanban. VanbanId is the foreign key for the Vanban
 * navigation, which pairs with Vanban.VanbanFiles, and it is indexed as IX_VanbanFiles_VanbanId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    [Index(nameof(VanbanId), Name = "IX_VanbanFiles_VanbanId")]
    public class VanbanFile
    {
        [Key]
        public Guid Id { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(10)]
        public string FileExtension { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        /// <summary>
        /// FileSize is a long, so sizes above int.MaxValue (2,147,483,647 bytes) still fit.
        /// </summary>
        public long FileSize { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        [StringLength(150)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public int ViewCount { get; set; }
        public long VanbanId { get; set; }

        [ForeignKey(nameof(VanbanId))]
        [InverseProperty(nameof(Vanban.VanbanFiles))]
        public virtual Vanban Vanban { get; set; }
    }
}
