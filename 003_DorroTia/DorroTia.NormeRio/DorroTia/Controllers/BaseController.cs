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
        /// <summary>
        /// Answers a DataTables server-side request (draw, start, length, search[value]): rows whose
        /// searched text contains the search value, one page of them.
        /// </summary>
        protected IActionResult DataTable<T>(List<T> rows, Func<T, string> searched, Func<T, object> row)
        {
            var form = Request.Form;
            string search = form["search[value]"];
            var filtered = string.IsNullOrEmpty(search)
                ? rows
                : rows.Where(x => (searched(x) ?? "").Contains(search, StringComparison.OrdinalIgnoreCase)).ToList();
            int start = int.TryParse(form["start"], out var s) ? s : 0;
            int length = int.TryParse(form["length"], out var l) && l >= 0 ? l : filtered.Count;
            return Json(new
            {
                draw = form["draw"].ToString(),
                recordsTotal = rows.Count,
                recordsFiltered = filtered.Count,
                data = filtered.Skip(start).Take(length).Select(row)
            });
        }
    }
}
