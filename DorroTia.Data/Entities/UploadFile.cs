/*
 * EF Core entity for an uploaded file record holding the name, extension, size, URL and path. Its
 * nullable UploadFolderId has a long type that matches Uploadfolder.Id, and IdUser is an optional
 * owner Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class UploadFile
    {
        [Key]
        public long Id { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        /// <summary>
        /// FileExtension is capped at 10 characters: a 9-character value such as ".markdown" fits,
        /// but a longer one fails validation.
        /// </summary>
        [StringLength(10)]
        public string FileExtension { get; set; }
        public long FileSize { get; set; }
        [StringLength(350)]
        public string Url { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        [StringLength(255)]
        public string Description { get; set; }
        public int ViewCount { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        public long? UploadFolderId { get; set; }
        public int Status { get; set; }
        public Guid? IdUser { get; set; }
    }
}
