/*
 * EF Core entity for one stored file attached to a News row. NewsId is the foreign key behind the
 * News navigation, which pairs with News.NewsFiles. NewsId is indexed as IX_NewsFiles_NewsId so
 * files can be looked up by news item.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Data.Entities
{
    [Index(nameof(NewsId), Name = "IX_NewsFiles_NewsId")]
    public class NewsFile
    {
        /// <summary>
        /// EF Core generates this Guid key on the client when an entity is added without one.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(10)]
        public string FileExtension { get; set; }
        public long FileSize { get; set; }
        [StringLength(250)]
        public string Url { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public int ViewCount { get; set; }
        public int NewsId { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }

        [ForeignKey(nameof(NewsId))]
        [InverseProperty(nameof(News.NewsFiles))]
        public virtual News News { get; set; }
    }
}
