/*
 * Grades exams and reports their results using Entity Framework Core. CheckHetgiothi sets Status
 * to 0 on each result row whose EndTime has passed. AutoChamdiem takes every Status 0 row, scores
 * it with LayDiemthi and records pass or fail against the exam's pass mark.
 * GetKythiReportIQueryable joins result rows with exams and users into report rows.
 * KetquathiHocvien, GetAll and GetAllPaging filter, sort and page those rows. All methods share
 * one injected context, so changes they track are written by whichever save runs next on it.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Application.Kythi.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.ViewModels.Kythi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorroTia.Application.Kythi
{
    public class KythiService : IKythiService
    {
        /// <summary>
        /// All queries and writes go through this one context, so entities it loads stay tracked
        /// between calls.
        /// </summary>
        private readonly EvteDexAppDbContext _context;

        public KythiService(EvteDexAppDbContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Returns one user's results, newest first, read-only and unpaged.
        /// </summary>
        public async Task<List<KythiReportViewModel>> KetquathiHocvien(Guid userId)
        {
            return await GetKythiReportIQueryable().Where(x => x.UserId == userId).AsNoTracking().OrderByDescending(x => x.DateCreated).ToListAsync();
        }

        public async Task<int> AutoChamdiem()
        {
            // Only rows with Status 0 are graded; CheckHetgiothi is one place that sets that
            // value.
            List<Ketquathi> hocViens = await _context.Ketquathis.Where(x => x.Status == 0).ToListAsync();
            if (hocViens.Count() <= 0)
            {
                // Returns 1 both when nothing is pending and after grading.
                return 1;
            }
            foreach (Ketquathi kq in hocViens)
            {
                // The score is worked out before the pass-mark check, so both use the same figure.
                decimal diemthi = LayDiemthi(kq.Username, kq.Madethi, kq.IdKythi);
                kq.Diemthi = diemthi;
                // FindAsync looks at tracked entities before querying; if no exam has this id,
                // kyThi is null and the next line throws.
                KyThi kyThi = await _context.KyThis.FindAsync(kq.IdKythi);
                // Diemtoida stores the exam's full marks beside the score, so a report can show
                // score out of maximum.
                kq.Diemtoida = kyThi.DiemThi;
                // A score equal to the pass mark counts as a pass: with Diemdat 5 and diemthi 5.0,
                // Ketqua becomes 1.
                if (diemthi >= kyThi.Diemdat)
                {
                    kq.Ketqua = 1;
                }
                else
                {
                    kq.Ketqua = 0;
                }
                _context.Ketquathis.Update(kq);
                // Each row is saved on its own, so rows graded before an exception stay saved.
                _context.SaveChanges();
            }
            return 1;
        }

        /// <summary>
        /// Loads every result row, not only open ones, and writes all changes in one save at the
        /// end.
        /// </summary>
        public async Task<int> CheckHetgiothi()
        {
            List<Ketquathi> hocVien = await _context.Ketquathis.ToListAsync();
            foreach (Ketquathi hv in hocVien)
            {
                // The comparison uses local server time, so EndTime has to be stored in that same
                // time base.
                if (hv.EndTime < DateTime.Now)
                {
                    hv.Status = 0;
                    _context.Ketquathis.Update(hv);
                }
            }
            await _context.SaveChangesAsync();
            return 1;
        }

        /// <summary>
        /// Each filter given narrows the query further, and all of them must hold together. The
        /// date range applies only when both ends are set, and both ends are inclusive.
        /// </summary>
        public async Task<List<KythiReportViewModel>> GetAll(GetReportKythiRequest request)
        {
            IQueryable<KythiReportViewModel> query = GetKythiReportIQueryable();

            if (request.StartDate != null && request.EndDate != null)
            {
                query = query.Where(x => x.DateCreated >= request.StartDate && x.DateCreated <= request.EndDate);
            }
            if (!string.IsNullOrEmpty(request.TenkyThi))
            {
                // Name and FullName filters match any substring; letter case follows the database
                // collation.
                query = query.Where(x => x.Name.Contains(request.TenkyThi));
            }
            if (!string.IsNullOrEmpty(request.Hoten))
            {
                query = query.Where(x => x.FullName.Contains(request.Hoten));
            }
            if (request.KetquaThi != null)
            {
                query = query.Where(x => x.Ketqua == request.KetquaThi);
            }
            if (request.UserId != null)
            {
                query = query.Where(x => x.UserId == request.UserId);
            }
            if (request.IdKythi != null)
            {
                query = query.Where(x => x.IdKythi == request.IdKythi);
            }
            // Newest first is the default. A SortOrder of ASC or DESC, in any letter case,
            // replaces that order, and any other value keeps the default.
            query = query.OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                {
                    query = query.OrderBy(x => x.DateCreated);
                }
                if (request.SortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.DateCreated);
                }
            }
            return await query.ToListAsync();
        }

        /// <summary>
        /// Uses the same filters and ordering as GetAll, then returns one page plus the total
        /// count.
        /// </summary>
        public async Task<PagedResult<KythiReportViewModel>> GetAllPaging(GetReportKythiRequest request, int page, int pageSize)
        {
            IQueryable<KythiReportViewModel> query = GetKythiReportIQueryable();
            if (request.StartDate != null && request.EndDate != null)
            {
                query = query.Where(x => x.DateCreated >= request.StartDate && x.DateCreated <= request.EndDate);
            }
            if (!string.IsNullOrEmpty(request.TenkyThi))
            {
                query = query.Where(x => x.Name.Contains(request.TenkyThi));
            }
            if (!string.IsNullOrEmpty(request.Hoten))
            {
                query = query.Where(x => x.FullName.Contains(request.Hoten));
            }
            if (request.KetquaThi != null)
            {
                query = query.Where(x => x.Ketqua == request.KetquaThi);
            }
            if (request.UserId != null)
            {
                query = query.Where(x => x.UserId == request.UserId);
            }
            if (request.IdKythi != null)
            {
                query = query.Where(x => x.IdKythi == request.IdKythi);
            }
            query = query.OrderByDescending(x => x.DateCreated);
            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                if (request.SortOrder.ToUpper() == "ASC")
                {
                    query = query.OrderBy(x => x.DateCreated);
                }
                if (request.SortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.DateCreated);
                }
            }
            // The count runs before Skip and Take, so RowCount is the number of all matching rows,
            // not the number on this page.
            int totalRow = query.Count();

            // Pages start at 1: page 3 with pageSize 10 skips 20 rows and returns rows 21 to 30.
            query = query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking();
            List<KythiReportViewModel> data = await query.ToListAsync();
            PagedResult<KythiReportViewModel> paging = new PagedResult<KythiReportViewModel>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return paging;
        }

        /// <summary>
        /// Builds the query without running it, so callers can add filters that go to the database.
        /// The joins are inner joins, so a result with no matching exam or user is left out.
        /// </summary>
        private IQueryable<KythiReportViewModel> GetKythiReportIQueryable()
        {
            IQueryable<KythiReportViewModel> query = from kq in _context.Ketquathis
                                                     join kt in _context.KyThis on kq.IdKythi equals kt.Id
                                                     join user in _context.AppUsers on kq.UserId equals user.Id
                                                     select new KythiReportViewModel()
                                                     {
                                                         Id = kq.Id,
                                                         Name = kt.Name,
                                                         DiemThi = kq.Diemthi,
                                                         Diemdat = kt.Diemdat,
                                                         Diemtoida = kq.Diemtoida,
                                                         SoCauhoi = kt.SoCauhoi,
                                                         Madethi = kq.Madethi,
                                                         IdKythi = kq.IdKythi,
                                                         UserName = kq.Username,
                                                         UserId = kq.UserId,
                                                         EndDate = kq.EndTime,
                                                         DateCreated = kq.DateCreated,
                                                         Ketqua = kq.Ketqua,
                                                         FullName = user.FullName,
                                                         Mobiphone = user.PhoneNumber,
                                                         Diachi = user.Address,
                                                         EMail = user.Email,
                                                         Thoigianthi = kt.ThoigianThi,
                                                         Status = kq.Status
                                                     };
            return query;
        }

        /// <summary>
        /// The score is the number of correct answers times the marks per question, rounded to one
        /// decimal. For example, DiemThi 10 and SoCauhoi 3 give 3.333, which rounds to 3.3, and 2
        /// correct answers give 6.6. If SoCauhoi is 0, the decimal division throws
        /// DivideByZeroException.
        /// </summary>
        private decimal LayDiemthi(string userName, Guid maDethi, int kythiId)
        {
            // Correct answers are answer rows with Ketqua 1 for this user and exam paper; each
            // such row counts once.
            List<Dethi> arrDethi = _context.Dethis.Where(x => x.Username == userName && x.Madethi == maDethi && x.Ketqua == 1).ToList();
            KyThi kythi = _context.KyThis.Find(kythiId);
            decimal sodiem = kythi.DiemThi;
            int socauhoi = kythi.SoCauhoi;
            decimal diem_MotCau = sodiem / socauhoi;
            // Math.Round here uses banker's rounding, so 0.25 becomes 0.2.
            diem_MotCau = Math.Round(diem_MotCau, 1);
            int diemdung = arrDethi.Count();
            decimal diemthi = diemdung * diem_MotCau;
            return diemthi;
        }
    }
}
