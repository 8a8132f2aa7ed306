/*
 * Records which users have viewed a document, keeping at most one row per user and document pair,
 * and lists or removes those rows by document. Create checks for an existing pair before
 * inserting. A repeat view by the same user therefore adds nothing, and the stored DateCreated
 * stays the time of the first view.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public class VanbanViewService : IVanbanViewService
    {
        private readonly EvteDexAppDbContext _context;
        public VanbanViewService(EvteDexAppDbContext context)
        {
            _context = context;
        }
        
        public async Task Create(VanbanView vanbanView)
        {
            // The lookup runs synchronously; when a matching row exists, the method returns
            // without saving and leaves the passed object unchanged.
            var vanbanview = _context.VanbanViews.FirstOrDefault(x => x.UserId == vanbanView.UserId && x.VanbanId == vanbanView.VanbanId);
            if (vanbanview == null)
            {
                // The caller's own object is filled in and added, so after the call it carries the
                // new Guid and the local creation time.
                vanbanView.Id = Guid.NewGuid();
                vanbanView.DateCreated = DateTime.Now;
                _context.Add(vanbanView);
                await _context.SaveChangesAsync();
            }
        }
        public async Task<List<VanbanView>> GetViewVanban(long vanbanId)
        {
            return await _context.VanbanViews.Where(x => x.VanbanId == vanbanId)
                .OrderByDescending(x => x.DateCreated)
                .ToListAsync();
        }
        public async Task<int> Delete(long vanbanId)
        {
            // All view rows of the document are deleted in one save; the result is the number
            // removed, which is 0 when there were none.
            var vanbanViews = await _context.VanbanViews.Where(x => x.VanbanId == vanbanId).ToListAsync();
            if (vanbanViews == null)
            {
                throw new EvteDexAppException($"Cannot find a product: {vanbanId}");
            }
            _context.VanbanViews.RemoveRange(vanbanViews);
            return await _context.SaveChangesAsync();
        }
    }
}
