/*
 * Declares lookups of VanbanLoai entities, where both list methods take an optional status filter.
 */
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Vanban;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public interface IVanbanLoaiService
    {
        Task<List<VanbanLoai>> GetAll(int? status);

        /// <summary>
        /// GetById is synchronous, while the other two members are async.
        /// </summary>
        VanbanLoai GetById(int id);

        Task<List<VanbanLoai>> GetByParentId(int parentId, int? status);
    }
}
