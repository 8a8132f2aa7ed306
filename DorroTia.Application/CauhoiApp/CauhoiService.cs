/*
 * Reads and writes questions and their answer rows through the shared EF Core context. A question
 * whose Status is -1 counts as deleted. Delete sets that value instead of removing the row, and
 * the two list queries leave such questions out. Create and Edit both rebuild a question's DapAn
 * rows from a list of answer models, keeping only each model's DapanDung. Both save the question
 * before its answers.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Cauhoi;
using DorroTia.ViewModels.CauhoiModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.CauhoiApp
{
    public class CauhoiService : ICauhoiService
    {
        private readonly EvteDexAppDbContext _context;

        public CauhoiService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        public async Task<Cauhoi> GetbyId(int id)
        {
            return await _context.Cauhois.FindAsync(id);
        }

        public async Task<DapAn> GetDapanbyIdCauhoi(int idCauhoi)
        {
            return await _context.DapAns.FirstOrDefaultAsync(x => x.IdCauhoi == idCauhoi);
        }

        /// <summary>
        /// True when at least one answer row of any question has Dapan1 equal to the given string;
        /// the rows are read without tracking only to be counted.
        /// </summary>
        public async Task<bool> GetDapanbyDapAn(string dapan)
        {
            bool ketqua = false;
            var kq = await _context.DapAns.Where(x => x.Dapan1 == dapan).AsNoTracking().ToListAsync();
            if (kq.Count() > 0)
                ketqua = true;
            return ketqua;
        }

        public async Task<List<DapAn>> GetListDapanbyIdCauhoi(int idCauhoi)
        {
            return await _context.DapAns.Where(x => x.IdCauhoi == idCauhoi).ToListAsync();
        }

        public async Task<List<Cauhoi>> GetbyNganhang(int idNganhang)
        {
            return await _context.Cauhois.Where(x => x.NgahangcauhoiId == idNganhang && x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<List<Cauhoi>> GetbyUsername(string userName)
        {
            return await _context.Cauhois.Where(x => x.CreatedBy == userName && x.Status != -1).OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<Cauhoi> Create(CauhoiModel model, List<DapAnModel> dapan)
        {
            var cauhoi = new Cauhoi();
            cauhoi.NgahangcauhoiId = model.NgahangcauhoiId;
            cauhoi.Code = model.Code;
            cauhoi.Noidung = model.Noidung;
            cauhoi.Dapan1 = model.Dapan1;
            cauhoi.Dapan2 = model.Dapan2;
            cauhoi.Dapan3 = model.Dapan3;
            cauhoi.Dapan4 = model.Dapan4;
            cauhoi.LoaiCauhoi = model.LoaiCauhoi;
            cauhoi.TronDapan = model.TronDapan;
            cauhoi.Level = model.Level;
            cauhoi.CreatedBy = model.CreatedBy;
            // The creation time comes from the server clock, not the model, and ViewCount starts
            // at 0 whatever the caller sent.
            cauhoi.DateCreated = DateTime.Now;
            cauhoi.Image = model.Image;
            cauhoi.ViewCount = 0;
            cauhoi.Status = model.Status;
            _context.Cauhois.Add(cauhoi);
            // Saved before the answers are built because each answer copies cauhoi.Id, which EF
            // Core fills in from the database once the insert runs when the key is
            // store-generated.
            await _context.SaveChangesAsync();
            var listdapan = new List<DapAn>();
            foreach (var item in dapan)
            {
                var a = new DapAn();
                a.Id = Guid.NewGuid();
                a.IdCauhoi = cauhoi.Id;
                // Only DapanDung is kept; each model gives one DapAn row with a fresh Guid key, so
                // two answers with the same text give two rows.
                a.Dapan1 = item.DapanDung;

                listdapan.Add(a);
            }
            _context.DapAns.AddRange(listdapan);
            await _context.SaveChangesAsync();
            return cauhoi;
        }

        public async Task<Cauhoi> Edit(Cauhoi model, List<DapAnModel> dapan)
        {
            // Only the bank, code, content, the four answer fields and TronDapan are copied;
            // LoaiCauhoi, Level, Image, Status, CreatedBy and DateCreated keep their stored
            // values.
            var cauhoi = await _context.Cauhois.FindAsync(model.Id);
            cauhoi.NgahangcauhoiId = model.NgahangcauhoiId;
            cauhoi.Code = model.Code;
            cauhoi.Noidung = model.Noidung;
            cauhoi.Dapan1 = model.Dapan1;
            cauhoi.Dapan2 = model.Dapan2;
            cauhoi.Dapan3 = model.Dapan3;
            cauhoi.Dapan4 = model.Dapan4;
            cauhoi.TronDapan = model.TronDapan;
            await _context.SaveChangesAsync();
            // The old answers are removed and the new ones added in the same save, so the answer
            // set is replaced as a whole; an empty list leaves the question with no answers.
            var dapanold = _context.DapAns.Where(x => x.IdCauhoi == cauhoi.Id).ToList();
            _context.DapAns.RemoveRange(dapanold);
            var listdapan = new List<DapAn>();
            foreach (var item in dapan)
            {
                var a = new DapAn();
                a.Id = Guid.NewGuid();
                a.IdCauhoi = cauhoi.Id;
                a.Dapan1 = item.DapanDung;

                listdapan.Add(a);
            }
            _context.DapAns.AddRange(listdapan);
            await _context.SaveChangesAsync();
            return cauhoi;
        }

        public async Task<int> Delete(int id)
        {
            var cauhoi = await _context.Cauhois.FindAsync(id);
            if (cauhoi != null)
                cauhoi.Status = -1;
            // Returns the number of rows written: 0 when no question has this id, or when its
            // Status is already -1 and nothing changed.
            return await _context.SaveChangesAsync();
        }
    }
}
