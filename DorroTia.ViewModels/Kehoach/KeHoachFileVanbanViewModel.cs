/*
 * Describes one file attached to a Kehoach, linked by the int KehoachId that matches
 * KehoachViewModel.Id, with a back-reference to that model.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.ViewModels.Kehoach
{
    public class KeHoachFileVanbanViewModel
    {
        /// <summary>
        /// Required cannot fail on a non-nullable Guid, so an empty Guid passes validation.
        /// </summary>
        [Required]
        public Guid Id { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(10)]
        public string FileExtension { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        [StringLength(50)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public int ViewCount { get; set; }
        public int KehoachId { get; set; }
        public virtual KehoachViewModel KehoachViewModel { get; set; }
    }
}
