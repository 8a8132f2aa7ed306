/*
 * Admin pages for subjects. Index renders all subjects, and LoadData returns the same list shaped
 * as grid rows, each with its course name looked up. Create and Edit show the form again with the
 * course dropdown refilled whenever validation fails. Courses come from IKhoahocManageService and
 * subjects from IMonhocService.
 */
using DorroTia.Application.KhoaHocApp;
using DorroTia.Application.MonhocApp;
using DorroTia.Controllers;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace DorroTia.NormeRio.Controllers
{
    /// <summary>
    /// Quản lý môn học: bảng DataTables (LoadData), thêm, sửa, xoá.
    /// </summary>
    public class MonhocController : BaseController
    {
        private readonly IMonhocService _monhocService;
        private readonly IKhoahocManageService _khoahocManageService;

        public MonhocController(IMonhocService monhocService, IKhoahocManageService khoahocManageService)
        {
            _monhocService = monhocService;
            _khoahocManageService = khoahocManageService;
        }

        public async Task<IActionResult> Index()
        {
            return View(await _monhocService.GetAll());
        }

        [HttpPost]
        public async Task<IActionResult> LoadData()
        {
            // Courses are loaded once into an Id-to-Name map. A subject whose IdKhoahoc matches no
            // course gets a null NameKhoahoc rather than an error.
            var khoahocs = (await _khoahocManageService.GetAll()).ToDictionary(x => x.Id, x => x.Name);
            // DataTable is inherited from BaseController; the projection decides which fields each
            // grid row carries.
            return DataTable(await _monhocService.GetAll(), x => new
            {
                x.Id,
                x.Name,
                x.SortOrder,
                NameKhoahoc = khoahocs.GetValueOrDefault(x.IdKhoahoc),
                x.SoBaihoc
            });
        }

        public async Task<IActionResult> Create()
        {
            await SetKhoahocs();
            return View(new Monhoc());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Create(Monhoc model)
        {
            model.CreatedBy = User.Identity!.Name;
            // CreatedBy is filled on the server, so any validation error recorded for it during
            // binding is removed before ModelState is checked.
            ModelState.Remove(nameof(Monhoc.CreatedBy));
            if (!ModelState.IsValid)
            {
                // ViewBag lasts only for this request, so the course list must be rebuilt before
                // the form is shown again.
                await SetKhoahocs();
                return View(model);
            }
            await _monhocService.Create(model);
            return Redirect("/Monhoc");
        }

        public async Task<IActionResult> Edit(int id)
        {
            var monhoc = await _monhocService.GetbyId(id);
            if (monhoc == null) return NotFound();
            await SetKhoahocs();
            return View(monhoc);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Edit(Monhoc model)
        {
            // Edit does not set CreatedBy; only its validation entry is removed, and the value
            // posted with the form is what the service receives.
            ModelState.Remove(nameof(Monhoc.CreatedBy));
            if (!ModelState.IsValid)
            {
                await SetKhoahocs();
                return View(model);
            }
            await _monhocService.Edit(model);
            return Redirect("/Monhoc");
        }

        public async Task<IActionResult> Delete(int id)
        {
            var monhoc = await _monhocService.GetbyId(id);
            if (monhoc == null) return NotFound();
            return View(monhoc);
        }

        /// <summary>
        /// ActionName maps this POST to Delete, so the confirmation form posts to the same URL as
        /// the GET page.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ActionName("Delete")]
        public async Task<IActionResult> DeleteConfirmed(int id)
        {
            await _monhocService.Delete(id);
            return Redirect("/Monhoc");
        }

        /// <summary>
        /// Fills ViewBag.Khoahocs with a SelectList that uses Khoahoc.Id as the value and Name as
        /// the text, for the course dropdown on Create and Edit.
        /// </summary>
        private async Task SetKhoahocs()
        {
            ViewBag.Khoahocs = new SelectList(await _khoahocManageService.GetAll(), nameof(Khoahoc.Id), nameof(Khoahoc.Name));
        }
    }
}
