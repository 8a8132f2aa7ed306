using Microsoft.EntityFrameworkCore;
using DorroTia.Application.News.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.FileUpload;
using DorroTia.ViewModels.News;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.News
{
    /// <summary>
    /// Dịch vụ danh mục tin
    /// </summary>
    public class NewsCategoryService : INewsCategoryService
    {
        private readonly EvteDexAppDbContext _context;

        public NewsCategoryService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<List<NewsCategory>> GetAll(GetCategoryRequest request)
        {

            // Only active categories (status 1) are returned, in the admin-defined SortOrder; the
            // request argument is not used.
            var query = _context.NewsCategories.Where(x => x.Status == 1).OrderBy(x => x.SortOrder);

            return await query.ToListAsync();
        }

    }
}
