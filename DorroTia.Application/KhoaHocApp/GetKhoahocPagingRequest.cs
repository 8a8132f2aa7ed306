/*
 * Carries the course-name, creator-username and sort-direction filters that the course paging
 * query reads, plus a date range.
 */
using System;

namespace DorroTia.Application.KhoaHocApp
{
    public class GetKhoahocPagingRequest 
    {
        public string TenKhoahoc { get; set; }
        public string Username { get; set; }
        public string SortOrder { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

    }
}
