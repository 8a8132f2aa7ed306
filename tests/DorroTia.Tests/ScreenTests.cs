/*
 * Drives the admin screens over HTTP as the seeded Admin: subjects and their lessons, question
 * banks and their questions, user lists, logs, pages and the lecturer page. Forms go through
 * TestApp.Post. Grids are read through LoadData, which sends the server-side request that
 * DataTables posts and parses the JSON reply. Page decodes HTML entities, so Vietnamese text can
 * be compared as plain characters. Totals such as 3 subjects or 2 banks count every row in the
 * table, so they hold only while no other test in this class adds such rows.
 */
using System.Net;
using System.Text.Json;
using DorroTia.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Tests;

/// <summary>
/// The portal's admin screens, signed in.
/// </summary>
public class ScreenTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public ScreenTests(TestApp app) => _app = app;

    /// <summary>
    /// Posts what the page's DataTables sends: its columns (Id not searchable) and, if given, one order.
    /// </summary>
    private static async Task<JsonElement> LoadData(HttpClient client, string url, int start, int length, string search, int? orderColumn = null, string dir = "asc")
    {
        // The grid must echo "draw" back, and the test checks it. "start" is the row offset,
        // "length" is the page size and "search[value]" is the global search text.
        var fields = new Dictionary<string, string> { ["draw"] = "7", ["start"] = start.ToString(), ["length"] = length.ToString(), ["search[value]"] = search };
        // The subject grid and the bank grid send different column layouts. In each, the last
        // column carries only its index as data.
        var columns = url.StartsWith("/monhoc") ? new[] { "Id", "Name", "NameKhoahoc", "3" } : new[] { "Id", "Alias", "Name", "Socauhoi", "CreatedBy", "5" };
        // Column 0 (Id) is sent as not searchable, so the global search never matches on Id.
        for (int n = 0; n < columns.Length; n++)
            (fields[$"columns[{n}][data]"], fields[$"columns[{n}][searchable]"]) = (columns[n], n == 0 ? "false" : "true");
        // The order is given by column index, so 2 means Name in the bank layout.
        if (orderColumn != null)
            (fields["order[0][column]"], fields["order[0][dir]"]) = (orderColumn.ToString()!, dir);
        var response = await client.PostAsync(url, new FormUrlEncodedContent(fields));
        // The body is parsed whatever the status code, so an error page shows up as a JSON parse
        // failure.
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    private static async Task<string> Page(HttpClient client, string url) => WebUtility.HtmlDecode(await client.GetStringAsync(url));

    [Fact]
    public async Task Subjects_and_their_lessons_are_managed_through_the_screens()
    {
        // The course is added straight to the database so that subjects can point to its Id
        // through IdKhoahoc.
        var khoahoc = new Khoahoc { Name = "Tiếng Việt", Status = 1, DateCreated = DateTime.Now };
        await _app.Db(db => { db.Khoahocs.Add(khoahoc); return Task.CompletedTask; });
        var client = await _app.SignIn("Admin", TestApp.AdminPassword);
        // Each valid create redirects to the /Monhoc list.
        foreach (var name in new[] { "Ngữ pháp", "Chính tả", "Tập đọc" })
            Assert.Equal("/Monhoc", (await TestApp.Post(client, "/Monhoc/Create", "/Monhoc/Create", new() { ["Name"] = name, ["IdKhoahoc"] = khoahoc.Id.ToString(), ["SortOrder"] = "1" })).Headers.Location!.OriginalString);

        // A blank Name brings the form back with the validation message and adds no row, so the
        // count stays 3.
        var blank = await TestApp.Post(client, "/Monhoc/Create", "/Monhoc/Create", new() { ["Name"] = "", ["IdKhoahoc"] = khoahoc.Id.ToString() });
        Assert.Contains("The Name field is required.", await blank.Content.ReadAsStringAsync());
        Assert.Equal(3, await _app.New<Data.EvteDexAppDbContext>().Monhocs.CountAsync());

        // An offset of 1 and a page size of 1 return one row. The draw value is echoed, and both
        // total and filtered are 3.
        var all = await LoadData(client, "/monhoc/LoadData", 1, 1, "");
        Assert.Equal(("7", 3, 3, 1), (all.GetProperty("draw").GetString(), all.GetProperty("recordsTotal").GetInt32(), all.GetProperty("recordsFiltered").GetInt32(), all.GetProperty("data").GetArrayLength()));
        // The lower-case search "tiếng việt" matches the course name of all three subjects, so the
        // search ignores case and covers NameKhoahoc.
        Assert.Equal(3, (await LoadData(client, "/monhoc/LoadData", 0, 10, "tiếng việt")).GetProperty("recordsFiltered").GetInt32());
        // "ngữ" matches one subject. Its row carries the course name, and the stored CreatedBy is
        // the signed-in Admin.
        var found = await LoadData(client, "/monhoc/LoadData", 0, 10, "ngữ");
        var row = found.GetProperty("data")[0];
        Assert.Equal((1, "Ngữ pháp", "Tiếng Việt", "Admin"), (found.GetProperty("recordsFiltered").GetInt32(), row.GetProperty("Name").GetString(), row.GetProperty("NameKhoahoc").GetString(),
            (await _app.New<Data.EvteDexAppDbContext>().Monhocs.SingleAsync(x => x.Name == "Ngữ pháp")).CreatedBy));
        var id = row.GetProperty("Id").GetInt32();

        // The edit sets SoBaihoc to 4, and the grid then shows that value.
        await TestApp.Post(client, $"/monhoc/Edit/{id}", $"/monhoc/Edit/{id}", new() { ["Name"] = "Ngữ pháp nâng cao", ["IdKhoahoc"] = khoahoc.Id.ToString(), ["SoBaihoc"] = "4" });
        Assert.Equal(4, (await LoadData(client, "/monhoc/LoadData", 0, 10, "nâng cao")).GetProperty("data")[0].GetProperty("SoBaihoc").GetInt32());

        // Creating a lesson redirects to the lesson list of its subject.
        Assert.Equal($"/baihoc/{id}", (await TestApp.Post(client, $"/baihoc/Create/{id}", $"/baihoc/Create/{id}", new() { ["Name"] = "Bài 1", ["SortOrder"] = "1" })).Headers.Location!.OriginalString);
        await TestApp.Post(client, $"/baihoc/Create/{id}", $"/baihoc/Create/{id}", new() { ["Name"] = "Bài 2", ["SortOrder"] = "2" });
        // A blank lesson name brings the form back with the validation message.
        Assert.Contains("The Name field is required.", await (await TestApp.Post(client, $"/baihoc/Create/{id}", $"/baihoc/Create/{id}", new() { ["Name"] = "" })).Content.ReadAsStringAsync());
        var lessons = await Page(client, $"/baihoc/{id}");
        Assert.Contains("Bài 1", lessons);
        var bai1 = await _app.New<Data.EvteDexAppDbContext>().Baihocs.SingleAsync(x => x.Name == "Bài 1");
        // GET on Delete shows a confirmation page with the lesson's name. The POST after it
        // removes the lesson and redirects to the list.
        Assert.Contains("Bài 1", await Page(client, $"/Baihoc/Delete/{bai1.Id}"));
        Assert.Equal($"/baihoc/{id}", (await TestApp.Post(client, $"/Baihoc/Delete/{bai1.Id}", $"/Baihoc/Delete/{bai1.Id}", new())).Headers.Location!.OriginalString);
        lessons = await Page(client, $"/baihoc/{id}");
        Assert.DoesNotContain("Bài 1", lessons);
        Assert.Contains("Bài 2", lessons);

        await TestApp.Post(client, $"/monhoc/Delete/{id}", $"/monhoc/Delete/{id}", new());
        // Deleting one of the three subjects leaves a total of 2.
        Assert.Equal(2, (await LoadData(client, "/monhoc/LoadData", 0, 10, "")).GetProperty("recordsTotal").GetInt32());
    }

    [Fact]
    public async Task Question_banks_are_managed_searched_ordered_and_their_questions_listed()
    {
        var client = await _app.SignIn("Admin", TestApp.AdminPassword);
        foreach (var name in new[] { "Toán", "Văn" })
            await TestApp.Post(client, "/NganhangCauhoi/Create", "/NganhangCauhoi/Create", new() { ["Name"] = name, ["Alias"] = "NH-" + name });
        // A blank Name brings the form back with the validation message.
        Assert.Contains("The Name field is required.", await (await TestApp.Post(client, "/NganhangCauhoi/Create", "/NganhangCauhoi/Create", new() { ["Name"] = "" })).Content.ReadAsStringAsync());

        // "văn" filters the two banks down to one. A new bank reports Socauhoi 0, and CreatedBy is
        // the signed-in Admin.
        var found = await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "văn");
        var row = found.GetProperty("data")[0];
        Assert.Equal((2, 1, "NH-Văn", 0, "Admin"), (found.GetProperty("recordsTotal").GetInt32(), found.GetProperty("recordsFiltered").GetInt32(),
            row.GetProperty("Alias").GetString(), row.GetProperty("Socauhoi").GetInt32(), row.GetProperty("CreatedBy").GetString()));
        var id = row.GetProperty("Id").GetInt32();
        // An offset of 1 and a page size of 1 return exactly one row.
        Assert.Equal(1, (await LoadData(client, "/NganhangCauhoi/LoadData", 1, 1, "")).GetProperty("data").GetArrayLength());
        // "nh-to" matches the Alias "NH-Toán" regardless of case, so the search covers Alias as
        // well as Name.
        Assert.Equal("Toán", (await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "nh-to")).GetProperty("data")[0].GetProperty("Name").GetString());
        IEnumerable<string> Names(JsonElement x) => x.GetProperty("data").EnumerateArray().Select(r => r.GetProperty("Name").GetString()!);
        // Ordering on column 2, which is Name, lists the banks ascending and then descending.
        Assert.Equal(new[] { "Toán", "Văn" }, Names(await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "", 2, "asc")));
        Assert.Equal(new[] { "Văn", "Toán" }, Names(await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "", 2, "desc")));

        await TestApp.Post(client, $"/NganhangCauhoi/Edit/{id}", $"/NganhangCauhoi/Edit/{id}", new() { ["Name"] = "Ngữ văn", ["Alias"] = "NH-NV" });
        Assert.Equal("Ngữ văn", (await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "ngữ")).GetProperty("data")[0].GetProperty("Name").GetString());

        // The question is added straight to the database. /Cauhoi/{id} must list the questions of
        // that bank.
        await _app.Db(db => { db.Cauhois.Add(new Cauhoi { NgahangcauhoiId = id, Noidung = "Tác giả Truyện Kiều?", Dapan1 = "Nguyễn Du", Status = 1 }); return Task.CompletedTask; });
        Assert.Contains("Tác giả Truyện Kiều?", await Page(client, $"/Cauhoi/{id}"));

        await TestApp.Post(client, $"/NganhangCauhoi/Delete/{id}", $"/NganhangCauhoi/Delete/{id}", new());
        // Deleting one of the two banks leaves a total of 1.
        Assert.Equal(1, (await LoadData(client, "/NganhangCauhoi/LoadData", 0, 10, "")).GetProperty("recordsTotal").GetInt32());
    }

    [Fact]
    public async Task User_lists_logs_lecturers_and_pages_answer_with_their_rows()
    {
        var client = await _app.SignIn("Admin", TestApp.AdminPassword);
        // Giaovien01 appears on /User/Giaovien but not on /User/Hocvien.
        Assert.Contains("Giaovien01", await Page(client, "/User/Giaovien"));
        Assert.DoesNotContain("Giaovien01", await Page(client, "/User/Hocvien"));
        // The log page shows the current year.
        Assert.Contains(DateTime.Today.Year.ToString(), await Page(client, "/log"));
        Assert.Contains("Index", await Page(client, "/Pages"));

        await _app.Db(db =>
        {
            // One log is dated now and mentions "môn". The other is dated in an earlier year and
            // lacks that word, so only the first fits both filters below.
            db.SystemLogs.Add(new SystemLog { Id = Guid.NewGuid(), Name = "Xoá", Content = "Xoá môn học", DateCreated = DateTime.Now });
            db.SystemLogs.Add(new SystemLog { Id = Guid.NewGuid(), Name = "Sửa", Content = "Sửa bài học", DateCreated = new DateTime(2024, 3, 1) });
            return Task.CompletedTask;
        });
        // The keyword and the current year together keep only "Xoá". The JSON uses the property
        // names Results and RowCount.
        var logs = JsonDocument.Parse(await client.GetStringAsync($"/SystemLog/GetAllPaging?keyword=môn&year={DateTime.Today.Year}&page=1&pageSize=10")).RootElement;
        Assert.Equal("Xoá", logs.GetProperty("Results")[0].GetProperty("Name").GetString());
        Assert.Equal(1, logs.GetProperty("RowCount").GetInt32());

        // The page answers OK before any AppConfig row exists. It then shows the value stored
        // under the key "Giangvien".
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Education/Home/Giangvien")).StatusCode);
        await _app.Db(db => { db.AppConfigs.Add(new AppConfig { Key = "Giangvien", Value = "<p>Thầy Nguyễn Văn A</p>" }); return Task.CompletedTask; });
        Assert.Contains("Thầy Nguyễn Văn A", await Page(client, "/Education/Home/Giangvien"));
    }
}
