/*
 * Maps to the KyThi table. Each row draws on one NganhangCauhoi and holds SoCauhoi, ThoigianThi,
 * DiemThi and Diemdat as plain numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("KyThi")]
    public class KyThi
    {
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(250)]
        public string Name { get; set; }
        /// <summary>
        /// Required foreign key, so deleting the NganhangCauhoi cascades to its KyThi rows.
        /// </summary>
        public int NganhangCauhoiId { get; set; }
        public int SoCauhoi { get; set; }
        public int ThoigianThi { get; set; }
        public int DiemThi { get; set; }
        public decimal Diemdat { get; set; }
        public DateTime DateCreated { get; set; }
        public int Status { get; set; }

        [ForeignKey(nameof(NganhangCauhoiId))]
        [InverseProperty(nameof(Entities.NganhangCauhoi.KyThis))]
        public virtual NganhangCauhoi NganhangCauhoi { get; set; }
    }
}
