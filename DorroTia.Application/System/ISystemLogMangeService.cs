/*
 * Declares async create, delete and paged listing of system log entries exchanged as
 * SystemLogViewModel.
 */
using DorroTia.Application.System.Dtos;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.System;
using System.Threading.Tasks;

namespace DorroTia.Application.System
{
    public interface ISystemLogMangeService
    {
        Task<int> Create(SystemLogViewModel request);
        /// <summary>
        /// Guid is written with global:: because the enclosing DorroTia.Application.System
        /// namespace would otherwise shadow the root System namespace.
        /// </summary>
        Task<int> Delete(global::System.Guid requestId);

        /// <summary>
        /// Takes no separate page and pageSize arguments, unlike the other paged queries here.
        /// </summary>
        Task<PagedResult<SystemLogViewModel>> GetAllPaging(GetSystemLogPagingRequest request);
    }
}
