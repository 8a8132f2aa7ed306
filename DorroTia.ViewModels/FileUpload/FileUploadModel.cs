/*
 * Holds metadata for one uploaded file plus a Thongbao string; the StringLength limits, such as 10
 * characters for FileExtension, apply only when the model is validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.FileUpload
{
    public class FileUploadModel
    {
        public string Name { get; set; }
        [StringLength(10)]
        public string FileExtension { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        [StringLength(150)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public string Thongbao { get; set; }
    }
}
