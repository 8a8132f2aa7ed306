/*
 * Declares async operations on the NewsCategory entity: lookup by id, creation together with a
 * list of uploaded files, view counting, update, deletion, and full or paged listing filtered by a
 * GetCategoryRequest.
 */
using DorroTia.Application.News.Dtos;
using DorroTia.Utilities.Dtos;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.News
{
    /// <summary>
    /// Category contract; Update returns the updated NewsCategory.
    /// </summary>
    public interface INewsCategoryService
    {
        Task<Data.Entities.NewsCategory> GetById(int id);
        Task<Data.Entities.NewsCategory> Create(Data.Entities.NewsCategory request, List<DorroTia.ViewModels.FileUpload.FileUploadModel> files);
        /// <summary>
        /// Returns a bare Task with no result, while Delete yields an int.
        /// </summary>
        Task AddViewcount(int id);
        Task<List<Data.Entities.NewsCategory>> GetAll(GetCategoryRequest request);
        Task<Data.Entities.NewsCategory> Update(Data.Entities.NewsCategory request);
        Task<int> Delete(int id);
        /// <summary>
        /// Uses the same GetCategoryRequest filter as GetAll, with page and pageSize added.
        /// </summary>
        Task<PagedResult<Data.Entities.NewsCategory>> GetAllPaging(GetCategoryRequest request, int page, int pageSize);
    }
}
