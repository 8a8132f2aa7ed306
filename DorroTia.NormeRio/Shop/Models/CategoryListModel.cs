/*
 * Model for the category page: the child categories to list and the upload site base URL.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;

namespace DorroTia.Shop.Models
{
    public class CategoryListModel
    {
        public List<ProductCategory> ProductCategorys { set; get; }
        public string SiteUpload { set; get; }
    }
}
