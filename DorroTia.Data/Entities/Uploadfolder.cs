/*
 * EF Core entity for a folder with a long key, an optional integer ParentId, a SortOrder and a
 * Level. It also has a required GroupAlias of up to 250 characters, a nullable IdUser and an
 * integer Status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class Uploadfolder
    {
        [Key]
        public long Id { get; set; }
        [StringLength(250)]
        public string Name { get; set; }
        [StringLength(250)]
        public string Image { get; set; }
        public int? ParentId { get; set; }
        public int SortOrder { get; set; }
        [StringLength(250)]
        public string Url { get; set; }
        [StringLength(250)]
        public string IconCss { get; set; }
        [Required]
        [StringLength(250)]
        public string GroupAlias { get; set; }
        public int Level { get; set; }
        public Guid? IdUser { get; set; }
        public int Status { get; set; }
    }
}
