using DorroTia.Data.Entities;
using DorroTia.ViewModels.Navigation;

namespace DorroTia.Application.Diachi
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using static System.Runtime.InteropServices.JavaScript.JSType;
    using DorroTia.Data.Entities;
    using DorroTia.Utilities.Dtos;

    /// <summary>
    /// Province lookup; GetById is synchronous while GetAll is async.
    /// </summary>
    public interface IProvinceService
    {
        Task<List<Province>> GetAll();
        Province GetById(int id);

    }
}
