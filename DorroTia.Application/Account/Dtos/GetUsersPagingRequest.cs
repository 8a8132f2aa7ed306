/*
 * Filters and sort direction for student-user paging; null or empty members apply no filter.
 */
using System;

namespace DorroTia.Application.Account.Dtos
{
    public class GetUsersPagingRequest
    {
        public string User { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string SortOrder { get; set; }
    }
}
