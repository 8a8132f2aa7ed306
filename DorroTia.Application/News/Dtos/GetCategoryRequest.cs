/*
 * Holds optional filters for news categories by alias, name, parent, sort position and status.
 */
namespace DorroTia.Application.News.Dtos
{
    public class GetCategoryRequest
    {
        public string Alias { set; get; }
        public string Name { set; get; }
        public int? ParentId { set; get; }
        public int? SortOrder { set; get; }
        public int? Status { set; get; }

    }
}
