/*
 * Integration tests that run the application services against the migrated SQLite database through
 * the TestApp fixture. IClassFixture makes all tests in this class share one TestApp instance.
 * Services come from _app.New, and rows are seeded through _app.Db. Tests often obtain a new
 * service instance before asserting, so values are read back from storage rather than from the
 * entity just edited. The tests rely on seeded accounts named Admin, SAdmin and Member, and they
 * use distinct names so their rows do not collide.
 */
using DorroTia.Application.Account;
using DorroTia.Application.Account.Dtos;
using DorroTia.Application.BaihocApp;
using DorroTia.Application.CauhoiApp;
using DorroTia.Application.Diachi;
using DorroTia.Application.KhoaHocApp;
using DorroTia.Application.MonhocApp;
using DorroTia.Application.Nganhang;
using DorroTia.Application.Traodoi;
using DorroTia.Application.Traodoi.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.ViewModels.Baihoc;
using DorroTia.ViewModels.Cauhoi;
using DorroTia.ViewModels.CauhoiModel;
using DorroTia.ViewModels.Khoahoc;
using DorroTia.ViewModels.Monhoc;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Tests;

/// <summary>
/// The services of accounts, courses, subjects, lessons, question banks, questions, provinces and
/// discussions, on the migrated SQLite schema.
/// </summary>
public class CourseServiceTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public CourseServiceTests(TestApp app) => _app = app;

    /// <summary>
    /// Adds a course directly through the context rather than a service, so a test can choose any
    /// Status (default 1). It returns the same entity, whose Id callers use afterwards.
    /// </summary>
    private async Task<Khoahoc> NewKhoahoc(string name, int status = 1)
    {
        var khoahoc = new Khoahoc { Name = name, CreatedBy = "Admin", Status = status, DateCreated = DateTime.Now };
        await _app.Db(db => { db.Khoahocs.Add(khoahoc); return Task.CompletedTask; });
        return khoahoc;
    }

    /// <summary>
    /// Create's return value is not used; the stored subject is found by name instead. Each name
    /// passed here must therefore be unique, or SingleAsync throws.
    /// </summary>
    private async Task<Monhoc> NewMonhoc(int idKhoahoc, string name)
    {
        await _app.New<IMonhocService>().Create(new Monhoc { IdKhoahoc = idKhoahoc, Name = name, CreatedBy = "Admin", SortOrder = 1 });
        return await _app.New<EvteDexAppDbContext>().Monhocs.SingleAsync(x => x.Name == name);
    }

    [Fact]
    public async Task Accounts_are_read_edited_and_students_paged()
    {
        var service = _app.New<IAccountPublicService>();
        var admin = await service.GetUser("Admin");
        Assert.Equal("Admin", (await service.GetUser(admin.Id)).UserName);
        // Among the seeded accounts, exactly Admin and SAdmin count as managers. Ordering by name
        // makes the check independent of query order.
        Assert.Equal(new[] { "Admin", "SAdmin" }, (await service.GetAllManager()).Select(x => x.UserName).OrderBy(x => x));

        admin.FullName = "Quản trị";
        // Edit returns 1 for an existing user and 0 for an unknown id. Reading the user back
        // through a new service shows the change was stored.
        Assert.Equal(1, await service.Edit(admin));
        Assert.Equal("Quản trị", (await _app.New<IAccountPublicService>().GetUser("Admin")).FullName);
        Assert.Equal(0, await service.Edit(new AppUser { Id = Guid.NewGuid() }));

        // Adds three students created on days 1, 2 and 3 of one month, so paging, sorting and date
        // filters below have known answers.
        await _app.Db(db =>
        {
            for (int i = 1; i <= 3; i++)
                db.AppUsers.Add(new AppUser { UserName = "hv" + i, NormalizedUserName = "HV" + i, IsStudent = true, DateCreated = new DateTime(2026, 1, i) });
            return Task.CompletedTask;
        });
        // Page 2 of size 2 in ascending date order skips hv1 and hv2 and leaves hv3. RowCount
        // still reports all 3 matches, not just the page.
        var page = await service.GetAllPaging(new GetUsersPagingRequest { SortOrder = "asc" }, 2, 2);
        Assert.Equal(3, page.RowCount);
        Assert.Equal(new[] { "hv3" }, page.Results.Select(x => x.UserName));
        // With DESC order and page size 1, the newest student, hv3, comes first.
        Assert.Equal("hv3", (await service.GetAllPaging(new GetUsersPagingRequest { SortOrder = "DESC" }, 1, 1)).Results[0].UserName);
        // Filtering by user name hv2 narrows the result to a single student.
        Assert.Single((await service.GetAllPaging(new GetUsersPagingRequest { User = "hv2" }, 1, 10)).Results);
        // Start day 2 and end day 3 match hv2 and hv3, so a student created exactly at the end
        // bound is included.
        var range = new GetUsersPagingRequest { StartDateTime = new DateTime(2026, 1, 2), EndDateTime = new DateTime(2026, 1, 3) };
        Assert.Equal(2, (await service.GetAllPaging(range, 1, 10)).RowCount);
        // With EndDateTime cleared, all 3 students match, so the start date alone does not filter.
        range.EndDateTime = null;
        Assert.Equal(3, (await service.GetAllPaging(range, 1, 10)).RowCount);

        var roles = await service.GetAllRoles();
        // Roles are returned newest CreatedDate first. The check compares the list with the same
        // list re-sorted.
        Assert.Equal(roles.OrderByDescending(x => x.CreatedDate).Select(x => x.Name), roles.Select(x => x.Name));
        // Creating an account through this service throws NotSupportedException.
        await Assert.ThrowsAsync<NotSupportedException>(() => service.Create(null));
    }

    [Fact]
    public async Task Courses_are_created_edited_deleted_and_enrolled_once()
    {
        var manage = _app.New<IKhoahocManageService>();
        // Create returns 1 on success. The second course has Status 0, which keeps it out of the
        // public listing checked below.
        Assert.Equal(1, await manage.Create(new Khoahoc { Name = "Khoá học Tiếng Việt", Price = 500, CreatedBy = "Giaovien01", Status = 1 }));
        await manage.Create(new Khoahoc { Name = "Toán", CreatedBy = "Admin", Status = 0 });
        var khoahoc = (await manage.GetbyUsername("Giaovien01")).Single();
        // The alias is the Vietnamese name lower-cased, without diacritics and hyphenated. Price
        // reads back as 0 after the course was created with 500.
        Assert.Equal(("khoa-hoc-tieng-viet", 0m), (khoahoc.SeoAlias, khoahoc.Price!.Value));

        khoahoc.Name = "Tiếng Việt nâng cao";
        await manage.Edit(khoahoc);
        // Renaming a course regenerates SeoAlias from the new name.
        Assert.Equal("tieng-viet-nang-cao", (await _app.New<IKhoahocManageService>().GetbyId(khoahoc.Id)).SeoAlias);
        // Paging can filter by a fragment of the course name and by the author's user name.
        Assert.Single((await manage.GetAllPaging(new GetKhoahocPagingRequest { TenKhoahoc = "nâng cao" }, 1, 10)).Results);
        Assert.Single((await manage.GetAllPaging(new GetKhoahocPagingRequest { Username = "Giaovien01" }, 1, 10)).Results);

        var publicService = _app.New<IKhoahocPublicService>();
        // The public listing leaves out the Status 0 course.
        Assert.DoesNotContain((await publicService.GetAllPaging(new GetKhoahocPagingRequest(), 1, 10)).Results, x => x.Name == "Toán");
        var member = await _app.New<IAccountPublicService>().GetUser("Member");
        var dangky = new KhoahocByHocvienViewModel { UserId = member.Id, KhoahocId = khoahoc.Id };
        // Before enrolling, the member is not registered for the course.
        Assert.False(publicService.CheckKhochocHocvien(member.Id, khoahoc.Id));
        // Enrolling twice still yields a single enrolment: the member is listed once and GetbyUser
        // returns one course.
        await publicService.KhoahocHocvienDangky(dangky);
        await publicService.KhoahocHocvienDangky(dangky);
        Assert.True(publicService.CheckKhochocHocvien(member.Id, khoahoc.Id));
        Assert.Equal(new[] { "Member" }, (await publicService.HocvienKhoahoc(khoahoc.Id)).Select(x => x.UserName));
        Assert.Single(await publicService.GetbyUser(member.Id));

        // After Delete, the course no longer appears in the public GetAll.
        await manage.Delete(khoahoc.Id);
        Assert.DoesNotContain(await _app.New<IKhoahocPublicService>().GetAll(), x => x.Id == khoahoc.Id);
    }

    [Fact]
    public async Task Subjects_and_lessons_are_kept_in_order_and_soft_deleted()
    {
        var khoahoc = await NewKhoahoc("Khoá Monhoc");
        var monhoc = await NewMonhoc(khoahoc.Id, "Ngữ pháp");
        await NewMonhoc(khoahoc.Id, "Chính tả");
        var monhocs = _app.New<IMonhocService>();
        // Renaming the subject regenerates its alias, e.g. Ngữ pháp cơ bản becomes
        // ngu-phap-co-ban.
        monhoc.Name = "Ngữ pháp cơ bản";
        monhoc.Image = "";
        await monhocs.Edit(monhoc);
        Assert.Equal("ngu-phap-co-ban", (await _app.New<IMonhocService>().GetbyId(monhoc.Id)).SeoAlias);
        var view = new MonhocByHocvienViewModel { UserId = Guid.NewGuid(), KhoahocId = khoahoc.Id, MonhocId = monhoc.Id };
        // Recording a student's view of a subject returns 1 the first time and 0 when the same
        // student, course and subject are recorded again.
        Assert.Equal(1, await monhocs.MonhocViewByHocvien(view));
        Assert.Equal(0, await monhocs.MonhocViewByHocvien(view));

        var baihocs = _app.New<IBaihocService>();
        // The lessons get SortOrder 2 and then 1, the reverse of creation order. The list check
        // therefore shows that lessons are ordered by SortOrder, not by insertion.
        var bai1 = await baihocs.Create(new Baihoc { IdMonhoc = monhoc.Id, Name = "Bài một", SortOrder = 2, Status = 1, Image = "a.png", VideoLink = "v1", CreatedBy = "Admin" });
        await baihocs.Create(new Baihoc { IdMonhoc = monhoc.Id, Name = "Bài hai", SortOrder = 1, Status = 1, CreatedBy = "Admin" });
        Assert.Equal("bai-mot", bai1.SeoAlias);
        Assert.Equal(new[] { "Bài hai", "Bài một" }, (await baihocs.GetbyIdMonhoc(monhoc.Id)).Select(x => x.Name));
        // A descending page of size 1 returns the lesson with the higher SortOrder, Bài một.
        Assert.Equal(new[] { "Bài một" }, (await baihocs.GetAllPaging(new GetBaihocPagingRequest { IdMonhoc = monhoc.Id, SortOrder = "desc" }, 1, 1)).Results.Select(x => x.Name));

        // An empty Image on Edit keeps the stored image, while the new VideoLink replaces the old
        // one.
        await baihocs.Edit(new Baihoc { Id = bai1.Id, IdMonhoc = monhoc.Id, Name = "Bài 1", Image = "", VideoLink = "v2" });
        var edited = await _app.New<IBaihocService>().GetbyId(bai1.Id);
        Assert.Equal(("a.png", "v2"), (edited.Image, edited.VideoLink));
        Assert.Equal("v2", await baihocs.GetLinkbaihoc(bai1.Id));
        // GetLinkbaihoc gives an empty string, not null, for an unknown lesson id.
        Assert.Equal("", await baihocs.GetLinkbaihoc(-1));

        var hoc = new BaihocByHocvienViewModel { UserId = Guid.NewGuid(), KhoahocId = khoahoc.Id, MonhocId = monhoc.Id, BaihocId = bai1.Id };
        // Like the subject view, a lesson view is recorded once: the first call returns 1 and a
        // repeat returns 0.
        Assert.Equal(1, await baihocs.BaihocViewByHocvien(hoc));
        Assert.Equal(0, await baihocs.BaihocViewByHocvien(hoc));

        // After the lesson and its subject are deleted, the subject's lesson list keeps only Bài
        // hai, and the course lists only Chính tả.
        await baihocs.Delete(bai1.Id);
        await monhocs.Delete(monhoc.Id);
        Assert.Single(await _app.New<IBaihocService>().GetbyIdMonhoc(monhoc.Id));
        Assert.Equal(new[] { "Chính tả" }, (await _app.New<IMonhocService>().GetbyIdKhoahoc(khoahoc.Id)).Select(x => x.Name));
    }

    [Fact]
    public async Task Question_banks_count_their_questions_and_questions_keep_their_answers()
    {
        var banks = _app.New<INganhangService>();
        var bank = await banks.Create(new NganhangCauhoi { Name = "Ngân hàng Toán", CreatedBy = "Giaovien01", Image = "b.png" });
        // The count does not go below 0: up, down, down leaves Socauhoi at 0, and one more up
        // makes it 1.
        await banks.CountUpSocauhoi(bank.Id);
        await banks.CountdownSocauhoi(bank.Id);
        await banks.CountdownSocauhoi(bank.Id);
        Assert.Equal(0, (await _app.New<INganhangService>().GetbyId(bank.Id)).Socauhoi);
        await banks.CountUpSocauhoi(bank.Id);
        Assert.Equal(1, (await _app.New<INganhangService>().GetbyId(bank.Id)).Socauhoi);
        // Edit with an empty Image keeps b.png and rebuilds the alias from the new name.
        await banks.Edit(new NganhangCauhoi { Id = bank.Id, Name = "Ngân hàng Đại số", Image = "" });
        var edited = await _app.New<INganhangService>().GetbyId(bank.Id);
        Assert.Equal(("ngan-hang-dai-so", "b.png"), (edited.SeoAlias, edited.Image));

        var cauhois = _app.New<ICauhoiService>();
        // The stored answers follow the DapAnModel list: one DapanDung of 2 gives the single
        // answer 2. A question created with an empty list has no answer, so GetDapanbyIdCauhoi
        // returns null for it.
        var cau1 = await cauhois.Create(new CauhoiModel { NgahangcauhoiId = bank.Id, Noidung = "1+1?", Dapan1 = "2", Dapan2 = "3", Status = 1 }, new List<DapAnModel> { new() { DapanDung = "2" } });
        var cau2 = await cauhois.Create(new CauhoiModel { NgahangcauhoiId = bank.Id, Noidung = "2+2?", Status = 1 }, new List<DapAnModel>());
        Assert.Equal(new[] { "2" }, (await cauhois.GetListDapanbyIdCauhoi(cau1.Id)).Select(x => x.Dapan1));
        Assert.Equal("2", (await cauhois.GetDapanbyIdCauhoi(cau1.Id)).Dapan1);
        Assert.Null(await cauhois.GetDapanbyIdCauhoi(cau2.Id));
        // GetDapanbyDapAn reports whether any stored answer equals the given text.
        Assert.True(await cauhois.GetDapanbyDapAn("2"));

        cau1.Noidung = "1+2?";
        // Editing with a new answer list replaces the old answers: only 3 remains, and no stored
        // answer equals 2 any more.
        await cauhois.Edit(cau1, new List<DapAnModel> { new() { DapanDung = "3" } });
        Assert.Equal(new[] { "3" }, (await _app.New<ICauhoiService>().GetListDapanbyIdCauhoi(cau1.Id)).Select(x => x.Dapan1));
        Assert.False(await cauhois.GetDapanbyDapAn("2"));

        // Delete returns 1 for an existing question and 0 for an unknown id, after which only the
        // second question remains in the bank.
        Assert.Equal(1, await cauhois.Delete(cau1.Id));
        Assert.Equal(0, await cauhois.Delete(-1));
        Assert.Equal(new[] { "2+2?" }, (await _app.New<ICauhoiService>().GetbyNganhang(bank.Id)).Select(x => x.Noidung));

        // A deleted bank disappears from GetAll, and GetbyUsername for its author then returns
        // nothing.
        await banks.Delete(bank.Id);
        Assert.DoesNotContain(await _app.New<INganhangService>().GetAll(), x => x.Id == bank.Id);
        Assert.Empty(await banks.GetbyUsername("Giaovien01"));
    }

    [Fact]
    public async Task Provinces_are_listed_by_id()
    {
        // Provinces inserted as ids 2 then 1 come back sorted by id. GetById returns null for an
        // id with no row.
        await _app.Db(db => { db.Provinces.AddRange(new Province { Id = 2, Name = "Huế" }, new Province { Id = 1, Name = "Hà Nội" }); return Task.CompletedTask; });
        var service = _app.New<IProvinceService>();
        Assert.Equal(new[] { "Hà Nội", "Huế" }, (await service.GetAll()).Select(x => x.Name));
        Assert.Equal("Huế", service.GetById(2).Name);
        Assert.Null(service.GetById(3));
    }

    [Fact]
    public async Task Discussions_are_posted_edited_paged_and_answered()
    {
        var service = _app.New<ITraodoiService>();
        // Two discussions in course 1, under subjects 2 and 3, let the filters below be checked
        // per subject.
        var first = await service.Create(new TraodoiMonhoc { KhoahocId = 1, MonhocId = 2, UserName = "Member", Noidung = "Hỏi 1" });
        await service.Create(new TraodoiMonhoc { KhoahocId = 1, MonhocId = 3, UserName = "Member", Noidung = "Hỏi 2" });
        // An Edit carrying only Id and Noidung updates the text, which GetAllByMonhoc then returns
        // for course 1, subject 2.
        await service.Edit(new TraodoiMonhoc { Id = first.Id, Noidung = "Hỏi 1 sửa" });
        Assert.Equal(new[] { "Hỏi 1 sửa" }, (await _app.New<ITraodoiService>().GetAllByMonhoc(1, 2, "asc")).Select(x => x.Noidung));
        Assert.Equal(1, (await service.GetAllPaging(new GetTraodoiRequest { IdKhoahoc = 1, IdMonhoc = 3 }, 1, 10)).RowCount);
        // Without IdMonhoc, paging counts both discussions of course 1.
        Assert.Equal(2, (await service.GetAllPaging(new GetTraodoiRequest { IdKhoahoc = 1 }, 1, 10)).RowCount);

        var replyId = Guid.NewGuid();
        // The reply is inserted with raw SQL. With ExecuteSqlAsync, the interpolated values are
        // sent as parameters rather than spliced into the text.
        await _app.Db(db => db.Database.ExecuteSqlAsync($"INSERT INTO TraloiTraodoi (Id, TraodoiMonhocId, UserName, Noidung, Status, DateCreated, LikeCount, ViewCount) VALUES ({replyId}, {first.Id}, 'Giaovien01', 'Trả lời', 1, {DateTime.Now}, 0, 0)"));
        Assert.Equal("Trả lời", (await service.GetTraloitraodoi(replyId)).Noidung);
        // An unknown reply id gives null.
        Assert.Null(await service.GetTraloitraodoi(Guid.NewGuid()));

        // Replies are cleared first, after which deleting the discussion returns 1.
        await _app.Db(db => db.Database.ExecuteSqlAsync($"DELETE FROM TraloiTraodoi"));
        Assert.Equal(1, await service.Delete(first.Id));
    }
}
