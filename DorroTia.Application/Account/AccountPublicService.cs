/*
 * Reads and updates AppUser and AppRole data, querying the EF Core context directly and sending
 * profile edits through the Identity UserManager. Lookups return entities straight from the
 * context, with null when nothing matches. GetAllPaging builds a query of student users and
 * narrows it by the request's filters. It then orders the query, counts it and fetches one page
 * into a PagedResult.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using DorroTia.Application.Account.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Account;
using DorroTia.ViewModels.Cauhoi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.Account
{
    public class AccountPublicService : IAccountPublicService
    {
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;

        public AccountPublicService(EvteDexAppDbContext context
            , UserManager<AppUser> userManager
            , RoleManager<AppRole> roleManager)
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
        }

        public async Task<AppUser> GetUser(Guid id)
        {
            // FindAsync searches by primary key and yields null when no user has this id.
            return await _context.AppUsers.FindAsync(id);
        }
        public async Task<AppUser> GetUser(string name)
        {
            // Exact UserName match; returns the first matching user or null.
            return await _context.AppUsers.FirstOrDefaultAsync(x=>x.UserName==name);
        }
        public Task<int> Create(AppUserViewModel request)
        {
            throw new NotSupportedException();
        }

        public Task<int> Delete(int idUser)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies only the profile fields below onto the stored user and saves them through
        /// UserManager.UpdateAsync, so user name and password data are left as they are. Returns 1
        /// on success, and 0 when the id is unknown or the update reports errors.
        /// </summary>
        public async Task<int> Edit(AppUser appUser)
        {
            int sodong = 0;
            var user =await _context.AppUsers.FindAsync(appUser.Id);
            if (user != null)
            {

                user.FullName = appUser.FullName;
                user.Email = appUser.Email;
                user.PhoneNumber = appUser.PhoneNumber;
                user.Cccd = appUser.Cccd;
                user.Address = appUser.Address;
                user.Company = appUser.Company;
                user.Department = appUser.Department;
                user.Jobtitle = appUser.Jobtitle;
                user.Province = appUser.Province;
                user.BirthDay = appUser.BirthDay;
                var result = await _userManager.UpdateAsync(user);
                if (result.Succeeded)
                {
                    sodong = 1;
                    return sodong;
                }
                else
                {
                    return sodong;

                }
            }
            return sodong;

        }
        public async Task<List<AppUser>> GetAll()
        {
            return await _context.AppUsers.ToListAsync();
        }
        public async Task<List<AppUser>> GetAllManager()
        {
            // Only users whose IsManager flag is true, in no set order.
            return await _context.AppUsers.Where(x=>x.IsManager==true).ToListAsync();
        }
        /// <summary>
        /// Student users only, optionally narrowed to one exact user name and a creation-date
        /// range. page is 1-based: page 3 with pageSize 10 skips 20 rows and takes the next 10.
        /// </summary>
        public async Task<PagedResult<AppUser>> GetAllPaging(GetUsersPagingRequest request, int page, int pageSize)
        {
            var query = from user in _context.AppUsers
                        select user;
            query = query.Where(x => x.IsStudent==true);
            if (!string.IsNullOrEmpty(request.User))
            {
                query = query.Where(x => x.UserName == request.User);
            }
            if (request.StartDateTime.HasValue)
            {
                // The date range applies only when both ends are given, so a start without an end
                // filters nothing; both bounds are inclusive.
                if (request.EndDateTime.HasValue)
                {
                    query = query.Where(x => x.DateCreated >= request.StartDateTime && x.DateCreated <= request.EndDateTime);
                }

            }
            // Newest first by default; a SortOrder of ASC or DESC in any case replaces this
            // ordering, and any other value keeps it.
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

            // Counted after filtering but before Skip/Take, so RowCount is the total across all
            // pages.
            int totalRow = query.Count();

            // AsNoTracking: later changes to the returned users are not picked up by this
            // context's SaveChanges.
            query = query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking();

            var data = await query.ToListAsync();

            var pagedResult = new PagedResult<AppUser>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };

            return pagedResult;

        }

        public async Task<List<AppRole>> GetAllRoles()
        {
            return await _context.AppRoles
                .OrderByDescending(x => x.CreatedDate)
                .ToListAsync();
        }
    }
}
