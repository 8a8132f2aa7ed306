/*
 * Gives its view the active menu entries of group "Home", ordered by SortOrder. It reads menus,
 * not product categories.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Shop.Controllers.Components
{
    public class ProductCategoryViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public ProductCategoryViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Because the match on "Home" is exact, entries in the "Home-Main" group used by the
            // main menu are left out.
            return View(await _context.Menus.Where(x=>x.Status && x.GroupAlias=="Home").OrderBy(x => x.SortOrder).ToListAsync());
        }
    }
}
