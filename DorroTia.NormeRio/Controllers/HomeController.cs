/*
 * Serves the home, about, contact, privacy and error pages. Index builds a ListProductHomeView
 * from the category and product services and the configured upload site URL. About and Contact
 * each fetch the first Page whose Name contains a keyword and pass it to their views, possibly as
 * null. Error reports the current trace id.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Shop.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Models;
using System;
using System.Diagnostics;
using System.Linq;
using DorroTia.Application.ViewModels.Product;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.Extensions.Configuration;

namespace DorroTia.Controllers
{
    public class HomeController : Controller
    {
        private readonly EvteDexAppDbContext _context;
        private readonly IHostingEnvironment _environment;
        private readonly IProductCategoryService _productCategoryService;
        private readonly IProductService _productService;
        private readonly IConfiguration _config;
        public HomeController(IConfiguration config,
            EvteDexAppDbContext context,
            IHostingEnvironment environment,
            IProductCategoryService productCategoryService,
            IProductService productService)
        {
            _context = context;
            _environment = environment;
            _productCategoryService = productCategoryService;
            _productService = productService;
            _config = config;
        }

        public IActionResult Index()
        {
            var homeView = new ListProductHomeView();
            homeView.ProductCategorys = _productCategoryService.GetCategoryOnHome();
            // The value 80 is passed unchanged to the product service, which decides how it is
            // applied.
            homeView.ProductsHot = _productService.GetHotProduct(80);
            homeView.SiteUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            return View(homeView);
        }
        [Route("gioi-thieu.html")]
        public IActionResult About()
        {
            // Contains is a substring match, so any page whose Name includes "About" qualifies and
            // the first one returned wins. With no match the view receives null.
            var about = _context.Pages.FirstOrDefault(x => x.Name.Contains("About"));
            return View(about);
        }
        [Route("lien-he.html")]
        public IActionResult Contact()
        {
            var info = _context.Pages.FirstOrDefault(x => x.Name.Contains("Contact"));
            return View(info);
        }

        public IActionResult Privacy()
        {
            return View();
        }

        /// <summary>
        /// Caching is disabled so that an error response is not stored or replayed.
        /// </summary>
        [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
        public IActionResult Error()
        {
            // Uses the current diagnostic Activity id when one is running, otherwise the request's
            // TraceIdentifier.
            return View(new ErrorViewModel { RequestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier });
        }
        public JsonResult GetSessionTimeout()
        {
            // Always answers with a JSON null body.
            return new JsonResult(null);
        }
    }
}
