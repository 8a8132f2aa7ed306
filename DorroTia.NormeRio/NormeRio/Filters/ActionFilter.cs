/*
 * Runs before each MVC action and can replace its result with a redirect, which stops the action
 * from running. The maintenance setting is checked first. For signed-in users it then reads the
 * name, id, role and status claims and denies access in three cases: an inactive or unconfirmed
 * account, a Member calling a Create action, or a Teacher with no per-user grant for a registered
 * function. Checks run in that order, and the first redirect wins. Anonymous requests pass through
 * while the site is open.
 */
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Extensions;

namespace DorroTia.NormeRio.Filters
{
    public class ActionFilter : IActionFilter
    {
        /// <summary>
        /// Queried for Functions, and for FunctionsForUsers joined to Functions, to decide Teacher
        /// access.
        /// </summary>
        private readonly EvteDexAppDbContext _context;
        private readonly UserManager<AppUser> _userManager;
        private readonly RoleManager<AppRole> _roleManager;
        private readonly SignInManager<AppUser> _signInManager;
        private readonly IConfiguration _config;
        public ActionFilter(EvteDexAppDbContext context, UserManager<AppUser> userManager,
             RoleManager<AppRole> roleManager,
             SignInManager<AppUser> signInManager,
             IConfiguration config)
        {
            _context = context;
            _userManager = userManager;
            _roleManager = roleManager;
            _signInManager = signInManager;
            _config = config;
        }

        public void OnActionExecuting(ActionExecutingContext context)
        {
            // The site is closed only when this setting is exactly 1: then every request, signed-in
            // or not, goes to the maintenance page. A missing value reads as 0, open.
            var isClose = _config.GetValue<int>("Site_Close_Maintenance");
            if (isClose == 1)
            {
                context.Result = new RedirectResult("/Maintenance");
                return;
            }
            if (context.HttpContext.User.Identity!.IsAuthenticated)
            {

                var userName = context.HttpContext.User.GetSpecificClaim("UserName");
                // The Id claim must hold a GUID, because Guid.Parse throws otherwise.
                Guid userId = Guid.Parse(context.HttpContext.User.GetSpecificClaim("Id")!);
                var roleString = context.HttpContext.User.GetSpecificClaim("Roles");
                var UserStatus = context.HttpContext.User.GetSpecificClaim("Status");

                int isActive = 0;
                // This is a case-sensitive substring test, so a status of "Inactive" does not
                // match "Active" and leaves isActive at 0.
                if (UserStatus!.Contains("Active"))
                {
                    isActive = 1;
                }
                // Route value keys are case-insensitive, so "Controller" finds the "controller"
                // entry.
                string controllerName = (string)context.RouteData.Values["Controller"]!;
                string actionName = (string)context.RouteData.Values["action"]!;
                if (isActive == 0 || roleString!.Contains("Unconfirmed"))
                {
                    context.Result = new RedirectResult("/AccessDenied");
                    return;
                }

                // Any action whose name contains "Create", such as "CreatePost", is denied to
                // Member roles.
                if (roleString!.Contains("Member") && actionName.Contains("Create"))
                {
                    context.Result = new RedirectResult("/AccessDenied");
                    return;
                }
                // Matching is a case-insensitive substring test, so a stored controller
                // "CourseAdmin" matches the route controller "Course". Actions with no registered
                // function are not restricted for Teachers.
                var function = _context.Functions.FirstOrDefault(x => x.Controller.ToUpper().Contains(controllerName.ToUpper()) && x.Action.ToUpper().Contains(actionName.ToUpper()));
                if (function != null && roleString!.Contains("Teacher"))
                {
                    var queryFunctionsForUser = from u in _context.FunctionsForUsers
                                                join t in _context.Functions on u.FunctionId equals t.Id
                                                where u.UserId == userId && t.Controller.ToUpper().Contains(controllerName.ToUpper())
                                                && t.Action.ToUpper().Contains(actionName.ToUpper())
                                                select new
                                                {
                                                    FuctionId = t.Id,
                                                    ControllerName = t.Controller,
                                                    ActionName = t.Action,
                                                    u.UserId
                                                };
                    var queryFunctionsForUserResult = queryFunctionsForUser.ToList();
                    // Both tests detect the same case: the Teacher has no grant matching this
                    // controller and action.
                    if (queryFunctionsForUserResult.Count == 0 || !queryFunctionsForUserResult.Any())
                    {
                        context.Result = new RedirectResult("/AccessDenied");
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Nothing is done after the action runs.
        /// </summary>
        public void OnActionExecuted(ActionExecutedContext context)
        {
        }
    }
}
