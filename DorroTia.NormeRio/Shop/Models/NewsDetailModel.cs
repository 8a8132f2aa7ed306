/*
 * Article page model holding the article, its category name (which can be null) and the upload
 * site URL.
 */
using DorroTia.Data.Entities;

namespace DorroTia.Shop.Models
{
    public class NewsDetailModel
    {
        public string SiteUpload { set; get; }
        public News News { set; get; }
        public string NewsCategoryName { set; get; }
    }
}
