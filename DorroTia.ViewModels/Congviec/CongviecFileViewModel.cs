using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.ViewModels.Congviec
{
    /// <summary>
    /// File attached to a task. The extension limit is 50 here, not 10.
    /// </summary>
    public class CongviecFileViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        [StringLength(50)]
        public string FileExtension { get; set; }
        [StringLength(250)]
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        [StringLength(250)]
        public string FileName { get; set; }
        public int ViewCount { get; set; }
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Id of the owning task, a Guid as CongviecViewModel.Id is. Required never rejects an empty
        /// Guid because Guid is not nullable.
        /// </summary>
        [Required]
        public Guid CongviecId { get; set; }
        /// <summary>
        /// Back reference to the owning task, so serializing both sides can loop.
        /// </summary>
        public virtual CongviecViewModel CongviecViewModel { get; set; }
        
    }
}
