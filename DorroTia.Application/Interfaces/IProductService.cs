using DorroTia.Application.ViewModels.Product;
using DorroTia.Utilities.Dtos;
using System.Collections.Generic;

namespace DorroTia.Application.Interfaces
{
    public interface IProductService
    {
        List<ProductViewModel> GetHotProduct(int top);
        /// <summary>
        /// Null khi không có sản phẩm này.
        /// </summary>
        ProductViewModel GetById(int id);
        /// <summary>
        /// sortBy: "price" giá tăng dần, "name" theo tên, còn lại mới nhất trước; page tính từ 1.
        /// </summary>
        PagedResult<ProductViewModel> GetAllPaging(int? categoryId, string keyword, string sortBy, int page, int pageSize);
    }
}
