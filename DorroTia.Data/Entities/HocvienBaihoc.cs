/*
 * Records a user against a BaihocId, with optional KhoahocId and MonhocId; only MonhocId is a
 * foreign key, and it is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    public class HocvienBaihoc
    {
        [Key]
        public Guid Id { get; set; }
        public Guid UserId { get; set; }
        public int? KhoahocId { get; set; }
        public int? MonhocId { get; set; }
        public int BaihocId { get; set; }
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Because the relationship is optional, deleting the Monhoc does not cascade to these
        /// rows.
        /// </summary>
        [ForeignKey(nameof(MonhocId))]
        [InverseProperty(nameof(Entities.Monhoc.HocvienBaihocs))]
        public virtual Monhoc Monhoc { get; set; }
    }
}
