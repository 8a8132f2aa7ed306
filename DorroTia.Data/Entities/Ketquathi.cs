/*
 * Maps to the Ketquathi table. A row ties a UserId and Username to IdKythi and a Madethi Guid, and
 * adds start and end times and score fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    /// <summary>
    /// Một lượt thi của học viên: Status 1 đang làm, 0 đã đóng.
    /// </summary>
    [Table("Ketquathi")]
    public class Ketquathi
    {
        [Key]
        public int Id { get; set; }
        public int IdKythi { get; set; }
        public Guid UserId { get; set; }
        [StringLength(50)]
        public string Username { get; set; }
        /// <summary>
        /// Same name and type as the Dethi table's Madethi column, but no foreign key joins them.
        /// </summary>
        public Guid Madethi { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime EndTime { get; set; }
        public decimal Diemthi { get; set; }
        public int Diemtoida { get; set; }
        public int Ketqua { get; set; }
        public int Status { get; set; }
    }
}
