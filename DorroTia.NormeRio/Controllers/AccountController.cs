/*
 * Signs users in with ASP.NET Core Identity's password check and signs them out. Both Login
 * actions put the return target in ViewBag.ReturnUrl, so a failed attempt shows the form again
 * with the same target.
 */
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.Controllers
{
    /// <summary>
    /// Đăng nhập bằng tên đăng nhập và mật khẩu, đăng xuất.
    /// </summary>
    public class AccountController : Controller
    {
        private readonly SignInManager<AppUser> _signInManager;

        public AccountController(SignInManager<AppUser> signInManager)
        {
            _signInManager = signInManager;
        }

        [HttpGet]
        public IActionResult Login(string returnUrl)
        {
            ViewBag.ReturnUrl = returnUrl;
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Login(string userName, string password, string returnUrl)
        {
            // Null form fields become empty strings, so the sign-in call always receives strings.
            // The two false arguments make the cookie non-persistent and stop failed attempts from
            // counting toward lockout.
            var result = await _signInManager.PasswordSignInAsync(userName ?? "", password ?? "", false, false);
            if (result.Succeeded)
            {
                // Only a local returnUrl is kept. A null value or an absolute URL to another host
                // falls back to the site root, so LocalRedirect never receives a non-local URL.
                return LocalRedirect(Url.IsLocalUrl(returnUrl) ? returnUrl : "/");
            }
            ViewBag.ReturnUrl = returnUrl;
            ViewBag.Error = "Tên đăng nhập hoặc mật khẩu không đúng";
            return View();
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Logout()
        {
            await _signInManager.SignOutAsync();
            return Redirect("/Account/Login");
        }
    }
}
