/*
 * Renders the footer view component's default view without passing any model or view data.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SVFooterViewComponent : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
