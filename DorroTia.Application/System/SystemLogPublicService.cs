/*
 * Reads system log entries synchronously for a paged list, filtering by text in Content and by the
 * year of DateCreated. It returns the SystemLog entities themselves rather than view models.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using System.Linq;

namespace DorroTia.Application.System
{
    /// <summary>
    /// Dịch vụ public log hệ thống
    /// </summary>
    public class SystemLogPublicService : ISystemLogPublicService
    {
        private readonly EvteDexAppDbContext _context;

        public SystemLogPublicService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Danh sách log hệ thống
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="year"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public PagedResult<SystemLog>
            GetAllPaging(string keyword, int? year, int page, int pageSize)
        {
            var query = from e in _context.SystemLogs select e;

            if (!string.IsNullOrEmpty(keyword))
                query = query.Where(x => x.Content.Contains(keyword));
            if (year != null)
                query = query.Where(x => x.DateCreated.Year == year);

            // Counted after filtering but before paging, so RowCount covers all matching rows, not
            // just this page.
            int totalRow = query.Count();
            // page is 1-based: page 3 with pageSize 20 skips 40 rows and takes the next 20, newest
            // first.
            query = query.OrderByDescending(x => x.DateCreated).Skip((page - 1) * pageSize)
                .Take(pageSize);

            var data = query.ToList();

            var pagedResult = new PagedResult<SystemLog>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return pagedResult;
        }
    }
}
