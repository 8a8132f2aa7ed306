namespace DorroTia.Utilities.Dtos
{
    /// <summary>
    /// Paging fields carried inside a request; PageIndex counts from 1.
    /// </summary>
    public class PagingRequestBase
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
