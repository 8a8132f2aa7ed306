/*
 * View component that renders its Default view with no model on each call.
 */
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace DorroTia.Work.Controllers.Components
{
    public class VistorCounterViewComponent : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
