/*
 * Holds optional filters for news files by owning news id and file name.
 */
namespace DorroTia.Application.News.Dtos
{
    public class GetNewsFileRequest
    {
        public int? NewsId { set; get; }
        public string Name { set; get; }
    }
}
