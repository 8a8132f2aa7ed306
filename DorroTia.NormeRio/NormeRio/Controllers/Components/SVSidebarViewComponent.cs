/*
 * Renders the sidebar view component's default view, passing no model or view data to it.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SVSidebarViewComponent :ViewComponent
    {
        public async Task <IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
