using DorroTia.Application.ViewModels.Product;
using System.Collections.Generic;

namespace DorroTia.Application.Interfaces
{
    public interface IProductCategoryService
    {
        /// <summary>
        /// Danh mục hiện trên trang chủ (HomeFlag, đang hoạt động), theo SortOrder.
        /// </summary>
        List<ProductCategoryViewModel> GetCategoryOnHome();
        /// <summary>
        /// Null khi không có danh mục này.
        /// </summary>
        ProductCategoryViewModel GetById(int id);
    }
}
