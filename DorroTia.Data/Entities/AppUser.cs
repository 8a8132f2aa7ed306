/*
 * Adds profile fields, five role flags and a Status to the Identity user with Guid keys; all of
 * them are extra columns in AspNetUsers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Identity;
using DorroTia.Data.Enums;

namespace DorroTia.Data.Entities
{
    public class AppUser : IdentityUser<Guid>
    {
        [StringLength(150)]
        public string FullName { get; set; }
        public DateTime? BirthDay { get; set; }
        [StringLength(50)]
        public string Cccd { get; set; }
        [StringLength(250)]
        public string Address { get; set; }
        [StringLength(250)]
        public string Company { get; set; }
        [StringLength(250)]
        public string Department { get; set; }
        [StringLength(250)]
        public string Jobtitle { get; set; }
        [StringLength(150)]
        public string Province { get; set; }
        /// <summary>
        /// These five flags are independent booleans, so nothing in this type stops a user from
        /// having several of them set at once.
        /// </summary>
        public bool IsAdmin { get; set; }
        public bool IsManager { get; set; }
        public bool IsLeader { get; set; }
        public bool IsStaff { get; set; }
        public bool IsStudent { get; set; }
        /// <summary>
        /// Stored as the enum's integer value, 0 or 1.
        /// </summary>
        public Status Status { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
