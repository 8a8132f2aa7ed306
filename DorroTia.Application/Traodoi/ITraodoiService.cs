/*
 * Declares async operations on TraodoiMonhoc entities: create and edit that return the entity,
 * delete by Guid, listing, and a TraloiTraodoi lookup by Guid.
 */
using DorroTia.Application.Traodoi.Dtos;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.Traodoi
{
    public interface ITraodoiService
    {
        Task<TraodoiMonhoc> Create(TraodoiMonhoc traodoi);

        Task<int> Delete(Guid id);

        Task<TraodoiMonhoc> Edit(TraodoiMonhoc traodoi);

        /// <summary>
        /// Scopes the list to a Khoahoc id and Monhoc id pair, with the sort order passed as a
        /// plain string.
        /// </summary>
        Task<List<TraodoiMonhoc>> GetAllByMonhoc(int idKhoahoc, int idMonhoc, string sortOrder);

        Task<PagedResult<TraodoiMonhoc>> GetAllPaging(GetTraodoiRequest request, int page, int pageSize);

        Task<TraloiTraodoi> GetTraloitraodoi(Guid id);
    }
}
