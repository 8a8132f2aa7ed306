/*
 * Admin pages for question banks, backed by INganhangService. Index renders a page with no model,
 * and its grid fetches rows from LoadData. Create records the signed-in user as author, while Edit
 * keeps whatever author the form posts. Delete shows a confirmation page first, and its POST
 * removes the bank.
 */
using DorroTia.Application.Nganhang;
using DorroTia.Controllers;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Mvc;

namespace DorroTia.NormeRio.Controllers
{
    /// <summary>
    /// Quản lý ngân hàng câu hỏi: bảng DataTables (LoadData), thêm, sửa, xoá.
    /// </summary>
    public class NganhangCauhoiController : BaseController
    {
        private readonly INganhangService _nganhangService;

        public NganhangCauhoiController(INganhangService nganhangService)
        {
            _nganhangService = nganhangService;
        }

        public IActionResult Index()
        {
            return View();
        }

        [HttpPost]
        public async Task<IActionResult> LoadData()
        {
            // Each grid row carries Id, Alias, Name, the Socauhoi question count and the author.
            // The count is read as stored; it is not computed here.
            return DataTable(await _nganhangService.GetAll(), x => new
            {
                x.Id,
                x.Alias,
                x.Name,
                x.Socauhoi,
                x.CreatedBy
            });
        }

        public IActionResult Create()
        {
            return View(new NganhangCauhoi());
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Create(NganhangCauhoi model)
        {
            model.CreatedBy = User.Identity!.Name;
            // The author comes from the signed-in user, so a binding error on CreatedBy is dropped
            // before validation.
            ModelState.Remove(nameof(NganhangCauhoi.CreatedBy));
            if (!ModelState.IsValid) return View(model);
            await _nganhangService.Create(model);
            return Redirect("/NganhangCauhoi");
        }

        public async Task<IActionResult> Edit(int id)
        {
            var nganhang = await _nganhangService.GetbyId(id);
            if (nganhang == null) return NotFound();
            return View(nganhang);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Edit(NganhangCauhoi model)
        {
            // Only the validation entry for CreatedBy is removed; the service receives whatever
            // author the form posted.
            ModelState.Remove(nameof(NganhangCauhoi.CreatedBy));
            if (!ModelState.IsValid) return View(model);
            await _nganhangService.Edit(model);
            return Redirect("/NganhangCauhoi");
        }

        public async Task<IActionResult> Delete(int id)
        {
            var nganhang = await _nganhangService.GetbyId(id);
            if (nganhang == null) return NotFound();
            return View(nganhang);
        }

        /// <summary>
        /// ActionName maps this POST to Delete, so the confirmation page posts back to the same URL
        /// it was loaded from.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ActionName("Delete")]
        public async Task<IActionResult> DeleteConfirmed(int id)
        {
            await _nganhangService.Delete(id);
            return Redirect("/NganhangCauhoi");
        }
    }
}
