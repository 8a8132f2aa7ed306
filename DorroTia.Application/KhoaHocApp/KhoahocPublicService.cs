/*
 * Serves courses and learner registrations from the EF Core context. A registration is a
 * HocvienKhoahoc row pairing a user id with a course id. KhoahocHocvienDangky adds at most one
 * such row per pair, CheckKhochocHocvien and GetbyUser read them, and HocvienKhoahoc turns a
 * course's rows into users. GetAll treats Status -1 as deleted, while GetAllPaging shows only
 * Status 1 courses.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Khoahoc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.KhoaHocApp
{
    public class KhoahocPublicService : IKhoahocPublicService
    {
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;

        public KhoahocPublicService(EvteDexAppDbContext context, UserManager<AppUser> userManager, RoleManager<AppRole> roleManager)
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
        }

        public async Task<Khoahoc> GetbyId(int id)
        {
            return await _context.Khoahocs.FindAsync(id).ConfigureAwait(false);
        }

        public async Task<List<KhoahocForHocvienModel>> GetbyUser(Guid userId)
        {
            // The inner join yields one entry per registration of this user, so a course appears
            // only if the user registered for it, with NgayDangkyKhoahoc taken from the
            // registration's DateCreated.
            return await _context.Khoahocs
                           .Join(_context.HocvienKhoahocs,
                               kh => kh.Id,
                               hv => hv.KhoahocId,
                               (kh, hv) => new { kh, hv })
                           .Where(h => h.hv.UserId == userId)
                           .Select(h => new KhoahocForHocvienModel()
                           {
                               Id = h.kh.Id,
                               Name = h.kh.Name,
                               Alias = h.kh.Alias,
                               Code = h.kh.Code,
                               Description = h.kh.Description,
                               SortOrder = h.kh.SortOrder,
                               SoMonhoc = h.kh.SoMonhoc,
                               NgayDangkyKhoahoc = h.hv.DateCreated,
                               Status = h.kh.Status
                           })
                           .ToListAsync();
        }

        public async Task<List<Khoahoc>> GetbyUsername(string userName)
        {
            // Unlike GetAll, this includes courses of every status, -1 too.
            return await _context.Khoahocs.Where(x => x.CreatedBy == userName).ToListAsync();
        }

        public async Task<List<Khoahoc>> GetAll()
        {
            return await _context.Khoahocs.Where(x => x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<PagedResult<Khoahoc>> GetAllPaging(GetKhoahocPagingRequest request, int page, int pageSize)
        {
            var query = _context.Khoahocs.Select(vb => vb);
            query = query.Where(x => x.Status == 1);
            //2. filter
            if (!string.IsNullOrEmpty(request.TenKhoahoc))
            {
                query = query.Where(x => x.Name.Contains(request.TenKhoahoc));
            }
            if (!string.IsNullOrEmpty(request.Username))
            {
                query = query.Where(x => x.CreatedBy == request.Username);
            }
            // Courses sort by SortOrder unless request.SortOrder is ASC or DESC in any letter
            // case; then the later OrderBy makes DateCreated the only sort key, and any other
            // value keeps the SortOrder order.
            query = query.OrderBy(x => x.SortOrder);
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

            // Counted after filtering but before paging, so RowCount is the total across all
            // pages; for page 3 and pageSize 10 the query skips 20 rows and takes the next 10.
            int totalRow = query.Count();
            query = query.Skip(((page - 1) * pageSize))
                         .Take(pageSize).AsNoTracking();
            var data = await query.ToListAsync();

            var pagedResult = new PagedResult<Khoahoc>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return pagedResult;
        }

        public async Task<int> KhoahocHocvienDangky(KhoahocByHocvienViewModel vm)
        {
            // A pair that already has a row is left alone, so repeated calls add no duplicates; 0
            // is returned in both cases.
            var dem = _context.HocvienKhoahocs.Where(x => x.KhoahocId == vm.KhoahocId && x.UserId == vm.UserId).Count();
            if (dem == 0)
            {
                var hocviendangky = new HocvienKhoahoc();
                hocviendangky.Id = Guid.NewGuid();
                hocviendangky.KhoahocId = vm.KhoahocId;
                hocviendangky.UserId = vm.UserId;
                hocviendangky.DateCreated = DateTime.Now;
                _context.HocvienKhoahocs.Add(hocviendangky);
                await _context.SaveChangesAsync();
            }
            return 0;
        }

        public async Task<List<AppUser>> HocvienKhoahoc(int id)
        {
            // Users come back in order of registration, newest first, fetched with one query per
            // registration; FirstOrDefault gives null when no user has the stored id, and that
            // null is added to the list as well.
            var kq = _context.HocvienKhoahocs.Where(x => x.KhoahocId == id).OrderByDescending(x => x.DateCreated).ToList();
            var hvtrave = new List<AppUser>();
            foreach (var item in kq)
            {
                var hv = _context.AppUsers.FirstOrDefault(x => x.Id == item.UserId);
                hvtrave.Add(hv);
            }
            return hvtrave;
        }

        public bool CheckKhochocHocvien(Guid userId, int khoachocId)
        {
            bool kq = false;
            // True when at least one registration links this user to this course.
            if (_context.HocvienKhoahocs
                            .Where(x => x.UserId == userId && x.KhoahocId == khoachocId).Count() > 0)
            {
                kq = true;
            }
            return kq;
        }
    }
}
