/*
 * EF Core entity for a note with content, an optional EndDate, a sort position and a GroupAlias.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class Note
    {
        [Key]
        public int Id { get; set; }
        public string Content { get; set; }
        public DateTime? EndDate { get; set; }
        public int SortOrder { get; set; }
        [StringLength(250)]
        public string CreatedBy { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set; }
        [StringLength(250)]
        public string GroupAlias { get; set; }
        /// <summary>
        /// [Required] on a bool? makes the column NOT NULL in EF Core. Status must therefore be
        /// true or false before saving, even though the CLR type allows null.
        /// </summary>
        [Required]
        public bool? Status { get; set; }
    }
}
