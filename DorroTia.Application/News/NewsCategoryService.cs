/*
 * Stores and reads news categories through the EF Core context: it lists active ones, finds one by
 * key, creates, updates, deletes, raises a view counter and returns filtered pages. Each write
 * changes tracked entities and commits them with one SaveChangesAsync call. On both create and
 * update, SeoAlias is recomputed from Name with MHelper.ConvertStringToUrl. Update and Delete
 * raise EvteDexAppException for an unknown id, while GetById returns null.
 */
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
        /// <summary>
        /// The context shared by every method; each write commits through it.
        /// </summary>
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

        public async Task<NewsCategory> GetById(int id)
        {
            // FindAsync looks among tracked entities before querying and gives null for an unknown
            // id.
            return await _context.NewsCategories.FindAsync(id);
        }

        /// <summary>
        /// Lưu danh mục mới; file tải lên đầu tiên, nếu có, làm ảnh của danh mục.
        /// </summary>
        public async Task<NewsCategory> Create(NewsCategory request, List<FileUploadModel> files)
        {
            if (files != null && files.Count > 0)
                request.Image = files[0].FilePath;
            // Any SeoAlias set by the caller is overwritten with the value derived from Name.
            request.SeoAlias = MHelper.ConvertStringToUrl(request.Name);
            // The caller's own object is added and returned, so after the save it carries any key
            // values the save assigns.
            _context.NewsCategories.Add(request);
            await _context.SaveChangesAsync();
            return request;
        }

        public async Task AddViewcount(int id)
        {
            var entity = await _context.NewsCategories.FindAsync(id);
            // The count is read, raised by one in memory and written back by SaveChangesAsync.
            entity.ViewCount += 1;
            await _context.SaveChangesAsync();
        }

        public async Task<NewsCategory> Update(NewsCategory request)
        {
            var category = await _context.NewsCategories.FindAsync(request.Id);
            // Unlike GetById, an unknown id here raises EvteDexAppException that names the id.
            if (category == null) throw new EvteDexAppException($"Cannot find a category: {request.Id}");
            category.Name = request.Name;
            category.Alias = request.Alias;
            category.Description = request.Description;
            category.ParentId = request.ParentId;
            category.SortOrder = request.SortOrder;
            category.Status = request.Status;
            // SeoAlias follows the new Name, while Alias is copied exactly as given.
            category.SeoAlias = MHelper.ConvertStringToUrl(request.Name);
            // An empty Image keeps the stored picture, so an edit without an upload does not clear
            // it.
            if (!string.IsNullOrEmpty(request.Image))
                category.Image = request.Image;
            await _context.SaveChangesAsync();
            return category;
        }

        public async Task<int> Delete(int id)
        {
            var category = await _context.NewsCategories.FindAsync(id);
            if (category == null) throw new EvteDexAppException($"Cannot find a category: {id}");
            _context.NewsCategories.Remove(category);
            // Returns the number of entries SaveChangesAsync wrote.
            return await _context.SaveChangesAsync();
        }

        public async Task<PagedResult<NewsCategory>> GetAllPaging(GetCategoryRequest request, int page, int pageSize)
        {
            var query = _context.NewsCategories.Select(x => x);
            // Filters combine with AND: Alias, ParentId, SortOrder and Status must match exactly,
            // and Name matches as a substring.
            if (!string.IsNullOrEmpty(request.Alias))
                query = query.Where(x => x.Alias == request.Alias);
            if (!string.IsNullOrEmpty(request.Name))
                query = query.Where(x => x.Name.Contains(request.Name));
            if (request.ParentId.HasValue)
                query = query.Where(x => x.ParentId == request.ParentId);
            if (request.SortOrder.HasValue)
                query = query.Where(x => x.SortOrder == request.SortOrder);
            if (request.Status.HasValue)
                query = query.Where(x => x.Status == request.Status);
            query = query.OrderBy(x => x.SortOrder);

            // The count runs before Skip/Take, so RowCount is the total across all pages.
            int totalRow = query.Count();
            // With page 3 and pageSize 10, this skips 20 rows and returns rows 21 to 30.
            // AsNoTracking means edits to these objects are not saved by a later SaveChangesAsync.
            var data = await query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();
            return new PagedResult<NewsCategory>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
        }
    }
}
