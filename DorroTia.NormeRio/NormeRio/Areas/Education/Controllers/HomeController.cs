using DorroTia.Data;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.NormeRio.Areas.Education.Controllers
{
    [Area("Education")]
    public class HomeController : Controller
    {
        private readonly EvteDexAppDbContext _context;

        public HomeController(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Trang giảng viên: nội dung của dòng AppConfigs có Key "Giangvien"; không có dòng thì trang trống.
        /// </summary>
        public IActionResult Giangvien()
        {
            return View(_context.AppConfigs.FirstOrDefault(x => x.Key == "Giangvien") ?? new AppConfig());
        }
    }
}
