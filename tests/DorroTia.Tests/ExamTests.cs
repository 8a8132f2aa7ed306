/*
 * Runs the exam flow from start to end. The helpers seed an exam whose bank holds three questions,
 * each with the stored right answer "A", and can seed sittings whose answers are already marked
 * right or wrong. One test takes a sitting through the web pages as Member: it answers, hands in
 * and reads the graded row. The other tests call KythiWorker.RunOnce and IKythiService directly.
 * xUnit shares one TestApp among all tests of the class, so each test names its own exam and finds
 * rows by that exam. The asserted scores follow a rule in which each right answer earns 10/3 cut
 * to one decimal, which is 3.3 points.
 */
using System.Net;
using System.Text.RegularExpressions;
using DorroTia.Application.Kythi;
using DorroTia.Application.Kythi.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.NormeRio.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace DorroTia.Tests;

/// <summary>
/// Taking an exam through the pages, and the closing and grading of KythiService.
/// </summary>
public class ExamTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public ExamTests(TestApp app) => _app = app;

    /// <summary>
    /// An exam of three questions worth 10 points from a bank whose right answer is always "A".
    /// </summary>
    private async Task<KyThi> NewKythi(string name, decimal diemdat)
    {
        var bank = new NganhangCauhoi { Name = "Bank " + name, CreatedBy = "Admin", Status = 1 };
        // Diemdat is the mark the graded score is compared with. A score equal to it passes, and a
        // score below it does not.
        var kythi = new KyThi { Name = name, NganhangCauhoi = bank, SoCauhoi = 3, ThoigianThi = 30, DiemThi = 10, Diemdat = diemdat, DateCreated = DateTime.Now };
        await _app.Db(async db =>
        {
            for (int i = 1; i <= 3; i++)
                bank.Cauhois.Add(new Cauhoi { Noidung = $"{name} câu {i}", Dapan1 = "A", Dapan2 = "B", Dapan3 = "C", Dapan4 = "D", Status = 1 });
            db.KyThis.Add(kythi);
            // This first save gives the questions their Ids. The DapAn rows on the next line read
            // those Ids as IdCauhoi, so adding the rows before the save would leave them holding
            // unset Ids.
            await db.SaveChangesAsync();
            // Every question's right answer is Dapan1 "A", so posting "A" scores and any other
            // letter does not.
            db.DapAns.AddRange(bank.Cauhois.Select(x => new DapAn { Id = Guid.NewGuid(), IdCauhoi = x.Id, Dapan1 = "A" }));
        });
        return kythi;
    }

    /// <summary>
    /// A closed sitting of user with the given number of right answers.
    /// </summary>
    private async Task<Ketquathi> NewSitting(KyThi kythi, AppUser user, int dung, DateTime endTime, int status)
    {
        // Status 1 keeps a sitting open and 0 leaves it closed for AutoChamdiem to grade. For an
        // open sitting, EndTime decides whether the worker treats it as expired.
        var sitting = new Ketquathi { IdKythi = kythi.Id, UserId = user.Id, Username = user.UserName, Madethi = Guid.NewGuid(), DateCreated = DateTime.Now, EndTime = endTime, Status = status };
        await _app.Db(db =>
        {
            db.Ketquathis.Add(sitting);
            // Rows for questions 1 to dung get Ketqua 1 and the rest get 0. For example, dung 2
            // marks questions 1 and 2 right and question 3 wrong.
            for (int i = 1; i <= 3; i++)
                db.Dethis.Add(new Dethi { Madethi = sitting.Madethi, IdKythi = kythi.Id, Username = user.UserName, Socau = i, Status = 1, Ketqua = i <= dung ? 1 : 0 });
            return Task.CompletedTask;
        });
        return sitting;
    }

    /// <summary>
    /// Looks up a seeded account by user name. SingleAsync throws if the name is missing or appears
    /// twice.
    /// </summary>
    private Task<AppUser> User(string name) => _app.New<EvteDexAppDbContext>().AppUsers.SingleAsync(x => x.UserName == name);

    [Fact]
    public async Task Student_takes_an_exam_and_sees_the_graded_result_and_no_one_changes_it()
    {
        // The pass mark is 5 on the 10-point exam.
        var kythi = await NewKythi("Thi thử", 5);
        var client = await _app.SignIn("Member");
        // Starting the exam redirects to the first question's page. The Guid in that address is
        // the sitting's Madethi, and every later request sends it back.
        var start = await TestApp.Post(client, "/ky-thi/user", $"/Kythi/Batdau/{kythi.Id}", new());
        var page = start.Headers.Location!.OriginalString;
        var match = Regex.Match(page, "^/Kythi/lambaithi/Member/([0-9a-f-]+)/([0-9]+)$");
        Assert.True(match.Success, page);
        var madethi = match.Groups[1].Value;

        // Madethi groups the three Dethi rows of this sitting. Ordering them by Socau lines them
        // up with questions 1 to 3.
        var dethis = await _app.New<EvteDexAppDbContext>().Dethis.Where(x => x.Madethi == Guid.Parse(madethi)).OrderBy(x => x.Socau).ToListAsync();
        Assert.Equal(new[] { 1, 2, 3 }, dethis.Select(x => x.Socau));
        // Posts one answer to a paper question. The form carries the sitting, exam and question
        // ids and always names the owner "Member".
        Task<HttpResponseMessage> Answer(HttpClient who, Dethi dethi, string dapan) => who.PostAsync("/Kythi/Chambaithi", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["idDethi"] = dethi.Id.ToString(), ["idKythi"] = kythi.Id.ToString(), ["userName"] = "Member",
            ["idCauhoi"] = dethi.CauhoiId.ToString(), ["valueDapan"] = dapan, ["maDethi"] = madethi
        }));
        (await Answer(client, dethis[0], "A")).EnsureSuccessStatusCode();
        (await Answer(client, dethis[1], "B")).EnsureSuccessStatusCode();

        // Reopening question 2 must show the saved choice B as checked and must include the
        // countdown script.
        var html = await client.GetStringAsync($"/Kythi/lambaithi/Member/{madethi}/{dethis[1].Id}");
        Assert.Matches("<input type=radio value=B checked", html);
        Assert.Contains("countdown.js", html);

        // Another user's paper answers 404 to the pages and takes no answer.
        var saler = await _app.SignIn("Saler");
        Assert.Equal(HttpStatusCode.NotFound, (await saler.GetAsync($"/Kythi/lambaithi/Member/{madethi}/{dethis[1].Id}")).StatusCode);
        // Saler sends the same form, which still says userName "Member". The 404 therefore rests
        // on the signed-in account, not on the form field.
        Assert.Equal(HttpStatusCode.NotFound, (await Answer(saler, dethis[1], "A")).StatusCode);

        (await client.PostAsync("/Kythi/Nopbai", new FormUrlEncodedContent(new Dictionary<string, string> { ["IdKythi"] = kythi.Id.ToString(), ["Madethi"] = madethi }))).EnsureSuccessStatusCode();
        // A handed-in sitting shows no question and takes no more answers.
        Assert.Equal("/ky-thi/user", (await client.GetAsync($"/Kythi/lambaithi/Member/{madethi}/{dethis[2].Id}")).Headers.Location!.OriginalString);
        Assert.Equal(HttpStatusCode.NotFound, (await Answer(client, dethis[2], "A")).StatusCode);
        // Handing in only closes the sitting. The score appears after AutoChamdiem runs, and the
        // test calls it here instead of waiting for the worker.
        await _app.New<IKythiService>().AutoChamdiem();
        var result = WebUtility.HtmlDecode(await client.GetStringAsync("/ky-thi/user"));
        // One right answer of three earns 3.3 against a pass mark of 5, so the row ends in the
        // failing text. The pattern accepts 5, 5.0 or 5.00 as the shown pass mark.
        Assert.Matches("Thi thử</td><td>[^<]*</td><td>3.3</td><td>5[.0]*</td>\\s*<td>Không đạt", result);
    }

    [Fact]
    public async Task Expired_sitting_is_closed_and_graded_by_one_pass_of_the_worker()
    {
        // A pass mark of 6.6 equals the score of two right answers (2 × 3.3), so the expired
        // sitting must pass on an equal score.
        var kythi = await NewKythi("Hết giờ", 6.6m);
        var saler = await User("Saler");
        // Both sittings are open (status 1), and only this one has an EndTime in the past. The
        // next sitting has all three answers right but must stay ungraded.
        var expired = await NewSitting(kythi, saler, 2, DateTime.Now.AddMinutes(-1), 1);
        var open = await NewSitting(kythi, saler, 3, DateTime.Now.AddMinutes(30), 1);

        // The worker is picked out of the registered hosted services. RunOnce performs a single
        // pass instead of waiting for the worker's own schedule.
        await _app.Services.GetServices<IHostedService>().OfType<KythiWorker>().Single().RunOnce();
        var results = await _app.New<IKythiService>().KetquathiHocvien(saler.Id);
        var graded = results.Single(x => x.Id == expired.Id);
        // The expired sitting ends closed (Status 0) with a score of 6.6. Ketqua is 1 because 6.6
        // is not below the pass mark of 6.6, and Diemtoida carries the exam's 10.
        Assert.Equal((0, 6.6m, 1, 10), (graded.Status, graded.DiemThi, graded.Ketqua, graded.Diemtoida));
        // The still-open sitting keeps Status 1 and a DiemThi of 0 even though all its answers are
        // right.
        Assert.Equal((1, 0m), (results.Single(x => x.Id == open.Id).Status, results.Single(x => x.Id == open.Id).DiemThi));
    }

    [Fact]
    public async Task Reports_filter_by_exam_name_person_result_date_user_and_exam()
    {
        // A pass mark of 6.7 lies between the two scores below, so the KetquaThi filter can tell
        // the sittings apart.
        var kythi = await NewKythi("Báo cáo", 6.7m);
        var admin = await User("Admin");
        // Both sittings start closed with a past EndTime. AutoChamdiem then grades them to 9.9 (3
        // × 3.3, not 10) and 6.6.
        await NewSitting(kythi, admin, 3, DateTime.Now.AddMinutes(-5), 0);
        await NewSitting(kythi, admin, 2, DateTime.Now.AddMinutes(-5), 0);
        await _app.New<IKythiService>().AutoChamdiem();

        var service = _app.New<IKythiService>();
        var all = await service.GetAll(new GetReportKythiRequest { TenkyThi = "Báo cáo", Hoten = "Administrator" });
        // Both sides are sorted, because the order of GetAll's rows is not what this line checks.
        Assert.Equal(new[] { 9.9m, 6.6m }.OrderBy(x => x), all.Select(x => x.DiemThi).OrderBy(x => x));
        // KetquaThi 1 keeps only the passing 9.9 sitting. The 6.6 sitting falls below the pass
        // mark of 6.7.
        Assert.Equal(9.9m, (await service.GetAll(new GetReportKythiRequest { TenkyThi = "Báo cáo", KetquaThi = 1 })).Single().DiemThi);
        // A date range that starts tomorrow leaves out both sittings, which were created now.
        Assert.Empty(await service.GetAll(new GetReportKythiRequest { TenkyThi = "Báo cáo", StartDate = DateTime.Now.AddDays(1), EndDate = DateTime.Now.AddDays(2) }));
        // Page 2 with a page size of 1 still reports both rows in RowCount but returns one row.
        var page = await service.GetAllPaging(new GetReportKythiRequest { TenkyThi = "Báo cáo", SortOrder = "asc" }, 2, 1);
        Assert.Equal((2, 1), (page.RowCount, page.Results.Count));

        // A second exam gets one ungraded sitting each for Admin and Saler, so the IdKythi and
        // UserId filters have other rows to exclude.
        var other = await NewKythi("Kỳ khác", 5);
        var saler = await User("Saler");
        await NewSitting(other, admin, 1, DateTime.Now.AddMinutes(-5), 0);
        await NewSitting(other, saler, 1, DateTime.Now.AddMinutes(-5), 0);
        // The IdKythi filter counts only this exam's two sittings and leaves out Admin's sitting
        // on the other exam.
        Assert.Equal(2, (await service.GetAll(new GetReportKythiRequest { IdKythi = kythi.Id })).Count);
        Assert.Equal(saler.Id, (await service.GetAll(new GetReportKythiRequest { IdKythi = other.Id, UserId = saler.Id })).Single().UserId);
        Assert.Equal(1, (await service.GetAllPaging(new GetReportKythiRequest { IdKythi = other.Id, UserId = admin.Id }, 1, 10)).RowCount);
    }
}
