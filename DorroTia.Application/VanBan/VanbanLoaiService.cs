/*
 * Reads the document-type catalogue, which forms a tree through ParentId, with every list ordered
 * by SortOrder ascending. The list methods use AsNoTracking, so the entities they return are
 * detached and edits to them are not saved by this context. GetById instead uses Find, which
 * returns a tracked entity or null.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.Vanban;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public class VanbanLoaiService : IVanbanLoaiService
    {
        private readonly EvteDexAppDbContext _context;
        public VanbanLoaiService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public VanbanLoai GetById(int id)
        {
            return _context.VanbanLoais.Find(id);
        }

        public async Task<List<VanbanLoai>> GetAll(int? status)
        {
            // A null status returns every type whatever its Status; any value, including 0,
            // filters to that exact Status.
            if (status != null)
            {
                return await _context.VanbanLoais.Where(x => x.Status == status).AsNoTracking()
                    .OrderBy(x => x.SortOrder).ToListAsync();
            }
            else
            {
                return await _context.VanbanLoais.OrderBy(x => x.SortOrder).AsNoTracking().ToListAsync();
            }
        }
        /// <summary>
        /// Returns only the direct children of parentId, not deeper descendants; when status is
        /// set, both conditions must hold.
        /// </summary>
        public async Task<List<VanbanLoai>> GetByParentId(int parentId, int? status)
        {
            if (status != null)
            {
                return await _context.VanbanLoais.Where(x => x.Status == status && x.ParentId == parentId)
                    .AsNoTracking()
                    .OrderBy(x => x.SortOrder).ToListAsync();
            }
            else
            {
                return await _context.VanbanLoais.Where(x => x.ParentId == parentId).AsNoTracking()
                    .OrderBy(x => x.SortOrder).ToListAsync();
            }
        }
    }
}
