/*
 * Flat copy of the ProductCategory columns that ProductCategoryService projects; HomeFlag and
 * Status are left out.
 */
namespace DorroTia.Application.ViewModels.Product
{
    public class ProductCategoryViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? ParentId { get; set; }
        public int SortOrder { get; set; }
        public string SeoAlias { get; set; }
        public string Image { get; set; }
    }
}
