/*
 * Binds every entity to the database through Entity Framework Core; the services take this context
 * in their constructors and build their queries from its DbSets. Options, including the database
 * provider, come from the caller and pass straight to the base class, which also supplies the
 * Identity tables. A single instance is not meant for concurrent use, so each service works only
 * with the context it was given.
 */
using System;
using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using DorroTia.Data.Entities;

namespace DorroTia.Data
{
    /// <summary>
    /// The one context of the program: Identity of AppUser/AppRole with Guid keys, and a DbSet for
    /// every entity class.
    /// </summary>
    public class EvteDexAppDbContext : IdentityDbContext<AppUser, AppRole, Guid>
    {
        /// <summary>
        /// No model configuration happens here; the migration shows a model built from conventions
        /// and data annotations alone.
        /// </summary>
        public EvteDexAppDbContext(DbContextOptions<EvteDexAppDbContext> options) : base(options)
        {
        }

        /// <summary>
        /// AppUsers and AppRoles map to the same AspNetUsers and AspNetRoles tables as the Users
        /// and Roles sets the Identity base class already exposes, so both names reach the same
        /// rows.
        /// </summary>
        public DbSet<AppUser> AppUsers { get; set; }
        public DbSet<AppRole> AppRoles { get; set; }
        public DbSet<AppConfig> AppConfigs { get; set; }
        /// <summary>
        /// A set's property name becomes its table name unless the entity has a Table attribute;
        /// Baihoc, Cauhoi, Ketquathi, Khoahoc and KyThi use one to get singular names.
        /// </summary>
        public DbSet<Baihoc> Baihocs { get; set; }
        public DbSet<Cauhoi> Cauhois { get; set; }
        public DbSet<DapAn> DapAns { get; set; }
        public DbSet<Dethi> Dethis { get; set; }
        public DbSet<Function> Functions { get; set; }
        public DbSet<FunctionsForUser> FunctionsForUsers { get; set; }
        public DbSet<HocvienBaihoc> HocvienBaihocs { get; set; }
        public DbSet<HocvienKhoahoc> HocvienKhoahocs { get; set; }
        public DbSet<HocvienMonhoc> HocvienMonhocs { get; set; }
        public DbSet<Ketquathi> Ketquathis { get; set; }
        public DbSet<Khoahoc> Khoahocs { get; set; }
        public DbSet<KhoahocCategory> KhoahocCategories { get; set; }
        public DbSet<KyThi> KyThis { get; set; }
        public DbSet<Menu> Menus { get; set; }
        public DbSet<Monhoc> Monhocs { get; set; }
        public DbSet<News> News { get; set; }
        public DbSet<NewsCategory> NewsCategories { get; set; }
        public DbSet<NewsComment> NewsComments { get; set; }
        public DbSet<NewsFile> NewsFiles { get; set; }
        public DbSet<NganhangCauhoi> NganhangCauhois { get; set; }
        public DbSet<Nganhdaotao> Nganhdaotaos { get; set; }
        public DbSet<Note> Notes { get; set; }
        public DbSet<Page> Pages { get; set; }
        /// <summary>
        /// Products and ProductCategories are the sets ProductService and ProductCategoryService
        /// query.
        /// </summary>
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductCategory> ProductCategories { get; set; }
        public DbSet<ProductComment> ProductComments { get; set; }
        public DbSet<Province> Provinces { get; set; }
        /// <summary>
        /// RoleService joins RolePermissions with AppRoles to check permissions by role name.
        /// </summary>
        public DbSet<RolePermission> RolePermissions { get; set; }
        public DbSet<SiteConfig> SiteConfigs { get; set; }
        public DbSet<SiteLog> SiteLogs { get; set; }
        public DbSet<Slide> Slides { get; set; }
        public DbSet<SortLink> SortLinks { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SystemLog> SystemLogs { get; set; }
        public DbSet<TaskWorker> TaskWorkers { get; set; }
        public DbSet<Thongke> Thongkes { get; set; }
        public DbSet<TraloiTraodoi> TraloiTraodois { get; set; }
        public DbSet<TraodoiMonhoc> TraodoiMonhocs { get; set; }
        public DbSet<UploadFile> UploadFiles { get; set; }
        public DbSet<Uploadfolder> Uploadfolders { get; set; }
        public DbSet<UserZalo> UserZalos { get; set; }
        public DbSet<Vanban> Vanbans { get; set; }
        public DbSet<VanbanComment> VanbanComments { get; set; }
        public DbSet<VanbanFile> VanbanFiles { get; set; }
        public DbSet<VanbanLoai> VanbanLoais { get; set; }
        public DbSet<VanbanView> VanbanViews { get; set; }
        public DbSet<Vieclam> Vieclams { get; set; }
    }
}
