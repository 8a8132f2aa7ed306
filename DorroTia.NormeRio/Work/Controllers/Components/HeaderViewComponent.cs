/*
 * View component that renders its Default view with no model, taking the database context by
 * constructor injection.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Data;
using System.Threading.Tasks;

namespace DorroTia.Work.Controllers.Components
{
    public class HeaderViewComponent : ViewComponent
    {
        private readonly EvteDexAppDbContext _context;
        public HeaderViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // A null literal cannot infer the generic model overload, so this binds to
            // View(string) with no name, which renders the Default view.
            return View(null);
        }
    }
}
