/*
 * Builds the sign-in identity in two steps. The base Identity claims come first, then the user's
 * roles and profile fields are added as extra claims. Controllers read these extra claims by name,
 * as KythiController does with Id.
 */
using System.Security.Claims;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Options;

namespace DorroTia.NormeRio.Services
{
    /// <summary>
    /// Puts on each signed-in user the claims the program reads: Id, UserName, FullName, Roles
    /// (joined by ';') and Status.
    /// </summary>
    public class AppClaimsPrincipalFactory : UserClaimsPrincipalFactory<AppUser, AppRole>
    {
        public AppClaimsPrincipalFactory(UserManager<AppUser> userManager, RoleManager<AppRole> roleManager, IOptions<IdentityOptions> options)
            : base(userManager, roleManager, options)
        {
        }

        protected override async Task<ClaimsIdentity> GenerateClaimsAsync(AppUser user)
        {
            var identity = await base.GenerateClaimsAsync(user);
            // The joined Roles claim is added alongside any role claims from the base class. For
            // example, roles Admin and SAdmin give "Admin;SAdmin", and a user with no roles gets
            // an empty string.
            var roles = await UserManager.GetRolesAsync(user);
            // A null UserName or FullName becomes an empty string, because Claim rejects a null
            // value.
            identity.AddClaims(new[]
            {
                new Claim("Id", user.Id.ToString()),
                new Claim("UserName", user.UserName ?? ""),
                new Claim("FullName", user.FullName ?? ""),
                new Claim("Roles", string.Join(";", roles)),
                new Claim("Status", user.Status.ToString())
            });
            return identity;
        }
    }
}
