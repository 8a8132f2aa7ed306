/*
 * Renders the mobile sidebar view component's default view and supplies no model or view data.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SVSidebarMobileViewComponent : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
