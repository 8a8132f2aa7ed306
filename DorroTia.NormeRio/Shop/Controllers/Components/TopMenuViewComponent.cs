/*
 * Renders the top menu's default view and passes it no model, so everything it shows comes from
 * its view template.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace DorroTia.Shop.Controllers.Components
{
    public class TopMenuViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public TopMenuViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
