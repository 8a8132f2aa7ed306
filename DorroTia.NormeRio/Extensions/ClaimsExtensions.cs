using System.Linq;
using System.Security.Claims;

namespace DorroTia.Extensions
{
    public static class ClaimsExtensions
    {
        /// <summary>
        /// The value of the first claim of this type, or null.
        /// </summary>
        public static string GetSpecificClaim(this ClaimsPrincipal principal, string claimType)
        {
            return principal.Claims.FirstOrDefault(x => x.Type == claimType)?.Value;
        }
    }
}
