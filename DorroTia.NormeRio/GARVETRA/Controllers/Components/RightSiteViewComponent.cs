/*
 * Renders the right-side sidebar as a view component that passes no model, so everything the
 * sidebar shows comes from the view itself.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace DorroTia.GARVETRA.Controllers.Components
{
    /// <summary>
    /// Static sidebar view; the injected context is not used.
    /// </summary>
    public class RightSiteViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public RightSiteViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // With no view name given, MVC looks for the component's Default view under the
            // RightSite components folder.
            return View();
        }
    }
}
