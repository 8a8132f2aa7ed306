/*
 * Two filter-input types for exam queries. Their nullable Guid, int and DateTime members let a
 * caller leave a criterion unset, which is different from passing a default value.
 */
using System;

namespace DorroTia.Application.Kythi.Dtos
{
    public class GetKetquathiRequest
    {
        public string Username { get; set; }
        public Guid? UserId { get; set; }

    }

    public class GetReportKythiRequest
    {
        public string Hoten { get; set; }
        public Guid? UserId { get; set; }
        public int? IdKythi { get; set; }
        public int? KetquaThi { get; set; }
        public string TenkyThi { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string SortOrder { get; set; }
    }
}
