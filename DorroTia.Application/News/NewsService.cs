/*
 * Manages news articles in the EF Core context and returns listings as NewsViewModel rows joined
 * with their category. GetAll and GetAllPaging both start from GetNewsViewIQueryable. They keep
 * only Status 1, apply the optional GetNewsRequest filters and then order by a date. Create saves
 * the article before handing each upload to the news file service, because each file needs the new
 * article's Id. SetWaitDelete hides an article by setting Status -1, while Delete removes the row.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Application.News.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.ViewModels.FileUpload;
using DorroTia.ViewModels.News;
using DorroTia.Utilities.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.News
{
    public class NewsService : INewsService
    {
        private readonly EvteDexAppDbContext _context;
        /// <summary>
        /// Create uses this to store each uploaded file as a NewsFile tied to the new article.
        /// </summary>
        private readonly INewsFileService _newsfileService;
        private readonly INewsCategoryService _newsCategoryService;


        public NewsService(EvteDexAppDbContext context, INewsFileService newsfileService, INewsCategoryService newsCategoryService)
        {
            _context = context;
            _newsfileService = newsfileService;
            _newsCategoryService = newsCategoryService;
        }

        public async Task AddViewcount(int id)
        {
            var entity = await _context.News.FindAsync(id);
            // Adds one to the stored count, so 41 becomes 42. The Update call marks the whole
            // entity modified, so every column is written.
            entity.ViewCount = entity.ViewCount + 1;
            _context.News.Update(entity);
            await _context.SaveChangesAsync();
        }

        public async Task<int> SetWaitDelete(int id)
        {
            var entity = await _context.News.FindAsync(id);
            // Listings accept only Status 1, so the article disappears from them while its row
            // stays stored.
            entity.Status = -1;
            _context.News.Update(entity);
            return await _context.SaveChangesAsync();
        }
        public async Task<int> Delete(int id)
        {
            var entity = await _context.News.FindAsync(id);
            // Removes the row outright, unlike SetWaitDelete.
            _context.News.Remove(entity);
            return await _context.SaveChangesAsync();
        }

        public async Task<List<NewsViewModel>> GetAll(GetNewsRequest request)
        {
            var query = GetNewsViewIQueryable();
            // Only articles with Status 1 are listed. Status -1 and every other value are
            // excluded.
            query = query.Where(x => x.Status == 1);
            if (!string.IsNullOrEmpty(request.Name))
                query = query.Where(x => x.Name.Contains(request.Name));

            if (!string.IsNullOrEmpty(request.CreatedBy))
                query = query.Where(x => x.CreatedBy == request.CreatedBy);

            if (request.CategoryId.HasValue)
                query = query.Where(x => x.CategoryId == request.CategoryId);

            // The default order is newest DateModified first. A SortOrder of ASC or DESC, in any
            // letter case, replaces it, because a new OrderBy discards the earlier ordering. Any
            // other value keeps the default.
            query = query.OrderByDescending(x => x.DateModified);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                    query = query.OrderBy(x => x.DateModified);
                if (request.SortOrder.ToUpper() == "DESC")
                    query = query.OrderByDescending(x => x.DateModified);
            }
            return await query.ToListAsync();
        }

        /// <summary>
        /// Applies the same filters as GetAll but orders by DateCreated, then cuts out one page.
        /// page is 1-based: page 3 with pageSize 10 skips 20 rows and returns rows 21 to 30.
        /// </summary>
        public async Task<PagedResult<NewsViewModel>> GetAllPaging(GetNewsRequest request, int page, int pageSize)
        {
            //1.Select join
            var query = GetNewsViewIQueryable();
            //2. Filter
            query = query.Where(x => x.Status == 1);
            if (!string.IsNullOrEmpty(request.Name))
                query = query.Where(x => x.Name.Contains(request.Name));

            if (!string.IsNullOrEmpty(request.CreatedBy))
                query = query.Where(x => x.CreatedBy == request.CreatedBy);

            if (request.CategoryId.HasValue)
                query = query.Where(x => x.CategoryId == request.CategoryId);

            query = query.OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                    query = query.OrderBy(x => x.DateCreated);
                if (request.SortOrder.ToUpper() == "DESC")
                    query = query.OrderByDescending(x => x.DateCreated);
            }
            //3. Paging
            int totalRow = query.Count();

            query = query.Skip((page - 1) * pageSize)
                .Take(pageSize)
                .AsNoTracking();

            var data = await query.ToListAsync();

            var pagedResult = new PagedResult<NewsViewModel>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return pagedResult;
        }

        public async Task<DorroTia.Data.Entities.News> GetById(int id)
        {
            // Returns null when no article has this id. Articles of any Status are returned.
            return await _context.News.FindAsync(id);
        }

        /// <summary>
        /// Lưu tin mới, rồi mỗi file tải lên thành một NewsFile của tin đó.
        /// </summary>
        public async Task<DorroTia.Data.Entities.News> Create(DorroTia.Data.Entities.News request, List<FileUploadModel> files)
        {
            // The dates are stamped with the current time and the view count starts at 0, whatever
            // the caller passed.
            request.DateCreated = DateTime.Now;
            request.DateModified = DateTime.Now;
            request.ViewCount = 0;
            _context.News.Add(request);
            // Saving first fills request.Id, which each NewsFile below needs as its NewsId.
            await _context.SaveChangesAsync();
            // Each file is stored by a separate call after the article save, so the article is
            // already stored if one of these calls fails. An empty list adds no files.
            foreach (var item in files)
            {
                await _newsfileService.Create(new NewsFile() { NewsId = request.Id }, item);
            }
            return request;
        }

        /// <summary>
        /// Copies the editable fields onto the tracked row, stamps DateModified and saves.
        /// </summary>
        public async Task<DorroTia.Data.Entities.News> Update(DorroTia.Data.Entities.News request)
        {
            // CreatedBy, DateCreated and ViewCount are not copied, so they keep their stored
            // values.
            var news = await _context.News.FindAsync(request.Id);
            news.Name = request.Name;
            news.Description = request.Description;
            news.Content = request.Content;
            news.CategoryId = request.CategoryId;
            news.Image = request.Image;
            news.ModifiedBy = request.ModifiedBy;

            news.DateModified = DateTime.Now;
            news.HomeFlag = request.HomeFlag;
            news.HotFlag = request.HotFlag;

            // Status comes from the request, so a value of 1 makes an article hidden by
            // SetWaitDelete visible again, and any other value hides it from listings.
            news.Status = request.Status;

            news.SeoAlias = request.SeoAlias;
            news.SeoDescription = request.SeoDescription;
            news.SeoPageTitle = request.SeoPageTitle;
            news.SeoKeywords = request.SeoKeywords;

            // news is tracked since FindAsync, so the save writes the changed columns without an
            // Update call.
            await _context.SaveChangesAsync();
            return news;
        }

        private IQueryable<NewsViewModel> GetNewsViewIQueryable()
        {
            // The inner join leaves out any article whose CategoryId matches no category row, so
            // such articles appear in no listing. The query is only composed here. Callers add
            // their filters and paging to the same SQL before it runs.
            var query = from n in _context.News
                        join c in _context.NewsCategories on n.CategoryId equals c.Id
                        select new NewsViewModel
                        {
                            Id = n.Id,
                            Name = n.Name,
                            Description = n.Description,
                            Content = n.Content,
                            CreatedBy = n.CreatedBy,
                            DateCreated = n.DateCreated,
                            ModifiedBy = n.ModifiedBy,
                            DateModified = n.DateModified,
                            SeoAlias = n.SeoAlias,
                            SeoDescription = n.SeoDescription,
                            SeoKeywords = n.SeoKeywords,
                            SeoPageTitle = n.SeoPageTitle,
                            Status = n.Status,
                            ViewCount = n.ViewCount,
                            HomeFlag = n.HomeFlag,
                            HotFlag = n.HotFlag,

                            Image = n.Image,
                            CategoryId = n.CategoryId,
                            CategoryAlias = c.Alias,
                            CategoryName = c.Name,
                        };

            return query;
        }


    }
}
