/*
 * Declares async handling of VanbanFile records attached to a Vanban identified by its long id.
 */
using DorroTia.Data.Entities;
using DorroTia.ViewModels.FileUpload;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public interface IVanbanFilesService
    {
        Task AddViewcount(Guid vanbanFileId);

        /// <summary>
        /// Attaches a whole list of uploaded files to one Vanban and returns no result.
        /// </summary>
        Task Create(List<FileUploadModel> files, long idVanban);

        /// <summary>
        /// Deletes by the Vanban's long id, whereas AddViewcount targets a single file by Guid.
        /// </summary>
        Task<int> Delete(long vanbanId);

        Task<List<VanbanFile>> GetViewVanban(long vanbanId);

    }
}
