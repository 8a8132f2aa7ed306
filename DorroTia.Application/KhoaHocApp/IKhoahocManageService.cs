/*
 * Declares Khoahoc management operations: create, edit and delete returning an int, full and paged
 * listings, and lookups by id and user name. GetbyUser returns HocvienKhoahoc rows for a user
 * Guid, and KhoahocViewByHocvien takes a KhoahocByHocvienViewModel.
 */
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Khoahoc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.KhoaHocApp
{
    public interface IKhoahocManageService
    {
        Task<int> Create(Khoahoc kh);
        Task<int> Delete(int id);
        Task<int> Edit(Khoahoc kh);

        Task<List<Khoahoc>> GetAll();
        Task<PagedResult<Khoahoc>> GetAllPaging(GetKhoahocPagingRequest request, int page, int pageSize);

        Task<Khoahoc> GetbyId(int id);
        Task<List<HocvienKhoahoc>> GetbyUser(Guid userId);

        Task<List<Khoahoc>> GetbyUsername(string userName);

        Task<int> KhoahocViewByHocvien(KhoahocByHocvienViewModel vm);
    }
}
