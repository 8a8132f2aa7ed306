/*
 * Checks startup seeding, sign-in, the request filter's redirects, the resource authorization
 * handler and HTML minification against the shared TestApp. Tests that touch users, functions or
 * permissions change the data through the fixture and then request pages with a signed-in client.
 * The maintenance test builds its own TestApp, so its setting never reaches the shared fixture.
 */
using System.Net;
using DorroTia.Application.Interfaces;
using DorroTia.Authorization;
using DorroTia.Data;
using DorroTia.Data.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Claims;

namespace DorroTia.Tests;

/// <summary>
/// Start and seeding, sign-in, ActionFilter rules, authorization handler, minification.
/// </summary>
public class StartTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public StartTests(TestApp app) => _app = app;

    [Fact]
    public async Task Start_seeds_roles_accounts_and_course_categories_once()
    {
        // Reading Services starts the derived host and runs startup again, so the exact counts
        // below show that a second start added no duplicates.
        using (var second = _app.WithWebHostBuilder(_ => { }))
            Assert.NotNull(second.Services);
        await _app.Use<int>(async sp =>
        {
            var db = sp.GetRequiredService<EvteDexAppDbContext>();
            var users = sp.GetRequiredService<UserManager<AppUser>>();
            Assert.Equal(10, await db.AppRoles.CountAsync());
            // Ordering by Code gives a fixed order for comparing the two seeded category names.
            Assert.Equal(new[] { "Đào tạo trực tuyến", "Khoá học miễn phí" }, await db.KhoahocCategories.OrderBy(x => x.Code).Select(x => x.Name).ToArrayAsync());
            var expected = new Dictionary<string, string> { ["SAdmin"] = "SuperAdmin", ["Admin"] = "Admin", ["Member"] = "Member", ["Saler"] = "Saler", ["Giaovien01"] = "Teacher" };
            // Each seeded account must hold exactly one role, matching the listed name.
            foreach (var (name, role) in expected)
                Assert.Equal(new[] { role }, await users.GetRolesAsync(await users.FindByNameAsync(name)));
            return 0;
        });
    }

    [Fact]
    public async Task Admin_signs_in_and_opens_users_page()
    {
        var client = await _app.SignIn("Admin", TestApp.AdminPassword);
        var response = await client.GetAsync("/User");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("/User/Giaovien", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Anonymous_visit_goes_to_login_and_a_wrong_password_is_refused()
    {
        var client = _app.Client();
        var response = await client.GetAsync("/User");
        // The redirect carries the requested page as a query string, so only the start of the path
        // is compared.
        Assert.StartsWith("/Account/Login", response.Headers.Location!.PathAndQuery);

        response = await TestApp.Post(client, "/Account/Login", "/Account/Login", new() { ["userName"] = "Admin", ["password"] = "wrong" });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // A wrong password re-renders the login page with status 200 and an error text. The client
        // stays signed out, so /log still redirects.
        Assert.Contains("không đúng", WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync()));
        Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync("/log")).StatusCode);
    }

    [Fact]
    public async Task Closed_site_sends_every_page_to_maintenance()
    {
        // A separate TestApp keeps the closed-site setting away from the fixture the other tests
        // share.
        using var closed = new TestApp();
        closed.Settings["Site_Close_Maintenance"] = "1";
        var client = closed.Client();
        foreach (var url in new[] { "/", "/Account/Login", "/san-pham.html" })
            Assert.Equal("/Maintenance", (await client.GetAsync(url)).Headers.Location!.OriginalString);
        // The maintenance page itself must answer 200, or the redirect would loop.
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Maintenance")).StatusCode);
    }

    [Fact]
    public async Task Inactive_user_goes_to_access_denied()
    {
        await _app.Use<int>(async sp =>
        {
            var users = sp.GetRequiredService<UserManager<AppUser>>();
            var user = new AppUser { UserName = "Nghiviec", FullName = "Nghỉ việc", Status = Data.Enums.Status.Inactive };
            Assert.True((await users.CreateAsync(user, "<DEFAULT_USER_PASSWORD>")).Succeeded);
            return 0;
        });
        // The inactive account can still sign in, but the next protected request sends it to
        // /AccessDenied.
        var client = await _app.SignIn("Nghiviec");
        Assert.Equal("/AccessDenied", (await client.GetAsync("/log")).Headers.Location!.OriginalString);
    }

    [Fact]
    public async Task Member_opening_a_create_page_goes_to_access_denied()
    {
        var client = await _app.SignIn("Member");
        // A member is refused a Create action but may still open /log.
        Assert.Equal("/AccessDenied", (await client.GetAsync("/Monhoc/Create")).Headers.Location!.OriginalString);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/log")).StatusCode);
    }

    [Fact]
    public async Task Teacher_needs_a_grant_for_a_page_listed_in_functions()
    {
        // Once SystemLog/Index is listed as a function, opening /log needs a grant for that
        // teacher.
        var function = new Function { Name = "Log", Controller = "SystemLog", Action = "Index" };
        await _app.Db(db => { db.Functions.Add(function); return Task.CompletedTask; });
        var client = await _app.SignIn("Giaovien01");
        Assert.Equal("/AccessDenied", (await client.GetAsync("/log")).Headers.Location!.OriginalString);

        await _app.Db(async db =>
        {
            var teacher = await db.AppUsers.SingleAsync(x => x.UserName == "Giaovien01");
            db.FunctionsForUsers.Add(new FunctionsForUser { FunctionId = function.Id, UserId = teacher.Id });
        });
        // The same client is allowed right after the grant row is added, so the grant is checked
        // on each request.
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/log")).StatusCode);
    }

    [Fact]
    public async Task Resource_handler_grants_with_a_permission_row_or_to_admin()
    {
        await _app.Db(async db =>
        {
            var saler = await db.AppRoles.SingleAsync(x => x.Name == "Saler");
            // Saler gets Update enabled and Delete disabled on Product, which sets up the four
            // cases below.
            db.RolePermissions.Add(new RolePermission { RoleId = saler.Id, ControllerName = "Product", ActionName = "Update", IsEnable = true });
            db.RolePermissions.Add(new RolePermission { RoleId = saler.Id, ControllerName = "Product", ActionName = "Delete", IsEnable = false });
        });
        async Task<bool> Allowed(string roles, Microsoft.AspNetCore.Authorization.Infrastructure.OperationAuthorizationRequirement operation) =>
            await _app.Use(async sp =>
            {
                // Roles arrive as one "Roles" claim separated by semicolons, and "Product" is the
                // resource matched against ControllerName.
                var user = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim("Roles", roles) }, "test"));
                var context = new AuthorizationHandlerContext(new[] { operation }, user, "Product");
                await new BaseResourceAuthorizationHandler(sp.GetRequiredService<IRoleService>()).HandleAsync(context);
                return context.HasSucceeded;
            });
        // Member;Saler passes Update through the Saler row and fails Delete because that row is
        // disabled. Member alone has no row, and Admin passes without any row.
        Assert.True(await Allowed("Member;Saler", Operations.Update));
        Assert.False(await Allowed("Member;Saler", Operations.Delete));
        Assert.False(await Allowed("Member", Operations.Update));
        Assert.True(await Allowed("Admin", Operations.Delete));
    }

    [Fact]
    public async Task Pages_come_back_minified()
    {
        var html = await _app.Client().GetStringAsync("/Account/Login");
        // Minified output drops the quotes around the attribute value and the indented line
        // breaks.
        Assert.Contains("<html lang=vi>", html);
        Assert.DoesNotContain("\n    <", html);
    }
}
