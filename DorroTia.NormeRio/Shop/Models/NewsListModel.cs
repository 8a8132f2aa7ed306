/*
 * News list model holding article view models, a category name and the upload site base URL.
 */
using DorroTia.ViewModels.News;
using System.Collections.Generic;

namespace DorroTia.Shop.Models
{
    public class NewsListModel
    {
        public string SiteUpload { set; get; }
        public List<NewsViewModel> NewsList { set; get; }
        public string NewsCategoryName { set; get; }
    }
}
