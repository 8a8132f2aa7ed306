/*
 * Manages question banks in NganhangCauhois through the injected EF Core context, saving after
 * each change. Deletion is soft: Delete sets Status to -1, and the two list methods leave those
 * rows out, while GetbyId still returns them. Create and Edit copy chosen fields from the passed
 * model onto an entity and rebuild SeoAlias from Name each time. Socauhoi is a stored counter that
 * starts at zero and moves by one per call of CountUpSocauhoi or CountdownSocauhoi.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

using DorroTia.Data;
using DorroTia.Data.Entities;


namespace DorroTia.Application.Nganhang
{
    /// <summary>
    /// Dịch vụ ngân hàng câu hỏi, bộ đề
    /// </summary>
    public class NganhangService : INganhangService
    {
        private readonly EvteDexAppDbContext _context;
        public NganhangService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<NganhangCauhoi> GetbyId(int id)
        {
            return await _context.NganhangCauhois.FindAsync(id);
        }

        /// <summary>
        /// Lấy danh sách theo ngân hàng theo người tạo
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public async Task<List<NganhangCauhoi>> GetbyUsername(string userName)
        {
            // CreatedBy must match exactly and soft-deleted banks are skipped; no ordering is
            // applied here.
            return await _context.NganhangCauhois.Where(x => x.CreatedBy == userName && x.Status != -1).ToListAsync();
        }

        /// <summary>
        /// Lấy tất cả danh sách ngân hàng
        /// </summary>
        /// <returns></returns>
        public async Task<List<NganhangCauhoi>> GetAll()
        {
            // Newest banks first, with every status except -1 included, so disabled (0) banks are
            // listed too.
            return await _context.NganhangCauhois.Where(x => x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<NganhangCauhoi> Create(Data.Entities.NganhangCauhoi model)
        {
            // A new entity is built rather than adding the model, so the caller's Id, Socauhoi and
            // Status are ignored.
            var nganhang = new NganhangCauhoi();
            nganhang.Alias = model.Alias;
            nganhang.Name = model.Name;
            nganhang.Socauhoi = 0;
            nganhang.Description = model.Description;
            nganhang.SortOrder = model.SortOrder;
            nganhang.SeoAlias = DorroTia.Utilities.Helper.MHelper.ConvertStringToUrl(model.Name);
            nganhang.CreatedBy = model.CreatedBy;
            nganhang.DateCreated = DateTime.Now;
            nganhang.Image = model.Image;
            nganhang.Status = 1;
            _context.NganhangCauhois.Add(nganhang);
            await _context.SaveChangesAsync();

            return nganhang;
        }

        public async Task<NganhangCauhoi> Edit(Data.Entities.NganhangCauhoi model)
        {
            var nganhang = await _context.NganhangCauhois.FindAsync(model.Id);
            // Only name, alias, description, sort order, SEO alias and image change; CreatedBy,
            // DateCreated, Status and Socauhoi keep their stored values.
            nganhang.Alias = model.Alias;
            nganhang.Name = model.Name;
            nganhang.Description = model.Description;
            nganhang.SortOrder = model.SortOrder;
            nganhang.SeoAlias = DorroTia.Utilities.Helper.MHelper.ConvertStringToUrl(model.Name);
            // A null or empty Image keeps the current picture, so an edit without a new upload
            // does not clear it.
            if (!string.IsNullOrEmpty(model.Image))
                nganhang.Image = model.Image;

            await _context.SaveChangesAsync();

            return nganhang;
        }

        public async Task<int> Delete(int id)
        {
            //1 đang kích hoạt
            //0 vô hiệu
            //-1 đã bỏ
            var n = await _context.NganhangCauhois.FindAsync(id);
            // The row stays in the table but GetAll and GetbyUsername stop returning it.
            n.Status = -1;

            return await _context.SaveChangesAsync();
        }



        /// <summary>
        /// Tăng số lượng câu hỏi trong ngân hàng
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<NganhangCauhoi> CountUpSocauhoi(int id)
        {
            var data = await _context.NganhangCauhois.FindAsync(id);
            data.Socauhoi += 1;
            await _context.SaveChangesAsync();

            return data;
        }


        public async Task<NganhangCauhoi> CountdownSocauhoi(int id)
        {
            var data = await _context.NganhangCauhois.FindAsync(id);
            int dem = data.Socauhoi;
            // The decrement stops at zero: 3 becomes 2, but 0 stays 0, so extra calls never make
            // the count negative.
            if (dem > 0)
            {
                data.Socauhoi = dem - 1;

            }
            await _context.SaveChangesAsync();

            return data;
        }
    }
}
