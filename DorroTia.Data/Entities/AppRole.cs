/*
 * Adds a Code, an admin flag and a creation time to the Identity role with Guid keys, all stored
 * in AspNetRoles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Identity;

namespace DorroTia.Data.Entities
{
    public class AppRole : IdentityRole<Guid>
    {
        [StringLength(50)]
        public string Code { get; set; }
        public bool IsAdmin { get; set; }
        public DateTime CreatedDate { get; set; } = DateTime.Now;
    }
}
