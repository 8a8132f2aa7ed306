/*
 * Renders the main navbar, giving its view a logo path read from the application config table, or
 * a fixed default image.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.Categories.Service;
using DorroTia.Application.Product;
using System.Threading.Tasks;
using System.Linq;
using DorroTia.Data;

namespace DorroTia.NormeRio.Controllers.Components
{
    public class SVMainNavbarViewComponent : ViewComponent
    {
        private readonly EvteDexAppDbContext _context;
        public SVMainNavbarViewComponent( EvteDexAppDbContext context)
        {
            _context = context;
         
        }
        public async Task<IViewComponentResult> InvokeAsync()
        {
            // ToUpper on both sides makes the key match regardless of case, so "logo" or "LOGO"
            // are found.
            var logo = _context.AppConfigs.FirstOrDefault(x => x.Key.ToUpper() == "Logo".ToUpper());
            // The default is set first so the view has a path even when no row matches.
            ViewBag.Logo = "/images/logo.png";
            if(logo != null)
            {
                ViewBag.Logo = logo.Value;
            }
            return View();
        }
    }
}
