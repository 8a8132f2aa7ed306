/*
 * Flat shape filled by ProductService's projection with nine Product columns; HotFlag, DateCreated
 * and Status stay behind, used only for filtering and ordering.
 */
namespace DorroTia.Application.ViewModels.Product
{
    public class ProductViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int CategoryId { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public string Content { get; set; }
        public string Image { get; set; }
        public string SeoAlias { get; set; }
        public int ViewCount { get; set; }
    }
}
