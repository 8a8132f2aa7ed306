/*
 * Stores and lists subject discussion posts in TraodoiMonhocs by course and subject, and looks up
 * a single reply in TraloiTraodois. Create builds a new entity from the passed post, Edit changes
 * only its content, and Delete removes the row outright. Both list methods start from
 * GetViewIQueryable, filter, order newest first and let a SortOrder of ASC or DESC override that
 * order.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using DorroTia.Application.Traodoi.Dtos;

namespace DorroTia.Application.Traodoi
{
    /// <summary>
    /// Dịch vụ Trao đổi môn học 
    /// </summary>
    public class TraodoiService : ITraodoiService
    {
        private readonly EvteDexAppDbContext _context;

        public TraodoiService(EvteDexAppDbContext context)
        {
            _context = context;
        }


        /// <summary>
        /// Tạo mới trao đổi môn học
        /// </summary>
        /// <param name="traodoi"></param>
        /// <returns></returns>
        public async Task<TraodoiMonhoc> Create(TraodoiMonhoc traodoi)
        {
            // Only content, author, course and subject come from the input; LikeCount starts at 0,
            // Status at 1, and DateCreated takes the local clock time.
            TraodoiMonhoc tl = new TraodoiMonhoc();
            tl.Noidung = traodoi.Noidung;
            tl.UserName = traodoi.UserName;
            tl.DateCreated= DateTime.Now;
            tl.KhoahocId = traodoi.KhoahocId;
            tl.MonhocId = traodoi.MonhocId;
            tl.LikeCount = 0;
            tl.Status = 1;

            _context.TraodoiMonhocs.Add(tl);

            await _context.SaveChangesAsync();

            return tl;
        }

        public async Task<TraodoiMonhoc> Edit(TraodoiMonhoc traodoi)
        {
            TraodoiMonhoc tl = await _context.TraodoiMonhocs.FindAsync(traodoi.Id);
            // An unknown id raises EvteDexAppException instead of returning null.
            if (tl == null) throw new EvteDexAppException($"Cannot find a post: {traodoi.Id}");
            tl.Noidung = traodoi.Noidung;

            // The entity is already tracked from FindAsync; Update marks all its properties
            // modified, so the whole row is written.
            _context.TraodoiMonhocs.Update(tl);

            await _context.SaveChangesAsync();

            return tl;
        }

        //xóa trao đổi môn hoc
        public async Task<int> Delete(Guid id)
        {
            // This is a hard delete, unlike the soft delete used for question banks; an unknown id
            // deletes nothing.
            var traodoi = await _context.TraodoiMonhocs.FindAsync(id);
            if (traodoi == null) return 0;
            _context.TraodoiMonhocs.Remove(traodoi);
            return await _context.SaveChangesAsync();
        }

        public async Task<TraloiTraodoi> GetTraloitraodoi(Guid id)
        {
            // Returns null when no reply has this id.
            return await _context.TraloiTraodois.FirstOrDefaultAsync(x => x.Id == id);
        }



        /// <summary>
        ///  Get list trao đổi môn hoc
        /// </summary>
        /// <param name="idKhoahoc"></param>
        /// <returns></returns>
        public async Task<List<TraodoiMonhoc>> GetAllByMonhoc(int idKhoahoc, int idMonhoc,string sortOrder)
        {
            var query = GetViewIQueryable();
            // Both ids must match; the full list comes back without paging and is tracked by the
            // context.
            query = query.Where(x => x.KhoahocId == idKhoahoc && x.MonhocId == idMonhoc).OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(sortOrder))
            {
                if (sortOrder.ToUpper() == "ASC")
                {
                    // OrderBy replaces the earlier ordering rather than adding to it; ToUpper
                    // makes "asc" or "Asc" work too, and any other value keeps newest first.
                    query = query.OrderBy(x => x.DateCreated);
                }
                if (sortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.DateCreated);
                }
            }
            return await query.ToListAsync();
        }

        public async Task<PagedResult<TraodoiMonhoc>> GetAllPaging(GetTraodoiRequest request, int page, int pageSize)
        {
            var query = GetViewIQueryable();
            // The filter applies only when both ids are set; with either one null, posts from all
            // courses and subjects are listed.
            if (request.IdKhoahoc != null)
                if (request.IdMonhoc != null)
                    query = query.Where(x => x.KhoahocId == request.IdKhoahoc && x.MonhocId == request.IdMonhoc);

            query = query.OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                {
                    query = query.OrderBy(x => x.DateCreated);
                }
                if (request.SortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.DateCreated);
                }
            }
            // Counted before Skip and Take so RowCount is the filtered total; page is 1-based,
            // e.g. page 2 with pageSize 10 skips 10 rows.
            int totalRow = query.Count();
            query = query
                .Skip((page - 1) * pageSize)
                .Take(pageSize).AsNoTracking();

            var items = await query.ToListAsync();

            var pagedResult = new PagedResult<TraodoiMonhoc>()
            {
                Results = items,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return pagedResult;
        }

        private IQueryable<TraodoiMonhoc> GetViewIQueryable()
        {
            // An unfiltered identity projection over every post, the shared starting query for
            // both list methods.
            return _context.TraodoiMonhocs.Select(da => da);

        }
    }
}
