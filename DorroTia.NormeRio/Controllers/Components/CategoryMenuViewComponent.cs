/*
 * Renders the home menu component. Active menu entries in the "Home" group, ordered by SortOrder,
 * become the view model. All slides, ordered by DisplayOrder, and the configured upload site URL
 * are passed through ViewBag.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Data;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace DorroTia.Controllers.Components
{
    public class CategoryMenuViewComponent : ViewComponent
    {
        private readonly EvteDexAppDbContext _context;
        private readonly IHostingEnvironment _environment;
        private readonly IProductCategoryService _productCategoryService;
        private readonly IConfiguration _config;
        public CategoryMenuViewComponent(EvteDexAppDbContext context,
          IHostingEnvironment environment,
          IProductCategoryService productCategoryService,
          IConfiguration config)
        {
            _context = context;
            _environment = environment;
            _productCategoryService = productCategoryService;
            _config = config;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Only rows whose Status is true and whose GroupAlias is exactly "Home" are included.
            // An empty result still renders the view with an empty list.
            var model = await _context.Menus
              .Where(x => x.Status == true && x.GroupAlias == "Home")
              .OrderBy(x => x.SortOrder)
              .ToListAsync();
            // Slides are not filtered, so every stored slide is loaded on each render.
            var slides = await _context.Slides
               .OrderBy(x => x.DisplayOrder)
                .ToListAsync();
            ViewBag.Slide = slides;
            // GetValue returns null when AppSettings:UrlUploadSite is absent from configuration.
            ViewBag.DomainUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            return View(model);
        }
    }
}
