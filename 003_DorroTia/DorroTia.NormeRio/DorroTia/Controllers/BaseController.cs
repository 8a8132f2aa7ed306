using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.Controllers
{
    /// <summary>
    /// Controllers deriving from this require a signed-in user.
    /// </summary>
    [Authorize]
    public class BaseController : Controller
    {
    }
}
