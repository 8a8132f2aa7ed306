using System.Collections.Generic;

namespace DorroTia.Utilities.Dtos
{
    /// <summary>
    /// One page of results; RowCount is the total number of rows before paging.
    /// </summary>
    public class PagedResult<T>
    {
        public List<T> Results { get; set; }
        public int CurrentPage { get; set; }
        public int RowCount { get; set; }
        public int PageSize { get; set; }
    }
}
