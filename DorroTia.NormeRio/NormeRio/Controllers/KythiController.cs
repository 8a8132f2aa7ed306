/*
 * Runs one student's exam attempt from start to submission. Batdau stores a Ketquathi row with an
 * EndTime and one Dethi row per drawn question, all sharing a fresh Madethi guid. Lambaithi shows
 * one question of that attempt, Chambaithi records an answer on one Dethi row, and Nopbai sets the
 * Ketquathi Status to 0 and triggers scoring. Whether an attempt is open depends only on
 * Ketquathi.Status: any nonzero value is open and 0 is finished. Viewing and answering are refused
 * once it is 0.
 */
using DorroTia.Application.CauhoiApp;
using DorroTia.Application.Kythi;
using DorroTia.Controllers;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Extensions;
using DorroTia.NormeRio.Models;
using DorroTia.ViewModels.Kythi;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.NormeRio.Controllers
{
    /// <summary>
    /// Học viên làm bài thi: bắt đầu một lượt thi, trả lời từng câu, nộp bài, xem kết quả.
    /// </summary>
    public class KythiController : BaseController
    {
        private readonly EvteDexAppDbContext _context;
        private readonly IKythiService _kythiService;
        private readonly ICauhoiService _cauhoiService;

        public KythiController(EvteDexAppDbContext context, IKythiService kythiService, ICauhoiService cauhoiService)
        {
            _context = context;
            _kythiService = kythiService;
            _cauhoiService = cauhoiService;
        }

        /// <summary>
        /// Reads the Id claim that AppClaimsPrincipalFactory adds. Guid.Parse throws if the claim
        /// is absent or not a guid, so every action using this needs a signed-in user.
        /// </summary>
        private Guid UserId => Guid.Parse(User.GetSpecificClaim("Id")!);

        [Route("ky-thi/user")]
        public async Task<IActionResult> Index()
        {
            var ketqua = await _kythiService.KetquathiHocvien(UserId);
            // Lists every exam, newest first, not only those the user attempted; ketqua holds this
            // user's attempts.
            var kythi = await _context.KyThis.OrderByDescending(x => x.DateCreated).ToListAsync();
            ViewBag.Ketqua = ketqua;
            // Status 0 counts an attempt as finished and any other value as unfinished. For
            // example, attempts with statuses 0, 1 and 1 give 1 finished and 2 unfinished.
            return View(new KythiHomeModel
            {
                Kythi = kythi,
                TongsoKythi = kythi.Count,
                TongsoHoanthanhKythi = ketqua.Count(x => x.Status == 0),
                TongsoChuahoanthanhKythi = ketqua.Count(x => x.Status != 0),
                Username = User.Identity!.Name
            });
        }

        /// <summary>
        /// Mở một lượt thi: SoCauhoi câu rút ngẫu nhiên từ ngân hàng của kỳ thi, hết giờ sau ThoigianThi phút.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Batdau(int id)
        {
            var kythi = await _context.KyThis.FindAsync(id);
            if (kythi == null) return NotFound();
            // Shuffles the bank by ordering on a new Guid per question, then keeps the first
            // SoCauhoi. A smaller bank yields all its questions, e.g. 7 questions with SoCauhoi 10
            // gives 7.
            var cauhois = (await _cauhoiService.GetbyNganhang(kythi.NganhangCauhoiId))
                .OrderBy(x => Guid.NewGuid()).Take(kythi.SoCauhoi).ToList();
            // An empty bank, or SoCauhoi of 0, returns NotFound before anything is stored, which
            // guarantees that dethis[0] below exists.
            if (cauhois.Count == 0) return NotFound();
            var userName = User.Identity!.Name;
            var madethi = Guid.NewGuid();
            // Status 1 marks the attempt open. EndTime is local time plus ThoigianThi minutes,
            // e.g. a start at 10:00 with 45 minutes ends at 10:45.
            _context.Ketquathis.Add(new Ketquathi
            {
                IdKythi = kythi.Id,
                UserId = UserId,
                Username = userName,
                Madethi = madethi,
                DateCreated = DateTime.Now,
                EndTime = DateTime.Now.AddMinutes(kythi.ThoigianThi),
                Status = 1
            });
            // Socau numbers the questions from 1 in shuffled order. Status 0 marks a question
            // unanswered until Chambaithi sets it to 1.
            var dethis = cauhois.Select((x, i) => new Dethi
            {
                Madethi = madethi,
                IdKythi = kythi.Id,
                Username = userName,
                CauhoiId = x.Id,
                Socau = i + 1,
                Status = 0
            }).ToList();
            _context.Dethis.AddRange(dethis);
            // One SaveChanges call stores the attempt and all its questions together and fills in
            // the Dethi ids used by the redirect.
            await _context.SaveChangesAsync();
            // Opens the first question. The URL carries the user name, attempt guid and Dethi id
            // that Lambaithi checks.
            return Redirect($"/Kythi/lambaithi/{userName}/{madethi}/{dethis[0].Id}");
        }

        [Route("Kythi/lambaithi/{username}/{madethi:guid}/{id:int}")]
        public async Task<IActionResult> Lambaithi(string username, Guid madethi, int id)
        {
            // Returns NotFound when the user name in the URL differs from the signed-in user's
            // name.
            if (username != User.Identity!.Name) return NotFound();
            // Loads all questions of the attempt in Socau order for the view's question list; the
            // requested id must be one of them.
            var dethis = await _context.Dethis.Where(x => x.Username == username && x.Madethi == madethi).OrderBy(x => x.Socau).ToListAsync();
            var dethi = dethis.FirstOrDefault(x => x.Id == id);
            var ketquathi = await _context.Ketquathis.FirstOrDefaultAsync(x => x.Username == username && x.Madethi == madethi);
            if (dethi == null || ketquathi == null) return NotFound();
            // A finished attempt (Status 0) sends the user back to the exam list instead of
            // showing a question.
            if (ketquathi.Status == 0) return Redirect("/ky-thi/user");
            ViewBag.Socau = dethi.Socau;
            // Cautraloi passes any answer already saved for this question. EndDateime is the
            // attempt's end time formatted as yyyy/MM/dd HH:mm:ss.
            return View("/Views/KythiLambaithi/Lambaithi.cshtml", new BaithiHocsinhModel
            {
                Dethis = dethis,
                Cauhoi = await _cauhoiService.GetbyId(dethi.CauhoiId),
                Kythi = await _context.KyThis.FindAsync(dethi.IdKythi),
                Cautraloi = dethi.Cautraloi,
                MaDethi = madethi,
                DethiId = dethi.Id,
                Username = username,
                EndDateime = ketquathi.EndTime.ToString("yyyy/MM/dd HH:mm:ss")
            });
        }

        /// <summary>
        /// Ghi đáp án đã chọn của câu idDethi trong lượt thi còn mở của người đăng nhập: Ketqua 1 khi đó là một đáp án đúng của câu hỏi.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Chambaithi(int idDethi, int idKythi, string userName, int idCauhoi, string valueDapan, Guid maDethi)
        {
            // The Dethi row must match the posted id, attempt guid and question id. An open
            // Ketquathi (Status not 0) belonging to the signed-in user must also exist for that
            // attempt.
            var dethi = await _context.Dethis.FirstOrDefaultAsync(x => x.Id == idDethi && x.Madethi == maDethi && x.CauhoiId == idCauhoi
                && _context.Ketquathis.Any(k => k.Madethi == maDethi && k.UserId == UserId && k.Status != 0));
            if (dethi == null) return NotFound();
            var dapans = await _cauhoiService.GetListDapanbyIdCauhoi(idCauhoi);
            dethi.Cautraloi = valueDapan;
            dethi.Status = 1;
            // The answer scores 1 if it equals the Dapan1 of any stored answer, so a question can
            // accept several answers. Answering the same question again overwrites both the
            // earlier choice and its score.
            dethi.Ketqua = dapans.Any(x => x.Dapan1 == valueDapan) ? 1 : 0;
            await _context.SaveChangesAsync();
            // Returns the Dethi id and its 0 or 1 score as JSON.
            return Json(new { dethi.Id, dethi.Ketqua });
        }

        /// <summary>
        /// Đóng lượt thi của người đăng nhập và chấm điểm.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Nopbai(int IdKythi, Guid Madethi)
        {
            // Only the signed-in user's attempt matching both the guid and the exam id is found.
            // Submitting an attempt that is already finished sets Status 0 again and reruns
            // scoring.
            var ketquathi = await _context.Ketquathis.FirstOrDefaultAsync(x => x.UserId == UserId && x.Madethi == Madethi && x.IdKythi == IdKythi);
            if (ketquathi == null) return NotFound();
            ketquathi.Status = 0;
            await _context.SaveChangesAsync();
            // Status 0 is saved before AutoChamdiem runs, and that call takes no argument naming
            // this attempt.
            await _kythiService.AutoChamdiem();
            return Json(new { ketquathi.Id });
        }
    }
}
