/*
 * Renders the mobile menu view without passing a model or any ViewBag data, so everything it
 * displays comes from the view itself.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Data.Entities;
using DorroTia.Shop.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using DorroTia.Data;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;

namespace DorroTia.Controllers.Components
{
    public class MobiMenuViewComponent : ViewComponent
    {
        private readonly EvteDexAppDbContext _context;
        private readonly IProductCategoryService _productCategoryService;


        public MobiMenuViewComponent(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// No work is awaited here, so the returned task has already completed when it is handed
        /// back.
        /// </summary>
        public async Task<IViewComponentResult> InvokeAsync()
        {
            return View();
        }
    }
}
