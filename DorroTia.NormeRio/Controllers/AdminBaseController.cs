/*
 * Base controller whose actions require a signed-in user in the Admin role.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.Controllers
{
    [Authorize(Roles = "Admin")]
    public class AdminBaseController : Controller
    {
    }
}
