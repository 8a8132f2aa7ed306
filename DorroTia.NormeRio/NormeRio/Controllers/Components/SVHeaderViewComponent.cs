/*
 * Renders the header view component's default view and passes it no model or view data.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.System;
using System.Threading.Tasks;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SVHeaderViewComponent : ViewComponent
    {
        public async Task<IViewComponentResult> InvokeAsync()
        {         
            return View();
        }
    }
}
