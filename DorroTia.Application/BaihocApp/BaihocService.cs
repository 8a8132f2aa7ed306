/*
 * Manages Baihoc records through the EF Core context: lookups, creation, editing, soft deletion
 * and a paged, filtered listing. Records are hidden by setting Status to -1 rather than being
 * removed. Most listings show only Status 1, while GetbyUsername shows every status except -1.
 * BaihocViewByHocvien records at most once per user that a Baihoc was opened within a given Monhoc
 * and Khoahoc.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.Baihoc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.BaihocApp
{
    public class BaihocService : IBaihocService
    {
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;

        public BaihocService(EvteDexAppDbContext context
            , UserManager<AppUser> userManager
            , RoleManager<AppRole> roleManager)
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
        }

        public async Task<Baihoc> GetbyId(int id)
        {
            // Does not filter on Status, so soft-deleted records are still returned; null for an
            // unknown id.
            return await _context.Baihocs.FindAsync(id);
        }
        public async Task<List<Baihoc>> GetbyIdMonhoc(int idMonhoc)
        {
            return await _context.Baihocs.Where(x => x.IdMonhoc == idMonhoc && x.Status == 1).OrderBy(x=>x.SortOrder).ToListAsync();
        }
        public async Task<List<Baihoc>> GetbyUsername(string userName)
        {
            // Any status other than -1, so a creator also sees records that are not active.
            return await _context.Baihocs.Where(x => x.CreatedBy == userName && x.Status != -1).OrderBy(x => x.SortOrder).ToListAsync();
        }
        public async Task<List<Baihoc>> GetAll()
        {
            return await _context.Baihocs.Where(x => x.Status == 1).OrderByDescending(x=>x.DateCreated).ToListAsync();
        }
        /// <summary>
        /// Builds a fresh entity from selected fields instead of adding model itself, so a
        /// caller-supplied Id or ViewCount is ignored. SeoAlias is derived from Name, and
        /// DateCreated is server local time.
        /// </summary>
        public async Task<Baihoc> Create(Baihoc model)
        {
            var baihoc = new Baihoc();
            baihoc.IdMonhoc = model.IdMonhoc;
            baihoc.Name = model.Name;
            baihoc.Alias= model.Alias;
            baihoc.Description = model.Description;
            baihoc.SortOrder = model.SortOrder;
            baihoc.SeoAlias = MHelper.ConvertStringToUrl(model.Name);
            baihoc.CreatedBy = model.CreatedBy;
            baihoc.DateCreated = DateTime.Now;
            baihoc.VideoLink = model.VideoLink;
            baihoc.Image = model.Image;
            baihoc.Status = model.Status;
            baihoc.ViewCount = 0;

            _context.Baihocs.Add(baihoc);
            await _context.SaveChangesAsync();
          
            return baihoc;
        }
        /// <summary>
        /// Status, CreatedBy, DateCreated and ViewCount stay unchanged, and SeoAlias is regenerated
        /// from the new Name. An empty Image keeps the stored one, so a form without a new upload
        /// does not clear it.
        /// </summary>
        public async Task<Baihoc> Edit(Baihoc model)
        {
            Baihoc baihoc = await _context.Baihocs.FindAsync(model.Id);
            baihoc.IdMonhoc = model.IdMonhoc;
            baihoc.Alias = model.Alias;
            baihoc.Name = model.Name;
            baihoc.Description = model.Description;
            baihoc.SortOrder = model.SortOrder;
            baihoc.SeoAlias = MHelper.ConvertStringToUrl(model.Name);
            if (!String.IsNullOrEmpty(model.Image))
            {
                baihoc.Image = model.Image;
            }
            baihoc.VideoLink = model.VideoLink;

            await _context.SaveChangesAsync();

            return baihoc;
        }

        /// <summary>
        /// Soft delete: marks Status -1 and returns the number of rows saved.
        /// </summary>
        public async Task<int> Delete(int id)
        {
            var baihoc = await _context.Baihocs.FindAsync(id);
            baihoc.Status = -1;
            return await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Active records only, filtered by a Name substring, an exact CreatedBy and IdMonhoc, each
        /// only when supplied. page is 1-based: page 2 with pageSize 20 skips 20 rows.
        /// </summary>
        public async Task<PagedResult<Baihoc>> GetAllPaging(GetBaihocPagingRequest request, int page, int pageSize)
        {
            var query = from vb in _context.Baihocs
                        select vb;

            query = query.Where(x => x.Status == 1);
            if (!string.IsNullOrEmpty(request.Tenbaihoc))
            {
                query = query.Where(x => x.Name.Contains(request.Tenbaihoc));
            }
            if (!string.IsNullOrEmpty(request.CreatedBy))
            {
                query = query.Where(x => x.CreatedBy == request.CreatedBy);
            }
            if (request.IdMonhoc != null)
            {
                query = query.Where(x => x.IdMonhoc == request.IdMonhoc);
            }

            // Newest first by default. An ASC or DESC SortOrder in any case re-sorts by the
            // SortOrder column instead, replacing this order.
            query = query.OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                {
                    query = query.OrderBy(x => x.SortOrder);
                }
                if (request.SortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.SortOrder);
                } 
            }

            // Total after filtering, taken before paging.
            int totalRow = query.Count();

            query = query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking();

            var data = await query.ToListAsync();

            var pagedResult = new PagedResult<Baihoc>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };

            return pagedResult;

        }

        /// <summary>
        /// Adds a HocvienBaihoc row only when none matches all four ids, so a repeat view adds
        /// nothing. The result is what SaveChangesAsync writes: 1 for a first view, and 0 for a
        /// repeat when nothing else is pending in the context.
        /// </summary>
        public async Task<int> BaihocViewByHocvien(BaihocByHocvienViewModel vm)
        {
            var q = from q2 in _context.HocvienBaihocs
                    where q2.BaihocId==vm.BaihocId && q2.MonhocId==vm.MonhocId && q2.KhoahocId==vm.KhoahocId && q2.UserId==vm.UserId
                    select q2;
            HocvienBaihoc ck = new HocvienBaihoc();
            if (q.Count()<= 0)
            {
                ck.Id = Guid.NewGuid();
                ck.KhoahocId =vm.KhoahocId;
                ck.MonhocId = vm.MonhocId;
                ck.BaihocId = vm.BaihocId;
                ck.UserId = vm.UserId;
                ck.DateCreated = DateTime.Now;
                _context.HocvienBaihocs.Add(ck);
            }
            return await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Returns the stored VideoLink, or an empty string when the id is unknown.
        /// </summary>
        public async Task<string> GetLinkbaihoc(int idBaihoc)
        {
            string linkyoutube=string.Empty;
            var bh =await _context.Baihocs.FindAsync(idBaihoc);
            if (bh != null)
            {
                linkyoutube = bh.VideoLink;

            }

            return linkyoutube;

        }

    }

    /// <summary>
    /// Filter options for BaihocService.GetAllPaging; null or empty members apply no filter, and
    /// Tenbaihoc matches as a substring of Name.
    /// </summary>
    public class GetBaihocPagingRequest
    {
        public string Tenbaihoc { get; set; }
        public string CreatedBy { get; set; }
        public int? IdMonhoc { get; set; }
        public int? IdBaihoc { get; set; }
        public string SortOrder { get; set; }
    }

}
