/*
 * Menu row with a required Name, an optional Url and GroupAlias, and a SortOrder; Status here is a
 * bool, unlike the Status enum.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class Menu
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Url { get; set; }
        [StringLength(50)]
        public string GroupAlias { get; set; }
        public int SortOrder { get; set; }
        public bool Status { get; set; }
    }
}
