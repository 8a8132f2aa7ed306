/*
 * Renders the secondary navbar's default view with no model; the class name's casing differs from
 * the file name.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.Categories.Service;
using System.Threading.Tasks;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SvSecondaryNavbarViewComponent : ViewComponent
    {
        public async Task <IViewComponentResult> InvokeAsync()
        {

            return View();


        }
    }
}
