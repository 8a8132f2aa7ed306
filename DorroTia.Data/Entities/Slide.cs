/*
 * Slide row with an optional name, image and Url, each up to 250 characters, and an integer
 * DisplayOrder.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class Slide
    {
        [Key]
        public int Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        [StringLength(250)]
        public string Url { get; set; }
        public int DisplayOrder { get; set; }
    }
}
