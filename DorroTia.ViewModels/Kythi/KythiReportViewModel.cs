/*
 * Flattens one result row that combines Kythi fields, scores and a Ketqua outcome with user
 * identity and contact fields.
 */
using System;

namespace DorroTia.ViewModels.Kythi
{
    public class KythiReportViewModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Madethi is a Guid, kept separate from the int Id and IdKythi.
        /// </summary>
        public Guid Madethi { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int Status { get; set; }
        public int SoCauhoi { get; set; }
        public int Thoigianthi { get; set; }
        /// <summary>
        /// DiemThi and Diemdat are decimal while Diemtoida is int, so comparing them promotes the
        /// int to decimal.
        /// </summary>
        public decimal DiemThi { get; set; }
        public decimal Diemdat { get; set; }
        public int Diemtoida { get; set; }
        public int Ketqua { get; set; }
        public int IdKythi { get; set; }
        public Guid UserId { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string Mobiphone { get; set; }
        public string Diachi { get; set; }
        public string EMail { get; set; }
        public DateTime DateCreated { get; set; }
    }
}
