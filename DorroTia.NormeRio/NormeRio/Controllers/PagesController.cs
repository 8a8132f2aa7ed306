/*
 * Renders the Index view for a page with no model data.
 */
using DorroTia.Controllers;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.NormeRio.Controllers
{
    public class PagesController : BaseController
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
