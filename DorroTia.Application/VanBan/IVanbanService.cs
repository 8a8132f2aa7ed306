/*
 * Declares the contract for Vanban entities. It covers create from a VanbanViewModel plus uploaded
 * files, update from the entity, delete, view counting, and several listing queries by status,
 * type, group or count.
 */
using DorroTia.Application.VanBan.Dtos;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Vanban;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public interface IVanbanService
    {
        Task AddViewcount(long vanbanId);

        /// <summary>
        /// Create takes a view model and returns an int, while Update takes the Vanban entity
        /// itself.
        /// </summary>
        Task<int> Create(VanbanViewModel request, List<DorroTia.ViewModels.FileUpload.FileUploadModel> files);

        Task<int> Delete(long vanbanId);

        Task<List<Vanban>> GetAll(int? mStatus);

        Task<PagedResult<Vanban>> GetAllPaging(GetVanBanPagingRequest request, int page, int pageSize);

        /// <summary>
        /// The only synchronous member of this contract.
        /// </summary>
        Vanban GetById(long id);

        Task<List<Vanban>> GetByLoaiVanban(int loaivanbanId);

        /// <summary>
        /// Takes both a VanbanLoai id and a soluong count, while GetVanbanLast takes only the
        /// count.
        /// </summary>
        Task<List<Vanban>> GetVanbanByIdGroup(int idLoaivanban, int soluong);

        Task<List<Vanban>> GetVanbanLast(int soluong);

        Task<int> Update(Vanban request);
    }
}
