/*
 * Reads and writes course records and course-learner links through one EF Core context. Each write
 * method changes an entity and returns the SaveChangesAsync count of affected rows. Deletion is
 * soft: Delete sets Status to -1, and GetAll leaves those rows out, while GetbyId, GetbyUsername
 * and GetAllPaging do not filter on Status. GetAllPaging builds a filtered, ordered query, counts
 * every match, then fetches one page of untracked rows.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.Khoahoc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.KhoaHocApp
{
    public class KhoahocManageService : IKhoahocManageService
    {
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;

        public KhoahocManageService(EvteDexAppDbContext context,
           UserManager<AppUser> userManager,
           RoleManager<AppRole> roleManager
            )
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
        }

        public async Task<Khoahoc> GetbyId(int id)
        {
            // FindAsync checks entities already tracked by the context before querying, and
            // returns null when no row has this key.
            return await _context.Khoahocs.FindAsync(id);
        }


        public async Task<List<HocvienKhoahoc>> GetbyUser(Guid userId)
        {
            return await _context.HocvienKhoahocs.Where(x => x.UserId == userId).ToListAsync();
        }
        public async Task<List<Khoahoc>> GetbyUsername(string userName)
        {
            return await _context.Khoahocs.Where(x => x.CreatedBy == userName).ToListAsync();
        }
        /// <summary>
        /// Copies chosen fields into a fresh entity rather than adding kh itself, so kh.Id is
        /// ignored. Prices and ViewCount always start at zero, and DateCreated comes from the local
        /// clock. On success the result is 1.
        /// </summary>
        public async Task<int> Create(Khoahoc kh)
        {

                var khoahoc = new Khoahoc();
                khoahoc.Code = kh.Code;
                khoahoc.Alias = kh.Alias;
                khoahoc.Name = kh.Name;
                khoahoc.SoMonhoc = kh.SoMonhoc;
                khoahoc.Price = 0;
                khoahoc.PromotionPrice = 0; 
                khoahoc.OriginalPrice = 0;
                khoahoc.Description = kh.Description;
                khoahoc.SortOrder = kh.SortOrder;
                // SeoAlias is always derived from Name here and in Edit, so a caller cannot set it
                // directly.
                khoahoc.SeoAlias = MHelper.ConvertStringToUrl(kh.Name);
                khoahoc.CreatedBy = kh.CreatedBy;
                khoahoc.DateCreated = DateTime.Now;
                khoahoc.EndDate = kh.EndDate;
                khoahoc.HotFlag = kh.HotFlag;
                khoahoc.Image = kh.Image;
                khoahoc.Status = kh.Status;
                khoahoc.ViewCount = 0;
                _context.Khoahocs.Add(khoahoc);
               return await _context.SaveChangesAsync();

           
        }

        public async Task<int> Delete(int id)
        {
            // An unknown id makes FindAsync return null, and the next line then throws
            // NullReferenceException.
            var khoahoc = await _context.Khoahocs.FindAsync(id);
            // The row stays in the table; -1 is the marker that GetAll filters out.
            khoahoc.Status = -1;
            return await _context.SaveChangesAsync();
        }
        public async Task<int> Edit(Khoahoc kh)
        {
            // As in Delete, an unknown Id yields null and the assignments below throw. Prices,
            // CreatedBy, DateCreated and ViewCount are left as stored.
            var khoahoc =  await _context.Khoahocs.FindAsync(kh.Id);
            khoahoc.Code = kh.Code;
            khoahoc.Alias = kh.Alias;
            khoahoc.Name = kh.Name;
            khoahoc.Description = kh.Description;
            khoahoc.SortOrder = kh.SortOrder;
            khoahoc.SeoAlias = MHelper.ConvertStringToUrl(kh.Name);
            khoahoc.EndDate = kh.EndDate;
            khoahoc.HotFlag = kh.HotFlag;
            // A null or empty Image keeps the stored image, so an edit without a new picture does
            // not clear it.
            if (!string.IsNullOrEmpty(kh.Image))
            {
                khoahoc.Image = kh.Image;
            }
            khoahoc.Status = kh.Status;
            
            khoahoc.SoMonhoc = kh.SoMonhoc;
            return await _context.SaveChangesAsync();
        }
        public async Task<List<Khoahoc>> GetAll()
        {
            // Soft-deleted rows are excluded and the newest course comes first.
            return await _context.Khoahocs.Where(x => x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<PagedResult<Khoahoc>> GetAllPaging(GetKhoahocPagingRequest request, int page, int pageSize)
        {
            //1. Select
            var query = from vb in _context.Khoahocs
                        select vb;
            //2. filter
            if (!string.IsNullOrEmpty(request.TenKhoahoc))
            {
                query = query.Where(x => x.Name.Contains(request.TenKhoahoc));
            }

            if (!string.IsNullOrEmpty(request.Username))
            {
                query = query.Where(x => x.CreatedBy == request.Username);
            }
            // Newest-first is the default. An ASC or DESC value below, in any letter case,
            // replaces it with a later OrderBy, and any other value keeps it.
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
            // The count runs as its own query before paging, so RowCount is the total number of
            // matches, not the page length.
            int totalRow = query.Count();

            // Pages are 1-based: page 3 with pageSize 10 skips 20 rows and returns rows 21 to 30.
            query = query.Skip((page - 1) * pageSize)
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
        public async Task<int> KhoahocViewByHocvien(KhoahocByHocvienViewModel vm)
        {
            // Each call inserts a new link row, and the code does not check for an existing pair
            // for the same course and user.
            var hvkh = new HocvienKhoahoc();
            hvkh.KhoahocId = vm.KhoahocId;
            hvkh.UserId = vm.UserId;
            hvkh.DateCreated = DateTime.Now;

            _context.HocvienKhoahocs.Add(hvkh);
            return await _context.SaveChangesAsync();
        }
    }
}
