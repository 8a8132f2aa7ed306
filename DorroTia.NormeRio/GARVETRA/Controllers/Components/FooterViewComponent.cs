/*
 * Renders the footer's default view and passes it no model, so everything the footer shows comes
 * from its view template.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace DorroTia.GARVETRA.Controllers.Components
{
    public class FooterViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public FooterViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
