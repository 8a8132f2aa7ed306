/*
 * Declares three operations over a name and a collection of uploaded form files. Upload yields a
 * list of file models and UploadToUrl yields a string. Download yields one model and takes no
 * configuration.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using DorroTia.ViewModels.FileUpload;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DorroTia.Work.Service.Upload
{
    public interface IUploadService
    {
        Task<List<FileUploadModel>> Upload(string name, ICollection<IFormFile> files, IConfiguration config);

        Task<string> UploadToUrl(string name, ICollection<IFormFile> files, IConfiguration config);

        FileUploadModel Download(string name, ICollection<IFormFile> files);
    }
}
