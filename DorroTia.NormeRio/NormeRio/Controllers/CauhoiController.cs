/*
 * Shows the questions of one question bank: the route id is the bank id, and the list from
 * ICauhoiService.GetbyNganhang goes straight to the view.
 */
using DorroTia.Application.CauhoiApp;
using DorroTia.Controllers;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.NormeRio.Controllers
{
    /// <summary>
    /// Câu hỏi của một ngân hàng câu hỏi.
    /// </summary>
    public class CauhoiController : BaseController
    {
        private readonly ICauhoiService _cauhoiService;

        public CauhoiController(ICauhoiService cauhoiService)
        {
            _cauhoiService = cauhoiService;
        }

        [Route("Cauhoi/{id:int}")]
        public async Task<IActionResult> Index(int id)
        {
            return View(await _cauhoiService.GetbyNganhang(id));
        }
    }
}
