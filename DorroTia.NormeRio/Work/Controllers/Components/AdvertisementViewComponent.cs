/*
 * View component that renders its Default view with no model, taking the database context by
 * constructor injection.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Data;
using System.Threading.Tasks;

namespace DorroTia.Work.Controllers.Components
{
    public class AdvertisementViewComponent : ViewComponent
    {
        private readonly EvteDexAppDbContext _context;
        public AdvertisementViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // A parameterless View() uses the component's Default view.
            return View();
        }
    }
}
