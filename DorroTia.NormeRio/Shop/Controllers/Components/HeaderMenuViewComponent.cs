/*
 * Gives the header menu view every product category whose Status is Active, ordered by SortOrder.
 */
using DorroTia.Data;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Shop.Controllers.Components
{
    public class HeaderMenuViewComponent : ViewComponent
    {
        private EvteDexAppDbContext _context;
        

        public HeaderMenuViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }
        public async Task<IViewComponentResult> InvokeAsync()
        {
           
            // Parent and child categories come back as one flat list, so any nesting by ParentId
            // has to happen in the view.
            return View(await _context.ProductCategories.Where(x=>x.Status==DorroTia.Data.Enums.Status.Active).OrderBy(x => x.SortOrder).ToListAsync());
        }
    }
}
