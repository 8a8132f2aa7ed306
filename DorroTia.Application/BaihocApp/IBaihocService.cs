/*
 * Declares the Baihoc operations that BaihocService implements: lookups, create, edit, soft delete
 * via Status, paged listing, per-user view recording and video link lookup.
 */
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Baihoc;
using DorroTia.ViewModels.Cauhoi;
namespace DorroTia.Application.BaihocApp
{
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using static global::System.Runtime.InteropServices.JavaScript.JSType;
    using DorroTia.Data.Entities;
    using DorroTia.Utilities.Dtos;

    public interface IBaihocService
    {
        Task<Baihoc> GetbyId(int id);
        Task<List<Baihoc>> GetbyIdMonhoc(int idMonhoc);
        Task<List<Baihoc>> GetbyUsername(string userName);
        Task<List<Baihoc>> GetAll();
        Task<Baihoc> Create(Baihoc model);
        Task<Baihoc> Edit(Baihoc model);
        Task<int> Delete(int id);
        Task<PagedResult<Baihoc>> GetAllPaging(GetBaihocPagingRequest request, int page, int pageSize);
        /// <summary>
        /// Returns the number of rows saved, which is 0 when the view was already recorded.
        /// </summary>
        Task<int> BaihocViewByHocvien(BaihocByHocvienViewModel vm);
        Task<string> GetLinkbaihoc(int idBaihoc);


    }
}
