/*
 * EF Core entity for a UserZalo record keyed by a generated int Id. It stores ZaloIdid as a long,
 * and its profile text, such as Name, Gender, MobiNumber and Birthday, as strings without length
 * limits.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class UserZalo
    {
        [Key]
        public int Id { get; set; }
        public long ZaloIdid { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
        public string MobiNumber { get; set; }
        public string Birthday { get; set; }
        public string Picture { get; set; }
        public string GroupAlias { get; set; }
        public string Description { get; set; }
        public bool Status { get; set; }
    }
}
