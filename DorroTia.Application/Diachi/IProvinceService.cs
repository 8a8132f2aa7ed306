/*
 * Declares Province reads: an asynchronous full list and a synchronous lookup by integer id.
 */
using DorroTia.Data.Entities;

namespace DorroTia.Application.Diachi
{
    using global::System.Collections.Generic;
    using global::System.Threading.Tasks;
    using static global::System.Runtime.InteropServices.JavaScript.JSType;
    using DorroTia.Data.Entities;
    using DorroTia.Utilities.Dtos;

    public interface IProvinceService
    {
        Task<List<Province>> GetAll();
        Province GetById(int id);

    }
}
