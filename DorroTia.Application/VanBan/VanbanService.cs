/*
 * Manages document records: creating a document together with its attached file rows, updating and
 * deleting it, reading lists ordered newest first, filtering and paging, and counting views. All
 * work goes through the injected EvteDexAppDbContext. Create and Update derive the SEO fields from
 * the title and summary in the same way, so a change to one rule should be made in both. Read
 * methods return detached entities through AsNoTracking, except GetById, whose Find result is
 * tracked.
 */
using Microsoft.EntityFrameworkCore;
using DorroTia.Application.VanBan.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Dtos;
using DorroTia.Utilities.Exceptions;
using DorroTia.Utilities.Helper;
using DorroTia.ViewModels.FileUpload;
using DorroTia.ViewModels.Vanban;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace DorroTia.Application.VanBan
{
    public class VanbanService : IVanbanService
    {
        private readonly EvteDexAppDbContext _context;
        public VanbanService(EvteDexAppDbContext context)
        {
            _context = context;
     
        }

        /// <summary>
        /// Lấy văn bản theo Id
        /// </summary>
        /// <param name="id">id văn bản</param>
        /// <returns></returns>
        public Vanban GetById(long id)
        {
            // Find checks the entities already tracked by this context before querying, and
            // returns null when no document has this id.
            return _context.Vanbans.Find(id);
        }

        /// <summary>
        /// Thêm văn bản mới
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<int> Create(VanbanViewModel request, List<FileUploadModel> files)
        {
            var mvanban = new Vanban();
            mvanban.SoKyHieu = request.SoKyHieu;
            mvanban.TenVanban = request.TenVanban;
            mvanban.DonviXaydung = request.DonviXaydung;
            mvanban.Trichyeu = request.Trichyeu;
            mvanban.Noidung = request.Noidung;
            mvanban.NgayKy = request.NgayKy;
            mvanban.NguoiKy = request.NguoiKy;
            // A new document always starts active (Status 1), with priority 0, not public and with
            // no views; these values are not taken from the request.
            mvanban.Status = 1;
            mvanban.DoUutien = 0;
            mvanban.CongKhai = false;
            mvanban.CreatedBy = request.CreatedBy;
            mvanban.ModifiedBy = request.ModifiedBy;
            mvanban.DateCreated = DateTime.Now;
            mvanban.DateModified = DateTime.Now;
            // The alias is built from the title by MHelper.ConvertStringToUrl, and the page title
            // below reuses the same title.
            mvanban.SeoAlias = MHelper.ConvertStringToUrl(request.TenVanban);
            // The SEO description keeps at most the first 200 characters of the summary: a
            // 250-character summary yields its first 200, while a null, empty or shorter summary
            // is copied unchanged.
            if(!string.IsNullOrEmpty(request.Trichyeu) && request.Trichyeu.Length > 200)
            {
                mvanban.SeoDescription = request.Trichyeu.Substring(0, 200);
            }
            else
            {
                mvanban.SeoDescription = request.Trichyeu;
            }
            mvanban.SeoKeywords = request.SeoKeywords;
            mvanban.SeoPageTitle = request.TenVanban;
            mvanban.ViewCount = 0;
            mvanban.VanbanLoaiId = request.VanbanLoaiId;
            _context.Vanbans.Add(mvanban);
            // This first save must come before the file rows are built, because it fills
            // mvanban.Id, which each file row takes as its VanbanId.
            await _context.SaveChangesAsync();
            List<VanbanFile> mvanbanfiles = new List<VanbanFile>();
            foreach(var item in files)
            {
                mvanbanfiles.Add(new VanbanFile() {
                Id = Guid.NewGuid(),
                Name = item.Name,
                FileName = item.FileName,
                FileExtension = item.FileExtension,
                FilePath = item.FilePath,
                FileSize = item.FileSize,
                DateCreated = DateTime.Now,
                CreatedBy  = item.CreatedBy,
                ViewCount = 0,
                VanbanId = mvanban.Id });
            }
            await _context.VanbanFiles.AddRangeAsync(mvanbanfiles);
            // The returned count covers only this second save, that is the file rows added; with
            // no files it is 0 even though the document itself was saved.
            return await _context.SaveChangesAsync();
        }
        public async Task<int> Update(Vanban request)
        {
            // Only the fields listed below are copied onto the tracked entity; Status, DoUutien,
            // CongKhai, ViewCount, CreatedBy and DateCreated keep their stored values whatever the
            // request holds.
            var vanban = await _context.Vanbans.FindAsync(request.Id);
            if (vanban == null) throw new EvteDexAppException($"Cannot find a document: {request.Id}");
            vanban.SoKyHieu = request.SoKyHieu;
            vanban.TenVanban = request.TenVanban;
            vanban.DonviXaydung = request.DonviXaydung;
            vanban.Trichyeu = request.Trichyeu;
            vanban.Noidung = request.Noidung;
            vanban.NgayKy = request.NgayKy;
            vanban.NguoiKy = request.NguoiKy;
            vanban.ModifiedBy = request.ModifiedBy;
            vanban.DateModified = DateTime.Now;
            vanban.SeoAlias = MHelper.ConvertStringToUrl(request.TenVanban);
            if (!string.IsNullOrEmpty(request.Trichyeu) && request.Trichyeu.Length > 200)
            {
                vanban.SeoDescription = request.Trichyeu.Substring(0, 200);
            }
            else
            {
                vanban.SeoDescription = request.Trichyeu;
            }
            vanban.SeoKeywords = request.SeoKeywords;
            vanban.SeoPageTitle = request.TenVanban;
            vanban.VanbanLoaiId = request.VanbanLoaiId;
            // The entity was loaded with FindAsync and is tracked, so SaveChangesAsync detects the
            // changed properties without an explicit Update call.
            return await _context.SaveChangesAsync();
        }
        /// <summary>
        /// lấy tất cả văn bản
        /// </summary>
        /// <param name="mStatus">trạng thái văn bản</param>
        /// <returns></returns>
        public async Task<List<Vanban>> GetAll(int? mStatus)
        {
            // A null status returns documents of every status; either way the results are ordered
            // by DateModified, newest first.
            if (mStatus != null)
            {
                return await _context.Vanbans.Where(x => x.Status == mStatus).AsNoTracking()
                    .OrderByDescending(x => x.DateModified).ToListAsync();
            }
            else
            {
                return await _context.Vanbans.OrderByDescending(x => x.DateModified).AsNoTracking().ToListAsync();
            }
        }
        /// <summary>
        /// Lấy danh sách văn bản mới nhất
        /// </summary>
        /// <param name="soluong"></param>
        /// <returns></returns>
        public async Task<List<Vanban>> GetVanbanLast(int soluong)
        {
            // Take is applied after ordering, so soluong caps the result to the most recently
            // modified documents; no Status filter is applied.
            return await _context.Vanbans.OrderByDescending(x => x.DateModified).AsNoTracking().Take(soluong).ToListAsync();
        }
        /// <summary>
        /// Lấy danh sách văn bản theo loại văn bản cấp 1
        /// </summary>
        /// <param name="idLoaivanban">id loại văn bản cấp 1</param>
        /// <param name="soluong">số lượng văn bản cần lấy</param>
        /// <returns></returns>
        public async Task<List<Vanban>> GetVanbanByIdGroup(int idLoaivanban, int soluong)
        {
            return await _context.Vanbans.Where(x => x.VanbanLoaiId == idLoaivanban)
                .OrderByDescending(x => x.DateModified).AsNoTracking().Take(soluong).ToListAsync();
        }
        /// <summary>
        /// Lấy tất cả văn bản theo loại văn bản
        /// </summary>
        /// <param name="loaivanbanId"></param>
        /// <returns></returns>
        public Task<List<Vanban>> GetByLoaiVanban(int loaivanbanId)
        {
            // Returns the query task directly without awaiting it, so the caller awaits the
            // result.
            return _context.Vanbans.Where(x => x.VanbanLoaiId == loaivanbanId).OrderByDescending(x => x.DateModified).AsNoTracking().ToListAsync();
        }
        

        
        /// <summary>
        /// Lấy danh sách văn bản theo phân trang
        /// </summary>
        /// <param name="request"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public async Task<PagedResult<Vanban>> GetAllPaging(GetVanBanPagingRequest request, int page, int pageSize)
        {
            // 1. Select
            var query = _context.Vanbans.Select(vb => vb);

            // 2. filter

            if (request.VanbanLoaiId != null)
            {
                // Filters are combined with AND, and each applies only when its request field is
                // set; the title and reference number match by substring, while the other text
                // fields need an exact match.
                query = query.Where(x => x.VanbanLoaiId == request.VanbanLoaiId);
            }
            
            if (!string.IsNullOrEmpty(request.TenVanban))
            {
                query = query.Where(x => x.TenVanban.Contains(request.TenVanban));
            }

            if (!string.IsNullOrEmpty(request.DonviXaydung))
            {
            query = query.Where(x => x.DonviXaydung == request.DonviXaydung);
            }
            if (!string.IsNullOrEmpty(request.CreatedBy))
            {
                query = query.Where(x => x.CreatedBy == request.CreatedBy);
            }
            if (!string.IsNullOrEmpty(request.SoKyHieu))
            {
                query = query.Where(x => x.SoKyHieu.Contains(request.SoKyHieu));
            }

            if (request.NamKy != null)
            {
                // Compares only the year of NgayKy, so NamKy N keeps every document signed at any
                // time in year N.
                query = query.Where(x => x.NgayKy.Year == request.NamKy);
            }
            if (!string.IsNullOrEmpty(request.NguoiKy))
            {
                query = query.Where(x => x.NguoiKy == request.NguoiKy);
            }
            // The default order is newest created first; a later OrderBy replaces it as the sort
            // key rather than adding a secondary one.
            query = query.OrderByDescending(x => x.DateCreated);

            if (!string.IsNullOrEmpty(request.SortOrder))
            {
                // SortOrder is matched case-insensitively against ASC and DESC; any other value
                // keeps the default descending order.
                if (request.SortOrder.ToUpper() == "ASC")
                {
                    query = query.OrderBy(x => x.DateCreated);
                }
                if (request.SortOrder.ToUpper() == "DESC")
                {
                    query = query.OrderByDescending(x => x.DateCreated);
                }
            }
            //4. Paging
            int totalRow = query.Count();
            // The total is counted on the filtered query before paging, so RowCount reflects every
            // match; Skip takes (page - 1) * pageSize, so page 3 with pageSize 10 skips 20 rows
            // and returns rows 21 to 30.
            var data = await query.Skip((page - 1) * pageSize).Take(pageSize).AsNoTracking()
                .ToListAsync();

            var pagedResult = new PagedResult<Vanban>()
            {
                Results = data,
                CurrentPage = page,
                RowCount = totalRow,
                PageSize = pageSize
            };
            return pagedResult;
        }

        public async Task<int> Delete(long vanbanId)
        {
            // Throws EvteDexAppException when the document does not exist, rather than returning
            // 0.
            var vanban = await _context.Vanbans.FindAsync(vanbanId);
            if (vanban == null)
            {
                throw new EvteDexAppException($"Cannot find a product: {vanbanId}");
            }
            _context.Vanbans.Remove(vanban);
            return await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Tăng view count
        /// </summary>
        /// <param name="vanbanId">id văn bản</param>
        /// <returns></returns>
        public async Task AddViewcount(long vanbanId)
        {
            // One UPDATE in the database, so concurrent calls lose no increment; an unknown id
            // changes nothing.
            await _context.Vanbans.Where(x => x.Id == vanbanId).ExecuteUpdateAsync(s => s.SetProperty(x => x.ViewCount, x => x.ViewCount + 1));
        }

        private bool VanbanExists(long id)
        {
            // Any becomes an existence query in the database, so no document entity is loaded.
            return _context.Vanbans.Any(e => e.Id == id);
        }
    }
    
}
