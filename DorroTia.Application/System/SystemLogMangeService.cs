using AutoMapper;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using DorroTia.ViewModels.System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using DorroTia.Application.System.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorroTia.Application.System
{
    /// <summary>
    /// Dịch vụ quản trị Log hệ thống
    /// </summary>
    public class SystemLogMangeService : ISystemLogMangeService
    {
        private readonly EvteDexAppDbContext _context;

        public SystemLogMangeService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Tạo log hệ thống
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<int> Create(SystemLogViewModel request)
        {
            // The view model is no entity: a SystemLog is made from its fields.
            _context.SystemLogs.Add(new SystemLog()
            {
                Id = Guid.NewGuid(),
                Name = request.Name,
                Controller = request.Controller,
                Action = request.Action,
                Content = request.Content,
                CreatedBy = request.CreatedBy,
                DateCreated = DateTime.Now
            });

            return await _context.SaveChangesAsync();
        }


        public async Task<int> Delete(Guid requestId)
        {
            var systemLog = await _context.SystemLogs.FindAsync(requestId);

            // The message says "product" but it refers to the log id; callers get
            // EvteDexAppException rather than a null reference.
            if (systemLog == null) throw new EvteDexAppException($"Cannot find a product: {requestId}");

            _context.SystemLogs.Remove(systemLog);

            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Lọc theo Name, Controller và Action, mới nhất trước; PageIndex tính từ 1.
        /// </summary>
        public async Task<PagedResult<SystemLogViewModel>> GetAllPaging(GetSystemLogPagingRequest request)
        {
            var query = _context.SystemLogs.Select(x => x);
            if (!string.IsNullOrEmpty(request.Name))
                query = query.Where(x => x.Name.Contains(request.Name));
            if (!string.IsNullOrEmpty(request.Controller))
                query = query.Where(x => x.Controller == request.Controller);
            if (!string.IsNullOrEmpty(request.Action))
                query = query.Where(x => x.Action == request.Action);

            int totalRow = query.Count();
            var data = await query.OrderByDescending(x => x.DateCreated)
                .Skip((request.PageIndex - 1) * request.PageSize).Take(request.PageSize)
                .Select(x => new SystemLogViewModel()
                {
                    Id = x.Id,
                    Name = x.Name,
                    Controller = x.Controller,
                    Action = x.Action,
                    Content = x.Content,
                    CreatedBy = x.CreatedBy,
                    DateCreated = x.DateCreated
                }).ToListAsync();
            return new PagedResult<SystemLogViewModel>()
            {
                Results = data,
                CurrentPage = request.PageIndex,
                RowCount = totalRow,
                PageSize = request.PageSize
            };
        }
    }
}
