/*
 * Holds optional news listing filters. NewsService applies Name, CreatedBy and CategoryId, and
 * reads SortOrder as ASC or DESC.
 */
using System;

namespace DorroTia.Application.News.Dtos
{
    public class GetNewsRequest
    {
        public string Name { set; get; }
        public string CreatedBy { set; get; }
        public DateTime? DateCreated { set; get; }
        public int? CategoryId { set; get; }
        public string SortOrder { set; get; }
    }
}
