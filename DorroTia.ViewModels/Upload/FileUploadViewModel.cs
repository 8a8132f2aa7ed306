/*
 * Holds metadata for one stored upload identified by a Guid; its StringLength limits, such as 10
 * characters for FileExtension and 50 for CreatedBy, are enforced only during validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.Upload
{
    public class FileUploadViewModel
    {
        public Guid Id { get; set; }

        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        [StringLength(10)]
        public string FileExtension { get; set; }
        public long FileSize { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }

        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }

        public int ViewCount { get; set; }
    }
}
