/*
 * Product list page model. ProductController.Index fills CategoryName and SiteUpload but leaves
 * Products unset.
 */
using DorroTia.Application.ViewModels.Product;
using System.Collections.Generic;

namespace DorroTia.Shop.Models
{
    public class ProductListModel
    {
        public string CategoryName { set; get; }
        public List<ProductViewModel> Products { set; get; }
        public string SiteUpload { set; get; }
    }
}
