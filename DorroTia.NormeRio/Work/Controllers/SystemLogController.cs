/*
 * Serves the system log: Index renders the page at route "log" with a list of selectable years,
 * and GetAllPaging returns one page of records from the log service as an OK response body.
 */
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.System;
using DorroTia.Controllers;
using System;
using System.Collections.Generic;

namespace DorroTia.Work.Controllers
{
    public class SystemLogController : BaseController
    {
        private readonly ISystemLogPublicService _systemLogPublicService;

        public SystemLogController(ISystemLogPublicService systemLogPublicService)
        {
            _systemLogPublicService = systemLogPublicService;
        }

        [Route("log")]
        public IActionResult Index()
        {
            List<int> years = new List<int>();
            int currentYear = DateTime.Today.Year;
            // Adds ten years, newest first, so a current year Y gives Y, Y-1, down to Y-9.
            for (int i = 0; i < 10; i++)
            {
                years.Add(currentYear - i);
            }
            ViewBag.Year = years;
            return View();
        }

        [HttpGet]
        public IActionResult GetAllPaging(string keyword, int? year, int page, int pageSize)
        {
            // Keyword, year, page and pageSize pass through unchanged, and a null year is left to
            // the service to interpret.
            var model = _systemLogPublicService.GetAllPaging(keyword, year, page, pageSize);
            return new OkObjectResult(model);
        }
    }
}
