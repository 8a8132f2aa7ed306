/*
 * Configures and starts the web app: EF Core on SQLite, Identity with a custom claims factory,
 * scoped application services, MVC with a global ActionFilter, session, and the exam worker.
 * Before serving, it applies pending migrations and seeds users and roles in a short-lived scope.
 * It then builds the middleware pipeline in this order: static files, routing, session,
 * authentication, authorization.
 */
using DorroTia.Application.Account;
using DorroTia.Application.AutoMapper;
using DorroTia.Application.BaihocApp;
using DorroTia.Application.CauhoiApp;
using DorroTia.Application.Categories.Service;
using DorroTia.Application.Diachi;
using DorroTia.Application.Interfaces;
using DorroTia.Application.KhoaHocApp;
using DorroTia.Application.Kythi;
using DorroTia.Application.MonhocApp;
using DorroTia.Application.News;
using DorroTia.Application.Nganhang;
using DorroTia.Application.Product;
using DorroTia.Application.System;
using DorroTia.Application.TaskWorker;
using DorroTia.Application.Traodoi;
using DorroTia.Application.VanBan;
using DorroTia.Authorization;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Extensions;
using DorroTia.NormeRio.Filters;
using DorroTia.NormeRio.Services;
using DorroTia.Utilities.Utils;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Hosting;

var builder = WebApplication.CreateBuilder(args);
var services = builder.Services;

// Uses the connection string named DefaultConnection; the context is registered as scoped, one per
// request.
services.AddDbContext<EvteDexAppDbContext>(options =>
    options.UseSqlite(builder.Configuration.GetConnectionString("DefaultConnection")));
// The seeded passwords have no digit and no lower-case letter.
services.AddIdentity<AppUser, AppRole>(options =>
    {
        options.Password.RequireDigit = false;
        options.Password.RequireLowercase = false;
    })
    .AddEntityFrameworkStores<EvteDexAppDbContext>()
    .AddDefaultTokenProviders()
    .AddClaimsPrincipalFactory<AppClaimsPrincipalFactory>();
// Unauthenticated requests go to the account login page, and forbidden ones go to the plain
// /AccessDenied page mapped below.
services.ConfigureApplicationCookie(options =>
{
    options.LoginPath = "/Account/Login";
    options.AccessDeniedPath = "/AccessDenied";
});

services.AddScoped<IAccountPublicService, AccountPublicService>();
services.AddScoped<IBaihocService, BaihocService>();
services.AddScoped<ICauhoiService, CauhoiService>();
services.AddScoped<IProvinceService, ProvinceService>();
services.AddScoped<IKhoahocManageService, KhoahocManageService>();
services.AddScoped<IKhoahocPublicService, KhoahocPublicService>();
services.AddScoped<IKythiService, KythiService>();
services.AddScoped<IMonhocService, MonhocService>();
services.AddScoped<INewsCategoryService, NewsCategoryService>();
services.AddScoped<INewsFileService, NewsFileService>();
services.AddScoped<INewsService, NewsService>();
services.AddScoped<INganhangService, NganhangService>();
services.AddScoped<ISystemLogMangeService, SystemLogMangeService>();
services.AddScoped<ISystemLogPublicService, SystemLogPublicService>();
services.AddScoped<ITaskWorkerService, TaskWorkerService>();
services.AddScoped<ITraodoiService, TraodoiService>();
services.AddScoped<IVanbanFilesService, VanbanFilesService>();
services.AddScoped<IVanbanLoaiService, VanbanLoaiService>();
services.AddScoped<IVanbanService, VanbanService>();
services.AddScoped<IVanbanViewService, VanbanViewService>();
services.AddScoped<IProductCategoryService, ProductCategoryService>();
services.AddScoped<IProductService, ProductService>();
services.AddScoped<IRoleService, RoleService>();
// Because the handler is registered as IAuthorizationHandler, the authorization service runs it
// during every authorization check.
services.AddScoped<IAuthorizationHandler, BaseResourceAuthorizationHandler>();
// A single FillterIpSerivce instance is shared by all requests.
services.AddSingleton<FillterIpSerivce>();
services.AddAutoMapper(typeof(DomainProfile));

// Session state needs a distributed cache. The in-memory one keeps sessions in this process only,
// so they are lost on restart.
services.AddDistributedMemoryCache();
services.AddSession();
services.AddControllersWithViews(options => options.Filters.Add<ActionFilter>())
    .AddJsonOptions(options => options.JsonSerializerOptions.PropertyNamingPolicy = null);
services.AddMinResponse();
// KythiWorker starts with the host and runs until shutdown.
services.AddHostedService<KythiWorker>();

var app = builder.Build();

// Migration and seeding finish before the app accepts requests. Their scope is disposed
// afterwards, so that context is never reused.
using (var scope = app.Services.CreateScope())
{
    var context = scope.ServiceProvider.GetRequiredService<EvteDexAppDbContext>();
    // Migration runs before seeding so that the Identity tables the seeder writes to already
    // exist.
    context.Database.Migrate();
    await DataSeedingInitializer.UserAddRolesSeedAsync(
        scope.ServiceProvider.GetRequiredService<UserManager<AppUser>>(),
        scope.ServiceProvider.GetRequiredService<RoleManager<AppRole>>(),
        context);
}

// Outside Development, unhandled exceptions are handled by re-executing the request at
// /Home/Error.
if (!app.Environment.IsDevelopment())
{
    app.UseExceptionHandler("/Home/Error");
}
app.UseStaticFiles();
app.UseRouting();
// Session sits after routing and before authentication, so authentication and the MVC actions and
// filters after it can read it.
app.UseSession();
// Authentication runs before authorization so the user from the cookie is known when policies are
// checked.
app.UseAuthentication();
app.UseAuthorization();
app.UseMinResponse();

// Plain pages outside MVC, so ActionFilter never redirects them again.
app.MapGet("/Maintenance", () => Results.Content("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Bảo trì</title></head><body><h1>Hệ thống đang bảo trì</h1></body></html>", "text/html; charset=utf-8"));
app.MapGet("/AccessDenied", () => Results.Content("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Không có quyền</title></head><body><h1>Bạn không có quyền truy cập trang này</h1><p><a href=\"/Account/Login\">Đăng nhập</a></p></body></html>", "text/html; charset=utf-8"));
// The areas route is mapped first, so a URL whose first segment names an existing area reaches
// that area before the default route can claim it.
app.MapControllerRoute("areas", "{area:exists}/{controller=Home}/{action=Index}/{id?}");
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");

app.Run();
