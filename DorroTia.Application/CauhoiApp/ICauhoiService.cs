/*
 * Declares operations on Cauhoi records. Create and Edit take a list of DapAnModel alongside the
 * Cauhoi data. Lookups cover id, Nganhang id and user name, and DapAn entries can be fetched by
 * Cauhoi id, singly or as a list.
 */
using DorroTia.ViewModels.Cauhoi;
using DorroTia.ViewModels.CauhoiModel;
namespace DorroTia.Application.CauhoiApp
{
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using static global::System.Runtime.InteropServices.JavaScript.JSType;
    using DorroTia.Data.Entities;
    using DorroTia.Utilities.Dtos;

    public interface ICauhoiService
    {
        Task<Cauhoi> Create(CauhoiModel model, List<DapAnModel> dapan);
        Task<int> Delete(int id);
        Task<Cauhoi> Edit(Cauhoi model, List<DapAnModel> dapan);
        Task<Cauhoi> GetbyId(int id);
        Task<List<Cauhoi>> GetbyNganhang(int idNganhang);
        Task<List<Cauhoi>> GetbyUsername(string userName);
        Task<bool> GetDapanbyDapAn(string dapan);
        Task<DapAn> GetDapanbyIdCauhoi(int idCauhoi);
        Task<List<DapAn>> GetListDapanbyIdCauhoi(int idCauhoi);

    }
}
