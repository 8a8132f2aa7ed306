/*
 * EF Core entity for a supplier record with a required Name of up to 250 characters and optional
 * code, logo, contact and website columns. Its int key is treated by EF Core as generated by the
 * database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class Supplier
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(150)]
        public string Code { get; set; }
        [StringLength(250)]
        public string ImageLogo { get; set; }
        [StringLength(150)]
        public string Email { get; set; }
        [StringLength(50)]
        public string Phone { get; set; }
        [StringLength(250)]
        public string Address { get; set; }
        [StringLength(250)]
        public string Website { get; set; }
    }
}
