/*
 * MVC actions that list, add and remove the lessons of one subject, with storage left to
 * IBaihocService. The route id is the subject id for Index and Create but the lesson id for
 * Delete. Every successful POST redirects back to the subject's list at /baihoc/{subject id}.
 */
using DorroTia.Application.BaihocApp;
using DorroTia.Controllers;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.NormeRio.Controllers
{
    /// <summary>
    /// Bài học của một môn học: danh sách, thêm, xoá.
    /// </summary>
    public class BaihocController : BaseController
    {
        private readonly IBaihocService _baihocService;

        public BaihocController(IBaihocService baihocService)
        {
            _baihocService = baihocService;
        }

        [Route("baihoc/{id:int}")]
        public async Task<IActionResult> Index(int id)
        {
            ViewBag.IdMonhoc = id;
            return View(await _baihocService.GetbyIdMonhoc(id));
        }

        [Route("baihoc/Create/{id:int}")]
        public IActionResult Create(int id)
        {
            return View(new Baihoc { IdMonhoc = id });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [Route("baihoc/Create/{id:int}")]
        public async Task<IActionResult> Create(int id, Baihoc model)
        {
            // Subject, author and status are set from the route and the signed-in user before
            // validation, so any values posted for them are overwritten.
            model.IdMonhoc = id;
            model.CreatedBy = User.Identity!.Name;
            model.Status = 1;
            if (!ModelState.IsValid) return View(model);
            await _baihocService.Create(model);
            return Redirect("/baihoc/" + id);
        }

        [Route("Baihoc/Delete/{id:int}")]
        public async Task<IActionResult> Delete(int id)
        {
            var baihoc = await _baihocService.GetbyId(id);
            if (baihoc == null) return NotFound();
            return View(baihoc);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [ActionName("Delete")]
        [Route("Baihoc/Delete/{id:int}")]
        public async Task<IActionResult> DeleteConfirmed(int id)
        {
            // The lesson is read before deletion because its IdMonhoc is still needed for the
            // redirect once the lesson is gone.
            var baihoc = await _baihocService.GetbyId(id);
            if (baihoc == null) return NotFound();
            await _baihocService.Delete(id);
            return Redirect("/baihoc/" + baihoc.IdMonhoc);
        }
    }
}
