/*
 * Decides whether any of a user's roles holds an enabled permission for a resource and operation.
 * It joins RolePermissions to AppRoles on RoleId and matches role names, controller name and
 * action name exactly.
 */
using DorroTia.Application.Interfaces;
using DorroTia.Data;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.System
{
    /// <summary>
    /// Quyền theo vai trò, từ bảng RolePermissions.
    /// </summary>
    public class RoleService : IRoleService
    {
        private readonly EvteDexAppDbContext _context;

        public RoleService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<bool> CheckPermission(string resource, string operation, string[] roles)
        {
            // The inner join drops permission rows with no RoleId; an empty roles array matches
            // nothing, so the result is false.
            return await (from p in _context.RolePermissions
                          join r in _context.AppRoles on p.RoleId equals r.Id
                          where roles.Contains(r.Name) && p.ControllerName == resource
                          && p.ActionName == operation && p.IsEnable == true
                          select p).AnyAsync();
        }
    }
}
