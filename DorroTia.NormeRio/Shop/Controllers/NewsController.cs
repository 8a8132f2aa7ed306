/*
 * Serves the news pages. Index opens a category's article list page and records that category in
 * session, Details shows a single article, and GetAllPaging returns the list data as JSON.
 * GetAllPaging takes its category from that session value, so the list is only filtered by
 * category after Index has run in the same session. Both pages pass the upload site base URL from
 * configuration to their views.
 */
using DorroTia.Application.News;
using DorroTia.Application.News.Dtos;
using DorroTia.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using DorroTia.Shop.Models;
using System;

namespace DorroTia.Shop.Controllers
{
    public class NewsController : Controller
    {
        private EvteDexAppDbContext _context;
        private readonly IHostingEnvironment _environment;
        private INewsCategoryService _newsCategoryService;
        private INewsService _newsService;
        private IConfiguration _config;
        /// <summary>
        /// Session key shared by two actions: Index writes the current category id under it and
        /// GetAllPaging reads it back.
        /// </summary>
        public const string GroupKeyId = "_groupId";
        public NewsController(EvteDexAppDbContext context, IHostingEnvironment environment,
            INewsCategoryService newsCategoryService,
            INewsService newsService,
            IConfiguration config)
        {
            _context = context;
            _environment = environment;
            _newsCategoryService = newsCategoryService;
            _newsService = newsService;
            _config = config;
        }

        [Route("bai-viet/{SeoAlias}-{id}.html")]
        public ActionResult Index(int id)
        {
            // Every visit overwrites the stored id, 0 included, so the list follows the last
            // category page opened.
            if (id != 0)
            {
                HttpContext.Session.SetInt32(GroupKeyId, id);
            }
            else
            {
                HttpContext.Session.SetInt32(GroupKeyId, 0);
            }
            var category = _newsCategoryService.GetById(id).Result;
            // An unknown category id still renders the page, just without a category name.
            if (category != null)
            {
                ViewBag.CagegoryName = category.Name;
            }
            ViewBag.UploadSite = _config.GetValue<string>("AppSettings:UrlUploadSite");
            return View();
        }

        [Route("noi-dung/{SeoAlias}-{Id}.html")]
        public ActionResult Details(int id)
        {
            var model = new NewsDetailModel();
            var news = _context.News.Find(id);
            // An unknown article id redirects to the static 404 page.
            if (news == null)
            {
                return Redirect("/404.html");
            }
            model.News = news;
            var category = _newsCategoryService.GetById(news.CategoryId).Result;
            // An article whose category no longer exists shows no category name.
            model.NewsCategoryName = category?.Name;
            model.SiteUpload = _config.GetValue<string>("AppSettings:UrlUploadSite");
            return View(model);
        }

        #region Ajax API
        [HttpGet]
        public IActionResult GetAllPaging(string keyword, int? categoryId, int page, int pageSize)
        {
            // The categoryId argument is replaced by the session value. When nothing is stored,
            // GetInt32 yields null and no category filter is sent.
            categoryId = HttpContext.Session.GetInt32(GroupKeyId);
            var model = _newsService.GetAllPaging(new GetNewsRequest { CategoryId = categoryId, Name = keyword }, page, pageSize).Result;
            return new OkObjectResult(model);
        }
        #endregion



    }
}
