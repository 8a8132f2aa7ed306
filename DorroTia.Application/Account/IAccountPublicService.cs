/*
 * Declares the account operations that AccountPublicService implements: user lookups by Guid or
 * user name, profile editing, full and manager-only lists, and role listing. GetAllPaging returns
 * one page of student users plus the total filtered count.
 */
using DorroTia.ViewModels.Account;
using DorroTia.ViewModels.Cauhoi;
namespace DorroTia.Application.Account
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using static global::System.Runtime.InteropServices.JavaScript.JSType;
    using DorroTia.Data.Entities;
    using DorroTia.Utilities.Dtos;
    using DorroTia.Application.Account.Dtos;

    public interface IAccountPublicService
    {
        Task<AppUser> GetUser(Guid id);
        Task<AppUser> GetUser(string name);
        Task<int> Create(AppUserViewModel request);
        Task<int> Delete(int idUser);
        /// <summary>
        /// Returns 1 when the profile update succeeds and 0 otherwise.
        /// </summary>
        Task<int> Edit(AppUser appUser);
        Task<List<AppUser>> GetAll();
        Task<List<AppUser>> GetAllManager();
        Task<PagedResult<AppUser>> GetAllPaging(GetUsersPagingRequest request, int page, int pageSize);

        Task<List<AppRole>> GetAllRoles();

    }
}
