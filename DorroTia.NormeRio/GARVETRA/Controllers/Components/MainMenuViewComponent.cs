/*
 * Gives the main menu view the active menu entries of group "Home-Main", sorted by SortOrder in
 * ascending order.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.GARVETRA.Controllers.Components
{
    public class MainMenuViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;

        public MainMenuViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // GroupAlias must match exactly. If no entry qualifies, the view gets an empty list,
            // not null.
            return View(await _context.Menus.Where(x=>x.Status && x.GroupAlias== "Home-Main").OrderBy(x => x.SortOrder).ToListAsync());
        }
    }
}
