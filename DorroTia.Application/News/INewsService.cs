/*
 * Declares async operations on News entities: create with a list of uploaded files, update, view
 * counting, two separate removal paths, and listing.
 */
using DorroTia.Application.News.Dtos;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.News;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Application.News
{
    public interface INewsService
    {
        Task<DorroTia.Data.Entities.News> GetById(int id);
        Task<DorroTia.Data.Entities.News> Create(DorroTia.Data.Entities.News request, List<DorroTia.ViewModels.FileUpload.FileUploadModel> files);
        Task<DorroTia.Data.Entities.News> Update(DorroTia.Data.Entities.News request);
        Task AddViewcount(int id);
        /// <summary>
        /// Separate from Delete, though both take the same int id and return an int.
        /// </summary>
        Task<int> SetWaitDelete(int id);
        Task<int> Delete(int id);

        /// <summary>
        /// Listing returns NewsViewModel rather than the News entity that GetById, Create and
        /// Update return.
        /// </summary>
        Task<List<NewsViewModel>> GetAll(GetNewsRequest request);
        Task<PagedResult<NewsViewModel>> GetAllPaging(GetNewsRequest request, int page, int pageSize);
    }
}
