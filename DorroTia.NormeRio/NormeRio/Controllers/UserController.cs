/*
 * Renders user listing pages: an index page with no data, and pages that list the accounts in the
 * Teacher role and in the Student role. Both lists are fetched through the Identity user manager.
 * The constructor stores Identity managers, a logger and several application services that the
 * framework's dependency injection supplies. Of these, the actions shown read only the user
 * manager.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using DorroTia.Application.Account;
using DorroTia.Application.Diachi;
using DorroTia.Controllers;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Utils;
using DorroTia.ViewModels.Account;
using DorroTia.Work.Models.Account;
using Microsoft.AspNetCore.Authorization;
using DorroTia.Work.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace DorroTia.NormeRio.Controllers
{
    public class UserController : AdminBaseController
    {
        private readonly SignInManager<AppUser> _signInManager;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;
        private readonly ILogger<RegisterModel> _logger;
        private readonly FillterIpSerivce _fillterIpSerivce;
        private readonly IAccountPublicService _accountPublicService;
        private readonly IProvinceService _provinceService;

        /// <summary>
        /// Each dependency is kept in a readonly field, so it is fixed for the lifetime of the
        /// controller instance.
        /// </summary>
        public UserController(
           SignInManager<AppUser> signInManager,
           UserManager<AppUser> userManager,
           RoleManager<AppRole> roleManager,
           ILogger<RegisterModel> logger,
           FillterIpSerivce fillterIpSerivce,
           IAccountPublicService accountPublicService,
           IProvinceService provinceService)
        {
            _signInManager = signInManager;
            _logger = logger;
            _userManager = userManager;
            _roleManager = roleManager;
            _fillterIpSerivce = fillterIpSerivce;
            _accountPublicService = accountPublicService;
            _provinceService = provinceService;
        }
        public IActionResult Index(string keywork)
        {
          
            return View();
        }
        /// <summary>
        /// Asks Identity for every user holding the role named "Teacher" and copies the returned
        /// IList into a List for the view.
        /// </summary>
        public async Task<IActionResult> Giaovien(string keywork)
        {
            List<AppUser> userGiaovien = (await _userManager.GetUsersInRoleAsync("Teacher")).ToList();
            return View(userGiaovien);
        }
        /// <summary>
        /// Works like Giaovien but uses the role named "Student". If no user holds that role, the
        /// view receives an empty list.
        /// </summary>
        public async Task<IActionResult> Hocvien(string keywork)
        {
            List<AppUser> userHocvien = (await _userManager.GetUsersInRoleAsync("Student")).ToList(); return View(userHocvien);
        }
       
    }
}
