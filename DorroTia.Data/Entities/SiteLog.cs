/*
 * EF Core entity for a log row holding a name, a description of up to 500 characters, a user name,
 * a creation time and an integer status. Its int Id is generated by the database under EF Core
 * convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class SiteLog
    {
        [Key]
        public int Id { get; set; }
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(500)]
        public string Description { get; set; }
        [StringLength(50)]
        public string Username { get; set; }
        public DateTime DateCreated { get; set; }
        public int Status { get; set; }
    }
}
