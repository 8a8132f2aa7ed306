/*
 * EF Core entity storing a ControllerName and ActionName pair with nullable RoleId and UserId.
 * IsEnable carries [Required], which makes its column NOT NULL despite the bool? type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class RolePermission
    {
        [Key]
        public int Id { get; set; }
        public Guid? RoleId { get; set; }
        public Guid? UserId { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        [Required]
        public bool? IsEnable { get; set; }
    }
}
