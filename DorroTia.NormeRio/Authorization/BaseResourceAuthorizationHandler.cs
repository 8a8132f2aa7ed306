/*
 * Handles resource-based authorization for a string resource and a named operation. It reads a
 * "Roles" claim from the user, splits it on semicolons, and asks the role service whether any of
 * those roles grants the operation on the resource. A user whose role list contains "Admin" is let
 * through whatever the service answers.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using DorroTia.Application.Interfaces;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;

namespace DorroTia.Authorization
{
    public class BaseResourceAuthorizationHandler : AuthorizationHandler<OperationAuthorizationRequirement, string>
    {
        private readonly IRoleService _roleService;
        public BaseResourceAuthorizationHandler(IRoleService roleService) : base()
        {
            _roleService = roleService;
        }
        protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, OperationAuthorizationRequirement requirement, string resource)
        {
            var claim = ((ClaimsIdentity)context.User.Identity).Claims.FirstOrDefault(x => x.Type == "Roles");
            if (claim != null)
            {
                // A claim value such as "Admin;Editor" yields two roles. The permission service is
                // still awaited even when "Admin" is present.
                var listRole = claim.Value.Split(";");
                var checkPerFromRoleService = await _roleService.CheckPermission(resource, requirement.Name, listRole);
                if (checkPerFromRoleService || listRole.Contains("Admin"))
                {
                    context.Succeed(requirement);
                }
                else
                {
                    context.Fail();
                }
            }
            else
            {
                // With no "Roles" claim the request fails without the role service being queried.
                context.Fail();
            }
        }
    }
}
