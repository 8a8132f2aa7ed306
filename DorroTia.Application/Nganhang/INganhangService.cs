/*
 * Declares async create, edit, delete and lookup by id or user name of NganhangCauhoi entities.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.Nganhang
{
    public interface INganhangService
    {
        /// <summary>
        /// CountdownSocauhoi and CountUpSocauhoi have the same shape: an int id goes in and a
        /// NganhangCauhoi comes back.
        /// </summary>
        Task<NganhangCauhoi> CountdownSocauhoi(int id);

        Task<NganhangCauhoi> CountUpSocauhoi(int id);

        Task<NganhangCauhoi> Create(NganhangCauhoi model);

        Task<int> Delete(int id);

        Task<NganhangCauhoi> Edit(NganhangCauhoi model);

        Task<List<NganhangCauhoi>> GetAll();

        Task<NganhangCauhoi> GetbyId(int id);

        Task<List<NganhangCauhoi>> GetbyUsername(string userName);
    }
}
