/*
 * Gives read access to provinces, either one by key or all of them sorted by Id.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.Diachi
{
    public class ProvinceService : IProvinceService
    {
        private readonly EvteDexAppDbContext _context;

        public ProvinceService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public Province GetById(int id)
        {
            return _context.Provinces.Find(id);
        }

        public async Task<List<Province>> GetAll()
        {
            // The list is read without tracking, so changing the returned entities does not mark
            // them for saving, whereas GetById uses Find, which can return an instance the context
            // already tracks.
            return await _context.Provinces.OrderBy(x => x.Id).AsNoTracking().ToListAsync();
        }
    }
}
