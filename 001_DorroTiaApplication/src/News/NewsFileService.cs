using Microsoft.EntityFrameworkCore;
using DorroTia.Application.News.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.FileUpload;
using DorroTia.ViewModels.News;

namespace DorroTia.Application.News
{
    /// <summary>
    /// Dịch vụ file quản lý tin
    /// </summary>
    public class NewsFileService : INewsFileService
    {
        /// <summary>
        /// The service only holds the context; no file operations are defined in this class.
        /// </summary>
        private readonly EvteDexAppDbContext _context;
        public NewsFileService(EvteDexAppDbContext context)
        {
            _context = context;
        }
    }
}
