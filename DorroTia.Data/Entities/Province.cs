/*
 * Lookup row holding only an optional name of up to 150 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class Province
    {
        [Key]
        public int Id { get; set; }
        [StringLength(150)]
        public string Name { get; set; }
    }
}
