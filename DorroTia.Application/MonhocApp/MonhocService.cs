/*
 * Reads and writes Monhoc rows and HocvienMonhoc link rows through the EF Core context. A Status
 * of -1 marks a soft-deleted subject. Delete sets it, and each list query filters it out, while
 * GetbyId still returns such rows. Each write method returns the row count from SaveChangesAsync.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Exceptions;
using DorroTia.ViewModels.Monhoc;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Helper;
using System;
using System.Collections.Generic;
using DorroTia.Application.MonhocApp.Dtos;
using System.Threading.Tasks;
using System.Linq;

namespace DorroTia.Application.MonhocApp
{
    public class MonhocService : IMonhocService
    {
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;
        public MonhocService(EvteDexAppDbContext context, UserManager<AppUser> userManager, RoleManager<AppRole> roleManager)
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
        }

        /// <summary>
        /// FindAsync looks at tracked entities before querying, and returns null when no row has
        /// this key. Rows with Status -1 are not excluded here.
        /// </summary>
        public async Task<Monhoc> GetbyId(int id)
        {
            return await _context.Monhocs.FindAsync(id);
        }

        public async Task<List<Monhoc>> GetbyIdKhoahoc(int idKhoahoc)
        {
            // Returns a course's subjects in ascending SortOrder, skipping soft-deleted ones.
            return await _context.Monhocs.Where(x => x.IdKhoahoc == idKhoahoc && x.Status != -1).OrderBy(x => x.SortOrder).ToListAsync();
        }

        public async Task<List<Monhoc>> GetbyUsername(string userName)
        {
            return await _context.Monhocs.Where(x => x.CreatedBy == userName && x.Status != -1).OrderBy(x => x.SortOrder).ToListAsync();
        }

        public async Task<List<Monhoc>> GetAll()
        {
            // Returns the newest subjects first, by DateCreated.
            return await _context.Monhocs.Where(x => x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        /// <summary>
        /// Copies selected fields into a new entity instead of adding the argument, so any Id on
        /// the input is ignored and ViewCount always starts at 0. SeoAlias is derived from Name.
        /// </summary>
        public async Task<int> Create(Monhoc mh)
        {
            var monhoc = new Monhoc();
            monhoc.IdKhoahoc = mh.IdKhoahoc;
            monhoc.Alias = mh.Alias;
            monhoc.Name = mh.Name;
            monhoc.SoBaihoc = mh.SoBaihoc;
            monhoc.Description = mh.Description;
            monhoc.SortOrder = mh.SortOrder;
            monhoc.SeoAlias = MHelper.ConvertStringToUrl(mh.Name);
            monhoc.CreatedBy = mh.CreatedBy;
            monhoc.DateCreated = DateTime.Now;
            monhoc.HotFlag = mh.HotFlag;
            monhoc.Image = mh.Image;
            monhoc.Status = mh.Status;
            monhoc.ViewCount = 0;
            _context.Monhocs.Add(monhoc);
            return await _context.SaveChangesAsync();
        }

        public async Task<int> Edit(Monhoc model)
        {
            // An unknown Id gives null here, and the first assignment then throws.
            var monhoc = await _context.Monhocs.FindAsync(model.Id);
            monhoc.IdKhoahoc = model.IdKhoahoc;
            monhoc.Alias = model.Alias;
            monhoc.Name = model.Name;
            monhoc.Description = model.Description;
            monhoc.SortOrder = model.SortOrder;
            monhoc.SeoAlias = MHelper.ConvertStringToUrl(model.Name);
            // Image is replaced only when the model carries a non-empty value, so an edit without
            // a new upload keeps the stored image. CreatedBy, Status, HotFlag and ViewCount are
            // never changed by Edit.
            if (!string.IsNullOrEmpty(model.Image))
            {
                monhoc.Image = model.Image;
            }
            monhoc.SoBaihoc = model.SoBaihoc;
            return await _context.SaveChangesAsync();
        }

        public async Task<int> Delete(int id)
        {
            var monhoc = await _context.Monhocs.FindAsync(id);
            // This is a soft delete. The row stays in the table, and the list queries above skip
            // it.
            monhoc.Status = -1;
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Adds a link row only when none exists for this subject, course and user. Repeat calls
        /// then add nothing, and the save returns 0 unless other changes are pending in the
        /// context.
        /// </summary>
        public async Task<int> MonhocViewByHocvien(MonhocByHocvienViewModel vm)
        {
            // Count() runs synchronously as its own query before the async save.
            if (_context.HocvienMonhocs.Where(x => x.MonhocId == vm.MonhocId && x.KhoahocId == vm.KhoahocId && x.UserId == vm.UserId).Count() <= 0)
            {
                var entity = new HocvienMonhoc();
                // The key is a client-generated Guid rather than a database-assigned value.
                entity.Id = Guid.NewGuid();
                entity.KhoahocId = vm.KhoahocId;
                entity.MonhocId = vm.MonhocId;
                entity.UserId = vm.UserId;
                entity.DateCreated = DateTime.Now;
                _context.HocvienMonhocs.Add(entity);
            }
            return await _context.SaveChangesAsync();
        }
    }
}
