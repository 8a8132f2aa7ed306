/*
 * Gives the view the news categories whose Status equals the Active value, ordered by SortOrder.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Shop.Controllers.Components
{
    public class NewsCategoryViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public NewsCategoryViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Status is an int on news categories, so the enum value is cast to int before the
            // comparison.
            return View(await _context.NewsCategories.Where(x => x.Status == (int)DorroTia.Data.Enums.Status.Active).OrderBy(x => x.SortOrder).ToListAsync());
        }
    }
}
