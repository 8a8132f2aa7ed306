/*
 * Standalone category row with a code, a required name, a sort order, a creation time and an
 * integer status; nothing references it through a foreign key.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class KhoahocCategory
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        public string Code { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public int SortOrder { get; set; }
        public DateTime DateCreated { get; set; }
        public int Status { get; set; }
    }
}
