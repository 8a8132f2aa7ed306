using System;
using System.ComponentModel.DataAnnotations;

namespace DorroTia.Data.Entities
{
    /// <summary>
    /// Đáp án đúng của một câu hỏi.
    /// </summary>
    public class DapAn
    {
        [Key]
        public Guid Id { get; set; }
        public int IdCauhoi { get; set; }
        public string Dapan1 { get; set; }
    }
}
