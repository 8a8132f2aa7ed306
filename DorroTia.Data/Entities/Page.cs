/*
 * Named block of unbounded Content; Name is required and at most 250 characters long.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class Page
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        public string Content { get; set; }
    }
}
