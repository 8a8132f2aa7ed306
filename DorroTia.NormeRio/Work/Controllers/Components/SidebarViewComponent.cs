using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.VanBan;
using DorroTia.Data.Entities;
using DorroTia.Work.Models.Sidebar;
using System.Threading.Tasks;

namespace DorroTia.Work.Controllers.Components
{
    /// <summary>
    /// View component that renders its Default view with a SidebarModel built fresh on every call.
    /// </summary>
    public class SidebarViewComponent : ViewComponent
    {
        private readonly UserManager<AppUser> _userManager;
        private readonly SignInManager<AppUser> _signInManager;
        private readonly IVanbanLoaiService _vanbanLoaiService;

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Each call creates a new model, so no state carries between renders, and its contents
            // are whatever SidebarModel's constructor sets.
            SidebarModel sidebarModel = new SidebarModel();
            return View(sidebarModel);
        }
    }
}
