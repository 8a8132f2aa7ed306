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
         
            // The view model is added to the context as it is, so it must be a type that the
            // context maps as an entity.
            _context.Add(request);

            return await _context.SaveChangesAsync();
        }


        public async Task<int> Delete(int requestId)
        {
            // Keys here are ints, unlike the Guid keys of the other services.
            var product = await _context.SystemLogs.FindAsync(requestId);

            // The message says "product" but it refers to the log id; callers get
            // EvteDexAppException rather than a null reference.
            if (product == null) throw new EvteDexAppException($"Cannot find a product: {requestId}");

            _context.SystemLogs.Remove(product);

            return await _context.SaveChangesAsync();
        }
    }
}
