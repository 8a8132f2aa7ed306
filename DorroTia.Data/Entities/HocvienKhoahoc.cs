/*
 * Links a user Guid to a KhoahocId; there is no navigation or foreign key, so the id is never
 * checked.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    public class HocvienKhoahoc
    {
        [Key]
        public Guid Id { get; set; }
        public Guid UserId { get; set; }
        public int KhoahocId { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
