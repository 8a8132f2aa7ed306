/*
 * Reads product categories from the shared context and returns them as view models. Both queries
 * go through the private Select projection, so the mapped columns are set in one place and nothing
 * runs against the database until ToList or FirstOrDefault executes the query.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Application.ViewModels.Product;
using DorroTia.Data;
using DorroTia.Data.Enums;
using System.Collections.Generic;
using System.Linq;

namespace DorroTia.Application.Categories.Service
{
    /// <summary>
    /// Dịch vụ danh mục sản phẩm
    /// </summary>
    public class ProductCategoryService : IProductCategoryService
    {
        private readonly EvteDexAppDbContext _context;

        public ProductCategoryService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public List<ProductCategoryViewModel> GetCategoryOnHome()
        {
            // Only rows with HomeFlag set and Status Active qualify, sorted by ascending
            // SortOrder; with no such rows the result is an empty list, never null.
            return Select(_context.ProductCategories.Where(x => x.HomeFlag && x.Status == Status.Active).OrderBy(x => x.SortOrder)).ToList();
        }

        public ProductCategoryViewModel GetById(int id)
        {
            return Select(_context.ProductCategories.Where(x => x.Id == id)).FirstOrDefault();
        }

        private static IQueryable<ProductCategoryViewModel> Select(IQueryable<Data.Entities.ProductCategory> query)
        {
            return query.Select(x => new ProductCategoryViewModel()
            {
                Id = x.Id,
                Name = x.Name,
                ParentId = x.ParentId,
                SortOrder = x.SortOrder,
                SeoAlias = x.SeoAlias,
                Image = x.Image
            });
        }
    }
}
