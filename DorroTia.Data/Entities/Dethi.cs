using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DorroTia.Data.Entities
{
    /// <summary>
    /// Một câu của đề thi: Status 0 chưa trả lời, 1 đã trả lời; Ketqua 1 khi đúng.
    /// </summary>
    [Table("Dethi")]
    public class Dethi
    {
        [Key]
        public int Id { get; set; }
        public Guid Madethi { get; set; }
        public int IdKythi { get; set; }
        [StringLength(50)]
        public string Username { get; set; }
        public int CauhoiId { get; set; }
        public int Socau { get; set; }
        public string Cautraloi { get; set; }
        public int Ketqua { get; set; }
        public int Status { get; set; }
    }
}
