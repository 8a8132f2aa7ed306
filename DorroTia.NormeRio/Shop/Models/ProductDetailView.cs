/*
 * Product page model that ProductController.Detail fills with the product, its category view model
 * and the upload site URL.
 */
using DorroTia.Application.ViewModels.Product;
using DorroTia.Data.Entities;

namespace DorroTia.Shop.Models
{
    public class ProductDetailView
    {
        public ProductViewModel Product { set; get; }
        public ProductCategoryViewModel ProductCategory { set; get; }
        public string SiteUpload { set; get; }
    }
}
