/*
 * Keeps the files attached to news items: it creates records from upload metadata, edits their
 * text fields, deletes, looks them up, lists them and counts views. Create copies the stored-file
 * details from the FileUploadModel and takes only Url, Description and NewsId from the request.
 * Lists and pages come newest first by DateCreated.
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
    /// Dịch vụ file quản lý tin
    /// </summary>
    public class NewsFileService : INewsFileService
    {
        /// <summary>
        /// The context shared by every method; each write commits through it.
        /// </summary>
        private readonly EvteDexAppDbContext _context;
        public NewsFileService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Thêm một file cho tin request.NewsId từ file đã tải lên.
        /// </summary>
        public async Task<NewsFile> Create(NewsFile request, FileUploadModel file)
        {
            // The Id is always a new Guid and the view count starts at 0. DateCreated uses local
            // server time, and the creator comes from the upload, not from the request.
            var newsFile = new NewsFile()
            {
                Id = Guid.NewGuid(),
                Name = file.Name,
                FileExtension = file.FileExtension,
                FilePath = file.FilePath,
                FileSize = file.FileSize,
                Url = request.Url,
                Description = request.Description,
                CreatedBy = file.CreatedBy,
                DateCreated = DateTime.Now,
                ViewCount = 0,
                NewsId = request.NewsId
            };
            _context.NewsFiles.Add(newsFile);
            await _context.SaveChangesAsync();
            return newsFile;
        }

        public async Task<NewsFile> Update(NewsFile request)
        {
            var newsFile = await _context.NewsFiles.FindAsync(request.Id);
            // An unknown id raises EvteDexAppException instead of returning null.
            if (newsFile == null) throw new EvteDexAppException($"Cannot find a file: {request.Id}");
            // Only Name, Description and Url change; the path, size and extension stay as
            // uploaded.
            newsFile.Name = request.Name;
            newsFile.Description = request.Description;
            newsFile.Url = request.Url;
            await _context.SaveChangesAsync();
            return newsFile;
        }

        public async Task<int> Delete(Guid id)
        {
            var newsFile = await _context.NewsFiles.FindAsync(id);
            if (newsFile == null) throw new EvteDexAppException($"Cannot find a file: {id}");
            _context.NewsFiles.Remove(newsFile);
            // Returns the number of entries SaveChangesAsync wrote.
            return await _context.SaveChangesAsync();
        }

        public async Task<NewsFile> GetById(Guid id)
        {
            // Gives null for an unknown id.
            return await _context.NewsFiles.FindAsync(id);
        }

        public async Task<List<NewsFile>> GetAll()
        {
            return await _context.NewsFiles.OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<List<NewsFile>> GetByIdNews(int idNews)
        {
            // Returns the files of one news item, newest first, or an empty list if it has none.
            return await _context.NewsFiles.Where(x => x.NewsId == idNews).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<PagedResult<NewsFile>> GetAllPaging(GetNewsFileRequest request, int page, int pageSize)
        {
            var query = _context.NewsFiles.Select(x => x);
            // Filters combine with AND: NewsId must match exactly, and Name matches as a
            // substring.
            if (request.NewsId.HasValue)
                query = query.Where(x => x.NewsId == request.NewsId);
            if (!string.IsNullOrEmpty(request.Name))
                query = query.Where(x => x.Name.Contains(request.Name));
            query = query.OrderByDescending(x => x.DateCreated);

            // The count runs before paging, so RowCount covers every matching file.
            int totalRow = query.Count();
            // With page 2 and pageSize 15, rows 16 to 30 are returned, and they are not tracked.
            var data = await query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking().ToListAsync();
            return new PagedResult<NewsFile>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
        }

        public async Task AddViewcount(Guid id)
        {
            var newsFile = await _context.NewsFiles.FindAsync(id);
            // The count is read, raised by one in memory and saved.
            newsFile.ViewCount += 1;
            await _context.SaveChangesAsync();
        }
    }
}
