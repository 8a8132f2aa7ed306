/*
 * Key-value settings row; Key is required and at most 150 characters, while Value is unbounded and
 * may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class AppConfig
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(150)]
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
