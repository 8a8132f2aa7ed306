using System.Threading.Tasks;

namespace DorroTia.Application.Interfaces
{
    public interface IRoleService
    {
        /// <summary>
        /// True khi một quyền đang bật của một trong các vai trò có ControllerName = resource và
        /// ActionName = operation.
        /// </summary>
        Task<bool> CheckPermission(string resource, string operation, string[] roles);
    }
}
