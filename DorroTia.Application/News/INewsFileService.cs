/*
 * Declares the async contract for NewsFile entities keyed by Guid. Create pairs one NewsFile with
 * a single FileUploadModel, and the other members cover update, delete, view counting and lookups.
 */
using DorroTia.Application.News.Dtos;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.FileUpload;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.News
{
    public interface INewsFileService
    {
        Task AddViewcount(Guid id);
        Task<NewsFile> Create(NewsFile request, FileUploadModel file);
        Task<int> Delete(Guid id);
        Task<List<NewsFile>> GetAll();
        Task<PagedResult<NewsFile>> GetAllPaging(GetNewsFileRequest request, int page, int pageSize);
        Task<NewsFile> GetById(Guid id);
        /// <summary>
        /// Filters by the int id of a News item rather than by the file's own Guid.
        /// </summary>
        Task<List<NewsFile>> GetByIdNews(int idNews);
        Task<NewsFile> Update(NewsFile request);
    }
}
