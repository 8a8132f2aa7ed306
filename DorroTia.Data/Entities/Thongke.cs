/*
 * EF Core entity for the Thongke table that pairs a ThoiGian timestamp with an integer SoTruyCap,
 * keyed by a long Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    [Table("Thongke")]
    public class Thongke
    {
        [Key]
        public long Id { get; set; }
        public DateTime ThoiGian { get; set; }
        public int SoTruyCap { get; set; }
    }
}
