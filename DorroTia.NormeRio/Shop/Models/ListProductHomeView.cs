/*
 * Home listing model holding the product categories, three product lists (hot, last and general)
 * and the upload site base URL.
 */
using DorroTia.Application.ViewModels.Product;
using System.Collections.Generic;

namespace DorroTia.Shop.Models
{
    public class ListProductHomeView
    {
        public string SiteUpload { get; set; }
        public List<ProductCategoryViewModel> ProductCategorys { get; set; }
        public List<ProductViewModel> ProductsHot { get; set; }
        public List<ProductViewModel> ProductsLast { get; set; }
        public List<ProductViewModel> Products { get; set; }
    }
}
