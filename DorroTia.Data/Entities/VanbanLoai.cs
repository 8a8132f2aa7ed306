/*
 * EF Core entity that groups Vanban rows, with its Vanbans set as the inverse of
 * Vanban.VanbanLoai. ParentId and Level are plain integers stored on the row, not navigations.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class VanbanLoai
    {
        /// <summary>
        /// The empty set lets Vanban items be attached to a new instance before it is saved.
        /// </summary>
        public VanbanLoai()
        {
            Vanbans = new HashSet<Vanban>();
        }

        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        public string Alias { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        public bool HomeFlag { get; set; }
        public bool HotFlag { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int Level { get; set; }
        public int ParentId { get; set; }
        public int SortOrder { get; set; }
        public int Status { get; set; }

        [InverseProperty(nameof(Vanban.VanbanLoai))]
        public virtual ICollection<Vanban> Vanbans { get; set; }
    }
}
