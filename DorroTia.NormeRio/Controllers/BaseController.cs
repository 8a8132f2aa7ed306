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
        /// Answers a DataTables server-side request (draw, start, length, search[value], columns,
        /// order[0]): the rows as shown, those whose searchable columns contain the search value,
        /// in the order asked for, one page of them.
        /// </summary>
        protected IActionResult DataTable<T>(List<T> rows, Func<T, object> row)
        {
            var form = Request.Form;
            string search = form["search[value]"];
            var columns = Enumerable.Range(0, form.Keys.Count(k => k.StartsWith("columns[") && k.EndsWith("][data]")))
                .Select(n => (data: form[$"columns[{n}][data]"].ToString(), searchable: form[$"columns[{n}][searchable]"] == "true")).ToList();
            object Value(object x, string name) => x.GetType().GetProperty(name)?.GetValue(x);
            var shown = rows.Select(row).ToList();
            var filtered = string.IsNullOrEmpty(search)
                ? shown
                : shown.Where(x => columns.Any(c => c.searchable && (Value(x, c.data)?.ToString() ?? "").Contains(search, StringComparison.OrdinalIgnoreCase))).ToList();
            if (int.TryParse(form["order[0][column]"], out var o) && o >= 0 && o < columns.Count)
            {
                filtered = (form["order[0][dir]"] == "desc"
                    ? filtered.OrderByDescending(x => Value(x, columns[o].data))
                    : filtered.OrderBy(x => Value(x, columns[o].data))).ToList();
            }
            int start = int.TryParse(form["start"], out var s) ? s : 0;
            int length = int.TryParse(form["length"], out var l) && l >= 0 ? l : filtered.Count;
            return Json(new
            {
                draw = form["draw"].ToString(),
                recordsTotal = rows.Count,
                recordsFiltered = filtered.Count,
                data = filtered.Skip(start).Take(length)
            });
        }
    }
}
