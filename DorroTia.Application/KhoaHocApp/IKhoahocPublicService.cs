/*
 * Declares the public Khoahoc operations: lookups by id and user name, and full and paged
 * listings. Further members give KhoahocForHocvienModel entries for a user Guid,
 * KhoahocHocvienDangky taking a KhoahocByHocvienViewModel, and the AppUsers tied to a Khoahoc id.
 * A synchronous bool check covers one user and Khoahoc pair.
 */
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Khoahoc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.KhoaHocApp
{
    public interface IKhoahocPublicService
    {
        Task<Khoahoc> GetbyId(int id);
        Task<List<KhoahocForHocvienModel>> GetbyUser(Guid userId);

        Task<List<Khoahoc>> GetbyUsername(string userName);
        Task<List<Khoahoc>> GetAll();
        Task<PagedResult<Khoahoc>> GetAllPaging(GetKhoahocPagingRequest request, int page, int pageSize);
        Task<int> KhoahocHocvienDangky(KhoahocByHocvienViewModel vm);
        Task<List<AppUser>> HocvienKhoahoc(int id);
        bool CheckKhochocHocvien(Guid userId, int khoachocId);

    }
}
