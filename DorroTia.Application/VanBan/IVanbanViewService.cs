/*
 * Declares async storage and retrieval of VanbanView records for a Vanban, keyed by its long id.
 */
using DorroTia.Data.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public interface IVanbanViewService
    {
        /// <summary>
        /// Takes the VanbanView entity directly and returns no result.
        /// </summary>
        Task Create(VanbanView vanbanView);

        Task<int> Delete(long vanbanId);

        Task<List<VanbanView>> GetViewVanban(long vanbanId);
    }
}
