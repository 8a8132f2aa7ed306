/*
 * Serves the shop's product pages. Category lists the children of a top-level category, Index
 * shows the product list page for a child category, and Detail shows one product and counts the
 * view. GetAllPaging returns a page of products as JSON. Category and Index redirect to each other
 * by category level, so a top-level id ends on the category page and a child id ends on the list
 * page. Each page passes the upload site base URL from configuration to its view.
 */
using DorroTia.Data;
using System;
using System.Linq;
using System.Threading.Tasks;
using DorroTia.Application.Interfaces;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using DorroTia.Shop.Models;
using Microsoft.Extensions.Configuration;
using DorroTia.Data.Entities;

namespace DorroTia.Shop.Controllers
{
    public class ProductController : Controller
    {
        private EvteDexAppDbContext _context;
        private readonly IHostingEnvironment _environment;
        private IProductCategoryService _productCategoryService;
        private IProductService _productService;
        private IConfiguration _config;
        public ProductController(IConfiguration config,EvteDexAppDbContext context, IHostingEnvironment environment, 
            IProductCategoryService productCategoryService, IProductService productService)
        {
            _context = context;
            _environment = environment;
            _productCategoryService = productCategoryService;
            _productService = productService;
            _config = config;
        }
        #region Category
        [Route("nhom-san-pham-{categoryId}.html")]
        public async Task<IActionResult> Category(int? categoryId)
        {
            var model = new CategoryListModel();
            model.SiteUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            // Without an id, the view gets a model whose category list is null.
            if (categoryId.HasValue)
            {
                var category = _context.ProductCategories.Find(categoryId);
                if(category == null)
                {
                    return Redirect("/404.html");
                }
                // A ParentId of 0 marks a top-level category, whose children are listed in
                // ascending SortOrder.
                if (category.ParentId == 0)
                {
                    var list = _context.ProductCategories
                 .Where(x => x.ParentId == categoryId)
                 .OrderBy(x => x.SortOrder).ToList();
                    model.ProductCategorys = list;

                }
                else
                {
                    // A child category is sent to the list route instead. For example, id 7 with
                    // SeoAlias "rau-cu" redirects to "/rau-cu/7", which matches the first route on
                    // Index.
                    return Redirect("/" + category.SeoAlias + "/" + categoryId.ToString());
                }
            }
            return View(model);
        }
        #endregion


        #region Products
        /// <summary>
        /// The first route matches only two-segment paths whose second segment is an int, such as
        /// "/rau-cu/7", so the program's other controller/action paths never land here.
        /// </summary>
        [Route("{SeoAlias}/{categoryId:int}")]
        [Route("cate/{SeoAlias}/{categoryId}")]
        [Route("cate/nhom-san-pham-{categoryId}.html")]
        [Route("san-pham.html")]
        public async Task<IActionResult> Index(int? categoryId)
        {
            var model = new ProductListModel();
            model.SiteUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            // With no id, as on "san-pham.html", the page renders without a category name or
            // ViewBag.CategoryId.
            if (categoryId.HasValue)
            {
                var category = _productCategoryService.GetById(categoryId.Value);
                if (category == null)
                {
                    return Redirect("/404.html");
                }
                // A top-level category is sent to the category page instead; for example, id 3
                // redirects to "/nhom-san-pham-3.html".
                if (category.ParentId == 0)
                {
                    return Redirect("/nhom-san-pham-" + categoryId + ".html");
                }
                model.CategoryName = category.Name;
                ViewBag.CategoryId = category.Id;
            }
            return View(model);
        }
        #endregion

        #region Product details
        [Route("san-pham/{SeoAlias}-{Id}.html")]
        public async Task<IActionResult> Detail(int Id)
        {
            var model = new ProductDetailView();
            model.SiteUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            var product = _productService.GetById(Id);
            if(product == null)
            {
                return Redirect("/404.html");
            }
            model.Product = product;
            // The category is looked up by the product's own category.
            var productCategory = _productCategoryService.GetById(product.CategoryId);
            model.ProductCategory = productCategory;
            // The view count is raised on the entity loaded through the context, not on the view
            // model, and is saved before the page renders.
            var temp = _context.Products.Find(Id);
            temp.ViewCount = temp.ViewCount + 1;
            _context.Products.Update(temp);
            await _context.SaveChangesAsync();
            return View(model);
        }
        #endregion

        #region Ajax API
        [HttpGet]
        public async Task<IActionResult> GetAllPaging(string keyword, int? categoryId,
            string sortBy, int page, int pageSize)
        {
            // Every argument goes straight to the service. Unlike the news endpoint, nothing is
            // read from session.
            var model = _productService.GetAllPaging(categoryId, keyword, sortBy, page, pageSize);
            return new OkObjectResult(model);
        }
        #endregion

    }
}
