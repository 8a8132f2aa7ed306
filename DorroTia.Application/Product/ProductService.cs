/*
 * Serves product lists and single products from the shared context as ProductViewModel objects.
 * Each public method narrows the Products query and then hands it to the private Select
 * projection. Select returns a query rather than a list, so filtering, sorting and paging all run
 * in the database before ToList or FirstOrDefault executes it.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Application.ViewModels.Product;
using DorroTia.Data;
using DorroTia.Data.Enums;
using DorroTia.Utilities.Dtos;
using System.Collections.Generic;
using System.Linq;

namespace DorroTia.Application.Product
{
    /// <summary>
    /// Dịch vụ sản phẩm: chỉ sản phẩm đang hoạt động được liệt kê.
    /// </summary>
    public class ProductService : IProductService
    {
        private readonly EvteDexAppDbContext _context;

        public ProductService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public List<ProductViewModel> GetHotProduct(int top)
        {
            // Filters, sorts newest first and only then applies Take, so top keeps the most recent
            // hot active products; with top 3 and five matches, the three latest come back.
            return Select(_context.Products.Where(x => x.HotFlag && x.Status == Status.Active).OrderByDescending(x => x.DateCreated).Take(top)).ToList();
        }

        public ProductViewModel GetById(int id)
        {
            // There is no Status filter here, so an Inactive product is still returned; an id with
            // no row gives null.
            return Select(_context.Products.Where(x => x.Id == id)).FirstOrDefault();
        }

        public PagedResult<ProductViewModel> GetAllPaging(int? categoryId, string keyword, string sortBy, int page, int pageSize)
        {
            var query = _context.Products.Where(x => x.Status == Status.Active);
            if (categoryId.HasValue)
                query = query.Where(x => x.CategoryId == categoryId);
            if (!string.IsNullOrEmpty(keyword))
                query = query.Where(x => x.Name.Contains(keyword));
            // Any sortBy other than "price" or "name", null included, falls through to newest
            // first.
            switch (sortBy)
            {
                case "price":
                    query = query.OrderBy(x => x.Price);
                    break;
                case "name":
                    query = query.OrderBy(x => x.Name);
                    break;
                default:
                    query = query.OrderByDescending(x => x.DateCreated);
                    break;
            }
            // Counted after the filters but before Skip and Take, so RowCount is the total across
            // all pages, not the size of this page.
            int totalRow = query.Count();
            // page counts from 1: with pageSize 10 and 23 matching rows, page 3 skips 20 and
            // returns 3 rows, while RowCount stays 23.
            var data = Select(query.Skip((page - 1) * pageSize).Take(pageSize)).ToList();
            return new PagedResult<ProductViewModel>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
        }

        private static IQueryable<ProductViewModel> Select(IQueryable<Data.Entities.Product> query)
        {
            return query.Select(x => new ProductViewModel()
            {
                Id = x.Id,
                Name = x.Name,
                CategoryId = x.CategoryId,
                Price = x.Price,
                Description = x.Description,
                Content = x.Content,
                Image = x.Image,
                SeoAlias = x.SeoAlias,
                ViewCount = x.ViewCount
            });
        }
    }
}
