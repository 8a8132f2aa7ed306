/*
 * Builds the entire SQLite schema for EvteDexAppDbContext in one migration. Up first creates the
 * tables that reference nothing, then the tables whose foreign keys point at them, and ends with
 * the indexes; Down drops them again, each dependent table ahead of the table it references.
 * Column types follow the SQLite provider: int, long and bool become INTEGER, while string, Guid,
 * DateTime, DateTimeOffset and decimal become TEXT. maxLength is model metadata only, since SQLite
 * does not enforce a length on TEXT. Entity Framework Core runs Up or Down and records the
 * migration id in its history table.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DorroTia.Data.Migrations
{
    [DbContext(typeof(EvteDexAppDbContext))]
    [Migration("20181214085523_initial")]
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Key-value table behind AppConfig. The Sqlite:Autoincrement annotation adds
            // AUTOINCREMENT to the INTEGER key, so SQLite never hands an id out twice, even after
            // the row with the highest id is deleted. Key is NOT NULL, but no unique index is
            // created, so two rows may carry the same Key and a lookup by Key can match more than
            // one row.
            migrationBuilder.CreateTable(
                name: "AppConfigs",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Key = table.Column<string>(type: "TEXT", maxLength: 150, nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Primary keys are named PK_ followed by the table name; a later migration
                    // must use exactly this name to drop or change the key.
                    table.PrimaryKey("PK_AppConfigs", x => x.Id);
                });

            // Role table for AppRole. The Identity columns Name, NormalizedName and
            // ConcurrencyStamp sit beside Code, IsAdmin and CreatedDate from AppRole. Id is a Guid
            // stored as TEXT with no autoincrement, so the value comes from the application, not
            // from SQLite. RoleService matches on Name, not on NormalizedName, so its comparison
            // depends on the exact stored spelling.
            migrationBuilder.CreateTable(
                name: "AspNetRoles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Code = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    IsAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    NormalizedName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Created ahead of AspNetRoleClaims and AspNetUserRoles, the two tables whose
                    // RoleId foreign keys point at this key.
                    table.PrimaryKey("PK_AspNetRoles", x => x.Id);
                });

            // User table for AppUser. FullName through Province, the five Is flags, Status and
            // DateCreated come from AppUser; the rest are the standard Identity columns. Status
            // holds the enum's integer 0 or 1, and each flag is stored as INTEGER 0 or 1.
            // LockoutEnd is a DateTimeOffset kept as TEXT and may be null, while AccessFailedCount
            // and the confirmation flags are NOT NULL and need a value on every insert.
            migrationBuilder.CreateTable(
                name: "AspNetUsers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    FullName = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    BirthDay = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Cccd = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Address = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Company = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Department = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Jobtitle = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Province = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    IsAdmin = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsManager = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsLeader = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsStaff = table.Column<bool>(type: "INTEGER", nullable: false),
                    IsStudent = table.Column<bool>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    UserName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    NormalizedUserName = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    Email = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    NormalizedEmail = table.Column<string>(type: "TEXT", maxLength: 256, nullable: true),
                    EmailConfirmed = table.Column<bool>(type: "INTEGER", nullable: false),
                    PasswordHash = table.Column<string>(type: "TEXT", nullable: true),
                    SecurityStamp = table.Column<string>(type: "TEXT", nullable: true),
                    ConcurrencyStamp = table.Column<string>(type: "TEXT", nullable: true),
                    PhoneNumber = table.Column<string>(type: "TEXT", nullable: true),
                    PhoneNumberConfirmed = table.Column<bool>(type: "INTEGER", nullable: false),
                    TwoFactorEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    LockoutEnd = table.Column<DateTimeOffset>(type: "TEXT", nullable: true),
                    LockoutEnabled = table.Column<bool>(type: "INTEGER", nullable: false),
                    AccessFailedCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Claims, logins, role links and tokens all reference this key with cascade
                    // delete, so deleting a user row also removes every one of those rows.
                    table.PrimaryKey("PK_AspNetUsers", x => x.Id);
                });

            // Guid-keyed rows holding an IdCauhoi and one Dapan1 text. IdCauhoi is a plain NOT
            // NULL INTEGER with no foreign key to Cauhoi, so the database accepts any number and
            // deleting a Cauhoi leaves these rows in place.
            migrationBuilder.CreateTable(
                name: "DapAns",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    IdCauhoi = table.Column<int>(type: "INTEGER", nullable: false),
                    Dapan1 = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_DapAns", x => x.Id);
                });

            // Table named Dethi with an autoincrement int key. Madethi is a separate NOT NULL Guid
            // column with no index or uniqueness, so any number of rows may share one Madethi.
            // IdKythi and CauhoiId have no foreign keys, Username is capped at 50 characters in
            // metadata only, and Cautraloi is unbounded text.
            migrationBuilder.CreateTable(
                name: "Dethi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Madethi = table.Column<Guid>(type: "TEXT", nullable: false),
                    IdKythi = table.Column<int>(type: "INTEGER", nullable: false),
                    Username = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    CauhoiId = table.Column<int>(type: "INTEGER", nullable: false),
                    Socau = table.Column<int>(type: "INTEGER", nullable: false),
                    Cautraloi = table.Column<string>(type: "TEXT", nullable: true),
                    Ketqua = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Dethi", x => x.Id);
                });

            // Function rows with optional Name, Controller and Action text of up to 250, 150 and
            // 150 characters. FunctionsForUsers refers to these ids by value only; no constraint
            // links the two tables.
            migrationBuilder.CreateTable(
                name: "Functions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Controller = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Action = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Functions", x => x.Id);
                });

            // Pairs a FunctionId with a UserId. Neither is a foreign key and there is no unique
            // index on the pair, so the same pair can be stored twice, and rows stay after the
            // function or the user they name is deleted.
            migrationBuilder.CreateTable(
                name: "FunctionsForUsers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FunctionId = table.Column<int>(type: "INTEGER", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_FunctionsForUsers", x => x.Id);
                });

            // Guid-keyed link of UserId and KhoahocId with a creation time. Both ids are NOT NULL
            // yet unconstrained, so the database neither checks them against AspNetUsers or
            // Khoahoc nor removes these rows when the user or the Khoahoc is deleted.
            migrationBuilder.CreateTable(
                name: "HocvienKhoahocs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    KhoahocId = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HocvienKhoahocs", x => x.Id);
                });

            // Backs the Ketquathi entity. Diemthi is a decimal kept as TEXT, while Diemtoida,
            // Ketqua and Status are integers. EndTime is NOT NULL, so every insert must already
            // supply an end time. IdKythi, UserId and Madethi carry no foreign keys, so the
            // database does not check them against KyThi, AspNetUsers or Dethi.
            migrationBuilder.CreateTable(
                name: "Ketquathi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IdKythi = table.Column<int>(type: "INTEGER", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    Username = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Madethi = table.Column<Guid>(type: "TEXT", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    EndTime = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Diemthi = table.Column<decimal>(type: "TEXT", nullable: false),
                    Diemtoida = table.Column<int>(type: "INTEGER", nullable: false),
                    Ketqua = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Ketquathi", x => x.Id);
                });

            // Backs the Khoahoc entity and is created before Monhoc, whose IdKhoahoc foreign key
            // points here. Name is the only NOT NULL text column. Price, OriginalPrice and
            // PromotionPrice are nullable decimals stored as TEXT, and EndDate is a nullable date,
            // so code reading them has to handle null.
            migrationBuilder.CreateTable(
                name: "Khoahoc",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    SoMonhoc = table.Column<int>(type: "INTEGER", nullable: false),
                    Price = table.Column<decimal>(type: "TEXT", nullable: true),
                    OriginalPrice = table.Column<decimal>(type: "TEXT", nullable: true),
                    PromotionPrice = table.Column<decimal>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    EndDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    HotFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // This key is the target of FK_Monhoc_Khoahoc_IdKhoahoc, which cascades
                    // deletes from here into Monhoc.
                    table.PrimaryKey("PK_Khoahoc", x => x.Id);
                });

            // Standalone table that no other table references. Name is NOT NULL and capped at 250
            // characters in metadata; SortOrder and Status are required integers.
            migrationBuilder.CreateTable(
                name: "KhoahocCategories",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Code = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_KhoahocCategories", x => x.Id);
                });

            // Status here is a bool column stored as INTEGER 0 or 1, unlike the integer status
            // codes in most other tables; Name is NOT NULL.
            migrationBuilder.CreateTable(
                name: "Menus",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Url = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    GroupAlias = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Menus", x => x.Id);
                });

            // Backs the News entity. HomeFlag and HotFlag are NOT NULL booleans, and DateModified
            // is NOT NULL as well, so an insert must supply it. CategoryId is required but has no
            // foreign key to NewsCategories, so the database accepts any number there.
            migrationBuilder.CreateTable(
                name: "News",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CategoryId = table.Column<int>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    Content = table.Column<string>(type: "TEXT", nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    HomeFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    HotFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ModifiedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: false),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoDescription = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoKeywords = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoPageTitle = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    // NewsFiles cascades from this key, so deleting a news row also removes its
                    // NewsFiles rows.
                    table.PrimaryKey("PK_News", x => x.Id);
                });

            // ParentId is a nullable INTEGER without a foreign key, so the database does not check
            // that it names another row of this table, and removing a row leaves rows that name it
            // unchanged.
            migrationBuilder.CreateTable(
                name: "NewsCategories",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewsCategories", x => x.Id);
                });

            // Keyed by a 64-bit autoincrement INTEGER. CreatedBy is NOT NULL, while DateModified
            // and ModifiedBy may be null. NewsId is required but has no foreign key, so comments
            // are not removed when their news row is deleted.
            migrationBuilder.CreateTable(
                name: "NewsComments",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    NewsId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NewsComments", x => x.Id);
                });

            // Parent of Cauhoi and KyThi rows, both of which cascade from it, so deleting one row
            // here also removes its Cauhoi and KyThi rows. Name and CreatedBy are NOT NULL.
            // Socauhoi is a stored integer that no constraint ties to the actual number of Cauhoi
            // rows.
            migrationBuilder.CreateTable(
                name: "NganhangCauhoi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    Socauhoi = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_NganhangCauhoi", x => x.Id);
                });

            // GroupAlias is NOT NULL while Name is optional, and Status is a bool. ParentId is a
            // nullable INTEGER with no foreign key, so it is not checked against this table's ids.
            migrationBuilder.CreateTable(
                name: "Nganhdaotao",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Manganh = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    GroupAlias = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false),
                    Url = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Nganhdaotao", x => x.Id);
                });

            // Rows with a bool Status and a CreatedBy of up to 250 characters; DateModified is NOT
            // NULL, while EndDate may be null.
            migrationBuilder.CreateTable(
                name: "Notes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Content = table.Column<string>(type: "TEXT", nullable: true),
                    EndDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: false),
                    GroupAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Notes", x => x.Id);
                });

            // Matches the Page entity: a NOT NULL Name capped at 250 characters in metadata and
            // unbounded Content.
            migrationBuilder.CreateTable(
                name: "Pages",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Content = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Pages", x => x.Id);
                });

            // Read by ProductCategoryService through HomeFlag, Status and SortOrder. Status holds
            // the enum's integer, so the Active filter compares against 1, and HomeFlag is INTEGER
            // 0 or 1. ParentId is a nullable INTEGER with no foreign key.
            migrationBuilder.CreateTable(
                name: "ProductCategories",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    HomeFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductCategories", x => x.Id);
                });

            // Singular table name, while the context's set is named ProductComments. Same columns
            // as NewsComments, but tied to ProductId, which has no foreign key to Products, so
            // comments stay when a product is deleted.
            migrationBuilder.CreateTable(
                name: "ProductComment",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    ProductId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductComment", x => x.Id);
                });

            // Read by ProductService. Price is a NOT NULL decimal stored as TEXT. HotFlag, Status
            // and DateCreated drive the hot-product and paging queries. CategoryId is NOT NULL but
            // not a foreign key, so a product may carry a category id with no row in
            // ProductCategories.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    CategoryId = table.Column<int>(type: "INTEGER", nullable: false),
                    Price = table.Column<decimal>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    Content = table.Column<string>(type: "TEXT", nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    HotFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Products", x => x.Id);
                });

            // A single optional Name column beside the autoincrement key.
            migrationBuilder.CreateTable(
                name: "Provinces",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Provinces", x => x.Id);
                });

            // Queried by RoleService. RoleId and UserId are both nullable Guids without foreign
            // keys; the role check joins only on RoleId, so a row with only a UserId never
            // satisfies it, and rows naming a deleted role stay but no longer join. ControllerName
            // and ActionName are unbounded text compared by exact equality. IsEnable is a NOT NULL
            // boolean, INTEGER 0 or 1.
            migrationBuilder.CreateTable(
                name: "RolePermissions",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    RoleId = table.Column<Guid>(type: "TEXT", nullable: true),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    ControllerName = table.Column<string>(type: "TEXT", nullable: true),
                    ActionName = table.Column<string>(type: "TEXT", nullable: true),
                    IsEnable = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_RolePermissions", x => x.Id);
                });

            // Keyed by a string Id of up to 50 characters with no autoincrement, so every insert
            // must supply the key, and inserting an Id that already exists is rejected by the
            // primary key. Name is NOT NULL; Value1 to Value5 are optional, with limits rising
            // from 150 to 1000 characters.
            migrationBuilder.CreateTable(
                name: "SiteConfigs",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    Value1 = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Value2 = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Value3 = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Value4 = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    Value5 = table.Column<string>(type: "TEXT", maxLength: 1000, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SiteConfigs", x => x.Id);
                });

            // Rows with an autoincrement key; Name, Username and Description are optional, while
            // DateCreated and Status are required.
            migrationBuilder.CreateTable(
                name: "SiteLogs",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    Username = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SiteLogs", x => x.Id);
                });

            // DisplayOrder is the only required column besides the key; Name, Image and Url may
            // all be null.
            migrationBuilder.CreateTable(
                name: "Slides",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Url = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    DisplayOrder = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Slides", x => x.Id);
                });

            // Keyed by a string of at most 32 characters that the caller supplies, since there is
            // no autoincrement. DateCreate is spelled as it stands and is NOT NULL; DateModified,
            // EndDate and LastView are nullable. ViewCount and the bool Status are required.
            // Password is optional text of up to 128 characters.
            migrationBuilder.CreateTable(
                name: "SortLinks",
                columns: table => new
                {
                    Id = table.Column<string>(type: "TEXT", maxLength: 32, nullable: false),
                    LongUrl = table.Column<string>(type: "TEXT", maxLength: 1000, nullable: true),
                    Password = table.Column<string>(type: "TEXT", maxLength: 128, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false),
                    EndDate = table.Column<DateTime>(type: "TEXT", nullable: true),
                    LastView = table.Column<DateTime>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SortLinks", x => x.Id);
                });

            // Only Name is NOT NULL; Code, ImageLogo, Email, Phone, Address and Website are
            // optional, with limits between 50 and 250 characters.
            migrationBuilder.CreateTable(
                name: "Suppliers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Code = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    ImageLogo = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Email = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Phone = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Address = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Website = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Suppliers", x => x.Id);
                });

            // Guid-keyed rows whose text columns are all unbounded and nullable; DateCreated is
            // the only required column besides the key.
            migrationBuilder.CreateTable(
                name: "SystemLogs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Controller = table.Column<string>(type: "TEXT", nullable: true),
                    Action = table.Column<string>(type: "TEXT", nullable: true),
                    Content = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SystemLogs", x => x.Id);
                });

            // Guid-keyed rows with a bool Status and a required CountRunTask integer; Description,
            // Note and Url are unbounded nullable text.
            migrationBuilder.CreateTable(
                name: "TaskWorkers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    GroupAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false),
                    CountRunTask = table.Column<int>(type: "INTEGER", nullable: false),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    Url = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TaskWorkers", x => x.Id);
                });

            // 64-bit autoincrement key with a ThoiGian date and an integer SoTruyCap, both NOT
            // NULL.
            migrationBuilder.CreateTable(
                name: "Thongke",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ThoiGian = table.Column<DateTime>(type: "TEXT", nullable: false),
                    SoTruyCap = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Thongke", x => x.Id);
                });

            // Guid-keyed. KhoahocId and MonhocId are NOT NULL integers without foreign keys, so
            // deleting a Khoahoc or Monhoc does not reach these rows. UserName is NOT NULL and
            // capped at 50 characters, and Noidung at 4000, both in metadata only. TraloiTraodoi
            // cascades from this table.
            migrationBuilder.CreateTable(
                name: "TraodoiMonhoc",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    KhoahocId = table.Column<int>(type: "INTEGER", nullable: false),
                    MonhocId = table.Column<int>(type: "INTEGER", nullable: false),
                    UserName = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    Noidung = table.Column<string>(type: "TEXT", maxLength: 4000, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LikeCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TraodoiMonhoc", x => x.Id);
                });

            // 64-bit autoincrement key. UploadFolderId and IdUser are nullable with no foreign
            // keys, so a file may name no folder, or a folder id that has no row. FileSize is a
            // NOT NULL long, and Url allows up to 350 characters in metadata.
            migrationBuilder.CreateTable(
                name: "UploadFiles",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 255, nullable: true),
                    FileExtension = table.Column<string>(type: "TEXT", maxLength: 10, nullable: true),
                    FileSize = table.Column<long>(type: "INTEGER", nullable: false),
                    Url = table.Column<string>(type: "TEXT", maxLength: 350, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", maxLength: 255, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    FilePath = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    UploadFolderId = table.Column<long>(type: "INTEGER", nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    IdUser = table.Column<Guid>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UploadFiles", x => x.Id);
                });

            // 64-bit autoincrement key. GroupAlias is NOT NULL; Level, SortOrder and Status are
            // required integers. ParentId and IdUser are nullable and carry no foreign keys.
            migrationBuilder.CreateTable(
                name: "Uploadfolders",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    Url = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    IconCss = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    GroupAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Level = table.Column<int>(type: "INTEGER", nullable: false),
                    IdUser = table.Column<Guid>(type: "TEXT", nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Uploadfolders", x => x.Id);
                });

            // ZaloIdid is a NOT NULL 64-bit integer with no uniqueness, so the same value can
            // appear on several rows. Every text column, Birthday included, is unbounded nullable
            // TEXT; Status is a required bool.
            migrationBuilder.CreateTable(
                name: "UserZalos",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ZaloIdid = table.Column<long>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Gender = table.Column<string>(type: "TEXT", nullable: true),
                    MobiNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Birthday = table.Column<string>(type: "TEXT", nullable: true),
                    Picture = table.Column<string>(type: "TEXT", nullable: true),
                    GroupAlias = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    Status = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserZalos", x => x.Id);
                });

            // Same columns as NewsComments, but VanbanId is a 64-bit integer matching the Vanbans
            // key type; it has no foreign key, so comments stay when their Vanbans row is deleted.
            migrationBuilder.CreateTable(
                name: "VanbanComments",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: true),
                    ModifiedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    VanbanId = table.Column<long>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VanbanComments", x => x.Id);
                });

            // Created before Vanbans, whose VanbanLoaiId foreign key points here. ParentId is NOT
            // NULL in this table, so every row must carry a ParentId value; Level, SortOrder,
            // Status and both flags are required too.
            migrationBuilder.CreateTable(
                name: "VanbanLoais",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Description = table.Column<string>(type: "TEXT", maxLength: 500, nullable: true),
                    HomeFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    HotFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Level = table.Column<int>(type: "INTEGER", nullable: false),
                    ParentId = table.Column<int>(type: "INTEGER", nullable: false),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VanbanLoais", x => x.Id);
                });

            // Wide table of mostly optional text. CreatedDate and ModifiedDate are its only
            // required columns besides the key. ViewCount, Soluong, Status and IsStick are
            // nullable, so code that reads them into non-nullable values needs a null check.
            // Mucluong and Dienthoai allow only 15 characters in metadata.
            migrationBuilder.CreateTable(
                name: "Vieclam",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Tieude = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Mucluong = table.Column<string>(type: "TEXT", maxLength: 15, nullable: true),
                    Kinhnghiem = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Trinhdo = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    TinhThanhPho = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Quanhuyen = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Nganhnghe = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Soluong = table.Column<int>(type: "INTEGER", nullable: true),
                    Gioitinh = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Tinhchatcongviec = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Hinhthuclamviec = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Mota = table.Column<string>(type: "TEXT", nullable: true),
                    Yeucau = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Quyenloi = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Hannophoso = table.Column<DateTime>(type: "TEXT", nullable: true),
                    Hinhthucnophoso = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Nguoilienhe = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    Dienthoai = table.Column<string>(type: "TEXT", maxLength: 15, nullable: true),
                    Diachi = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Email = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ModifiedDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: true),
                    Status = table.Column<bool>(type: "INTEGER", nullable: true),
                    IsStick = table.Column<bool>(type: "INTEGER", nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoDescription = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoKeywords = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoPageTitle = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Hinhanh = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    NoiDung = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Vieclam", x => x.Id);
                });

            // From here on Up creates the tables with foreign keys, each after the table it
            // references. Role claims come first; each row belongs to one role through a NOT NULL
            // RoleId.
            migrationBuilder.CreateTable(
                name: "AspNetRoleClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    RoleId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ClaimType = table.Column<string>(type: "TEXT", nullable: true),
                    ClaimValue = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // A plain autoincrement id is the key, so one role can hold the same claim
                    // type and value more than once.
                    table.PrimaryKey("PK_AspNetRoleClaims", x => x.Id);
                    // Foreign keys are named FK_ followed by the child table, the principal table
                    // and the column. Cascade removes these claims when their role is deleted.
                    table.ForeignKey(
                        name: "FK_AspNetRoleClaims_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Claims attached to one user through a NOT NULL UserId.
            migrationBuilder.CreateTable(
                name: "AspNetUserClaims",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    ClaimType = table.Column<string>(type: "TEXT", nullable: true),
                    ClaimValue = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_AspNetUserClaims", x => x.Id);
                    // Cascade: deleting a user also deletes its claims.
                    table.ForeignKey(
                        name: "FK_AspNetUserClaims_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // External login records for users; there is no autoincrement id, because the login's
            // own identifiers form the key.
            migrationBuilder.CreateTable(
                name: "AspNetUserLogins",
                columns: table => new
                {
                    LoginProvider = table.Column<string>(type: "TEXT", nullable: false),
                    ProviderKey = table.Column<string>(type: "TEXT", nullable: false),
                    ProviderDisplayName = table.Column<string>(type: "TEXT", nullable: true),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key on LoginProvider and ProviderKey, so one external login can
                    // belong to only one user.
                    table.PrimaryKey("PK_AspNetUserLogins", x => new { x.LoginProvider, x.ProviderKey });
                    // Cascade: deleting a user also deletes its external logins.
                    table.ForeignKey(
                        name: "FK_AspNetUserLogins_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Join table between users and roles, with no columns beyond the two ids.
            migrationBuilder.CreateTable(
                name: "AspNetUserRoles",
                columns: table => new
                {
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    RoleId = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Composite key on UserId and RoleId, so the same role cannot be given to the
                    // same user twice.
                    table.PrimaryKey("PK_AspNetUserRoles", x => new { x.UserId, x.RoleId });
                    // Cascade from the role side: deleting a role removes every link to it.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetRoles_RoleId",
                        column: x => x.RoleId,
                        principalTable: "AspNetRoles",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Cascade from the user side: deleting a user removes all of that user's role
                    // links.
                    table.ForeignKey(
                        name: "FK_AspNetUserRoles_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Stores token values per user and login provider.
            migrationBuilder.CreateTable(
                name: "AspNetUserTokens",
                columns: table => new
                {
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    LoginProvider = table.Column<string>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // Composite key on UserId, LoginProvider and Name, so each user holds at most
                    // one value per provider and token name; storing the same triple again must
                    // update the row, not insert another.
                    table.PrimaryKey("PK_AspNetUserTokens", x => new { x.UserId, x.LoginProvider, x.Name });
                    // Cascade: deleting a user also deletes its tokens.
                    table.ForeignKey(
                        name: "FK_AspNetUserTokens_AspNetUsers_UserId",
                        column: x => x.UserId,
                        principalTable: "AspNetUsers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Created after Khoahoc and before Baihoc, HocvienBaihocs and HocvienMonhocs, whose
            // foreign keys point here. IdKhoahoc is NOT NULL, so every row belongs to exactly one
            // Khoahoc. CreatedBy is NOT NULL in this table, while the same column in Khoahoc and
            // Baihoc may be null. SoBaihoc is a stored count that no constraint ties to the Baihoc
            // rows.
            migrationBuilder.CreateTable(
                name: "Monhoc",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    SoBaihoc = table.Column<int>(type: "INTEGER", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    HotFlag = table.Column<bool>(type: "INTEGER", nullable: false),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoPageTitle = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    IdKhoahoc = table.Column<int>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    Giaovien = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    // This key is referenced by Baihoc, HocvienMonhocs and HocvienBaihocs.
                    table.PrimaryKey("PK_Monhoc", x => x.Id);
                    // Cascade: deleting a Khoahoc deletes its Monhoc rows, and that delete goes on
                    // through the foreign keys declared on Baihoc, HocvienMonhocs and
                    // HocvienBaihocs.
                    table.ForeignKey(
                        name: "FK_Monhoc_Khoahoc_IdKhoahoc",
                        column: x => x.IdKhoahoc,
                        principalTable: "Khoahoc",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // File rows attached to a news row. The Guid key has no autoincrement, so the
            // application supplies it, and NewsId is NOT NULL, so every file belongs to a news
            // row.
            migrationBuilder.CreateTable(
                name: "NewsFiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 255, nullable: true),
                    FileExtension = table.Column<string>(type: "TEXT", maxLength: 10, nullable: true),
                    FileSize = table.Column<long>(type: "INTEGER", nullable: false),
                    Url = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Description = table.Column<string>(type: "TEXT", maxLength: 255, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    NewsId = table.Column<int>(type: "INTEGER", nullable: false),
                    FilePath = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true)
                },
                constraints: table =>
                {
                    // Guid primary key; the same file name or path may appear on many rows, since
                    // no other column is unique.
                    table.PrimaryKey("PK_NewsFiles", x => x.Id);
                    // Cascade: deleting a news row deletes its files from this table.
                    table.ForeignKey(
                        name: "FK_NewsFiles_News_NewsId",
                        column: x => x.NewsId,
                        principalTable: "News",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Backs the Cauhoi entity. NgahangcauhoiId keeps its spelling in the column, the
            // foreign key name and the index name alike. TronDapan is a NOT NULL boolean,
            // LoaiCauhoi is a required integer, and Level may be null. Noidung and Dapan1 to
            // Dapan4 are unbounded nullable text.
            migrationBuilder.CreateTable(
                name: "Cauhoi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NgahangcauhoiId = table.Column<int>(type: "INTEGER", nullable: false),
                    Code = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    Noidung = table.Column<string>(type: "TEXT", nullable: true),
                    Dapan1 = table.Column<string>(type: "TEXT", nullable: true),
                    Dapan2 = table.Column<string>(type: "TEXT", nullable: true),
                    Dapan3 = table.Column<string>(type: "TEXT", nullable: true),
                    Dapan4 = table.Column<string>(type: "TEXT", nullable: true),
                    LoaiCauhoi = table.Column<int>(type: "INTEGER", nullable: false),
                    TronDapan = table.Column<bool>(type: "INTEGER", nullable: false),
                    Level = table.Column<int>(type: "INTEGER", nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Autoincrement int key; DapAns rows name these ids through IdCauhoi without a
                    // constraint.
                    table.PrimaryKey("PK_Cauhoi", x => x.Id);
                    // Cascade: deleting a NganhangCauhoi deletes its Cauhoi rows.
                    table.ForeignKey(
                        name: "FK_Cauhoi_NganhangCauhoi_NgahangcauhoiId",
                        column: x => x.NgahangcauhoiId,
                        principalTable: "NganhangCauhoi",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Backs the KyThi entity. Diemdat is a decimal stored as TEXT, while SoCauhoi,
            // ThoigianThi and DiemThi are integers; all are NOT NULL.
            migrationBuilder.CreateTable(
                name: "KyThi",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    NganhangCauhoiId = table.Column<int>(type: "INTEGER", nullable: false),
                    SoCauhoi = table.Column<int>(type: "INTEGER", nullable: false),
                    ThoigianThi = table.Column<int>(type: "INTEGER", nullable: false),
                    DiemThi = table.Column<int>(type: "INTEGER", nullable: false),
                    Diemdat = table.Column<decimal>(type: "TEXT", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Status = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Autoincrement int key; Dethi and Ketquathi carry IdKythi values but no
                    // constraint points here.
                    table.PrimaryKey("PK_KyThi", x => x.Id);
                    // Cascade: deleting a NganhangCauhoi also deletes its KyThi rows.
                    table.ForeignKey(
                        name: "FK_KyThi_NganhangCauhoi_NganhangCauhoiId",
                        column: x => x.NganhangCauhoiId,
                        principalTable: "NganhangCauhoi",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Guid-keyed rows that belong to one TraodoiMonhoc row through a NOT NULL
            // TraodoiMonhocId. UserName is NOT NULL; LikeCount and ViewCount are required
            // integers.
            migrationBuilder.CreateTable(
                name: "TraloiTraodoi",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    TraodoiMonhocId = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserName = table.Column<string>(type: "TEXT", maxLength: 50, nullable: false),
                    Noidung = table.Column<string>(type: "TEXT", maxLength: 4000, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LikeCount = table.Column<int>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Cascade: deleting a TraodoiMonhoc row deletes the rows here that point at
                    // it.
                    table.ForeignKey(
                        name: "FK_TraloiTraodoi_TraodoiMonhoc_TraodoiMonhocId",
                        column: x => x.TraodoiMonhocId,
                        principalTable: "TraodoiMonhoc",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // 64-bit autoincrement key. SoKyHieu and TenVanban are NOT NULL, NgayKy is a required
            // date, and CongKhai is a NOT NULL boolean. DoUutien and Status are required integers;
            // VanbanLoaiId is a required foreign key.
            migrationBuilder.CreateTable(
                name: "Vanbans",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    SoKyHieu = table.Column<string>(type: "TEXT", maxLength: 150, nullable: false),
                    TenVanban = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    DonviXaydung = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Trichyeu = table.Column<string>(type: "TEXT", maxLength: 1000, nullable: true),
                    Noidung = table.Column<string>(type: "TEXT", nullable: true),
                    NgayKy = table.Column<DateTime>(type: "TEXT", nullable: false),
                    NguoiKy = table.Column<string>(type: "TEXT", maxLength: 100, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    DoUutien = table.Column<int>(type: "INTEGER", nullable: false),
                    CongKhai = table.Column<bool>(type: "INTEGER", nullable: false),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    ModifiedBy = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DateModified = table.Column<DateTime>(type: "TEXT", nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoDescription = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoKeywords = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    SeoPageTitle = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    VanbanLoaiId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The long key here is why VanbanFiles, VanbanViews and VanbanComments hold
                    // VanbanId as a 64-bit integer.
                    table.PrimaryKey("PK_Vanbans", x => x.Id);
                    // Cascade: deleting a VanbanLoais row deletes its Vanbans rows, and from each
                    // of those the files and views through their own cascades.
                    table.ForeignKey(
                        name: "FK_Vanbans_VanbanLoais_VanbanLoaiId",
                        column: x => x.VanbanLoaiId,
                        principalTable: "VanbanLoais",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Backs the Baihoc entity. IdMonhoc is NOT NULL, so every row belongs to one Monhoc.
            // VideoLink and Image are optional text of up to 250 characters in metadata; Status
            // and ViewCount are required integers.
            migrationBuilder.CreateTable(
                name: "Baihoc",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IdMonhoc = table.Column<int>(type: "INTEGER", nullable: false),
                    Alias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Name = table.Column<string>(type: "TEXT", maxLength: 250, nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    SortOrder = table.Column<int>(type: "INTEGER", nullable: true),
                    SeoAlias = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 50, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    VideoLink = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Image = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    Status = table.Column<int>(type: "INTEGER", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Autoincrement int key; HocvienBaihocs rows name these ids through BaihocId
                    // without a constraint.
                    table.PrimaryKey("PK_Baihoc", x => x.Id);
                    // Cascade: deleting a Monhoc, directly or through the Khoahoc cascade, deletes
                    // its Baihoc rows.
                    table.ForeignKey(
                        name: "FK_Baihoc_Monhoc_IdMonhoc",
                        column: x => x.IdMonhoc,
                        principalTable: "Monhoc",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Guid-keyed rows for the HocvienBaihoc entity. MonhocId and KhoahocId are nullable,
            // BaihocId is NOT NULL, and of the three only MonhocId has a foreign key.
            migrationBuilder.CreateTable(
                name: "HocvienBaihocs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    KhoahocId = table.Column<int>(type: "INTEGER", nullable: true),
                    MonhocId = table.Column<int>(type: "INTEGER", nullable: true),
                    BaihocId = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HocvienBaihocs", x => x.Id);
                    // No onDelete is given, so the action is NoAction. While foreign keys are
                    // enforced, a delete of a Monhoc still referenced here, whether direct or
                    // reached through the Khoahoc cascade, is refused; rows with a null MonhocId
                    // reference nothing and never block it.
                    table.ForeignKey(
                        name: "FK_HocvienBaihocs_Monhoc_MonhocId",
                        column: x => x.MonhocId,
                        principalTable: "Monhoc",
                        principalColumn: "Id");
                });

            // Guid-keyed rows for the HocvienMonhoc entity. MonhocId is NOT NULL, and KhoahocId is
            // a nullable integer with no foreign key.
            migrationBuilder.CreateTable(
                name: "HocvienMonhocs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: false),
                    KhoahocId = table.Column<int>(type: "INTEGER", nullable: true),
                    MonhocId = table.Column<int>(type: "INTEGER", nullable: false),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_HocvienMonhocs", x => x.Id);
                    // Cascade: deleting a Monhoc deletes its rows here.
                    table.ForeignKey(
                        name: "FK_HocvienMonhocs_Monhoc_MonhocId",
                        column: x => x.MonhocId,
                        principalTable: "Monhoc",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // File rows attached to a Vanbans row. The Guid key is supplied by the application,
            // and VanbanId is a NOT NULL 64-bit integer. FileName and FilePath are separate
            // optional columns of up to 250 characters each.
            migrationBuilder.CreateTable(
                name: "VanbanFiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    Name = table.Column<string>(type: "TEXT", maxLength: 255, nullable: true),
                    FileExtension = table.Column<string>(type: "TEXT", maxLength: 10, nullable: true),
                    FilePath = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    FileSize = table.Column<long>(type: "INTEGER", nullable: false),
                    FileName = table.Column<string>(type: "TEXT", maxLength: 250, nullable: true),
                    CreatedBy = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ViewCount = table.Column<int>(type: "INTEGER", nullable: false),
                    VanbanId = table.Column<long>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VanbanFiles", x => x.Id);
                    // Cascade: deleting a Vanbans row deletes its files.
                    table.ForeignKey(
                        name: "FK_VanbanFiles_Vanbans_VanbanId",
                        column: x => x.VanbanId,
                        principalTable: "Vanbans",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Guid-keyed rows tied to one Vanbans row. UserId is nullable with no foreign key, so
            // a row can carry only a FullName or nothing at all about the user.
            migrationBuilder.CreateTable(
                name: "VanbanViews",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "TEXT", nullable: false),
                    VanbanId = table.Column<long>(type: "INTEGER", nullable: false),
                    UserId = table.Column<Guid>(type: "TEXT", nullable: true),
                    FullName = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true),
                    DateCreated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_VanbanViews", x => x.Id);
                    // Cascade: deleting a Vanbans row deletes its rows here.
                    table.ForeignKey(
                        name: "FK_VanbanViews_Vanbans_VanbanId",
                        column: x => x.VanbanId,
                        principalTable: "Vanbans",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Each foreign key column gets a plain non-unique index, so finding a parent's child
            // rows, as the cascade deletes do, can use the index.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetRoleClaims_RoleId",
                table: "AspNetRoleClaims",
                column: "RoleId");

            // Unique on NormalizedName, so two roles cannot share a normalized name; SQLite treats
            // NULLs as distinct, so several roles with a null NormalizedName are still allowed.
            migrationBuilder.CreateIndex(
                name: "RoleNameIndex",
                table: "AspNetRoles",
                column: "NormalizedName",
                unique: true);

            // Index on the claims' UserId, used when a user's claims are looked up or cascaded.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserClaims_UserId",
                table: "AspNetUserClaims",
                column: "UserId");

            // UserId is not part of the logins key, so it gets its own index for finding a user's
            // logins.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserLogins_UserId",
                table: "AspNetUserLogins",
                column: "UserId");

            // The composite key starts with UserId, so RoleId needs this separate index for
            // finding the users in a role.
            migrationBuilder.CreateIndex(
                name: "IX_AspNetUserRoles_RoleId",
                table: "AspNetUserRoles",
                column: "RoleId");

            // EmailIndex is not unique, so the database allows two users with the same
            // NormalizedEmail.
            migrationBuilder.CreateIndex(
                name: "EmailIndex",
                table: "AspNetUsers",
                column: "NormalizedEmail");

            // UserNameIndex is unique, so two users cannot share a NormalizedUserName, while
            // several users may still leave it null.
            migrationBuilder.CreateIndex(
                name: "UserNameIndex",
                table: "AspNetUsers",
                column: "NormalizedUserName",
                unique: true);

            // Index behind the cascade from Monhoc to Baihoc.
            migrationBuilder.CreateIndex(
                name: "IX_Baihoc_IdMonhoc",
                table: "Baihoc",
                column: "IdMonhoc");

            // Index on the column spelled NgahangcauhoiId, backing the Cauhoi foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_Cauhoi_NgahangcauhoiId",
                table: "Cauhoi",
                column: "NgahangcauhoiId");

            // Indexes the nullable MonhocId, the only foreign key on HocvienBaihocs.
            migrationBuilder.CreateIndex(
                name: "IX_HocvienBaihocs_MonhocId",
                table: "HocvienBaihocs",
                column: "MonhocId");

            // Backs the cascade from Monhoc to HocvienMonhocs.
            migrationBuilder.CreateIndex(
                name: "IX_HocvienMonhocs_MonhocId",
                table: "HocvienMonhocs",
                column: "MonhocId");

            // Backs the cascade from NganhangCauhoi to KyThi.
            migrationBuilder.CreateIndex(
                name: "IX_KyThi_NganhangCauhoiId",
                table: "KyThi",
                column: "NganhangCauhoiId");

            // Backs the cascade from Khoahoc to Monhoc.
            migrationBuilder.CreateIndex(
                name: "IX_Monhoc_IdKhoahoc",
                table: "Monhoc",
                column: "IdKhoahoc");

            // Backs the cascade from News to NewsFiles.
            migrationBuilder.CreateIndex(
                name: "IX_NewsFiles_NewsId",
                table: "NewsFiles",
                column: "NewsId");

            // Backs the cascade from TraodoiMonhoc to TraloiTraodoi.
            migrationBuilder.CreateIndex(
                name: "IX_TraloiTraodoi_TraodoiMonhocId",
                table: "TraloiTraodoi",
                column: "TraodoiMonhocId");

            // Backs the cascade from Vanbans to VanbanFiles.
            migrationBuilder.CreateIndex(
                name: "IX_VanbanFiles_VanbanId",
                table: "VanbanFiles",
                column: "VanbanId");

            // Backs the cascade from VanbanLoais to Vanbans.
            migrationBuilder.CreateIndex(
                name: "IX_Vanbans_VanbanLoaiId",
                table: "Vanbans",
                column: "VanbanLoaiId");

            // Backs the cascade from Vanbans to VanbanViews; this is the last step of Up.
            migrationBuilder.CreateIndex(
                name: "IX_VanbanViews_VanbanId",
                table: "VanbanViews",
                column: "VanbanId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops every table. Those with no foreign keys and the child tables come first,
            // and the tables that others reference come last, so no drop removes a table that a
            // remaining table still points at. Dropping a table also drops its indexes in SQLite,
            // so Down needs no DropIndex calls.
            migrationBuilder.DropTable(
                name: "AppConfigs");

            migrationBuilder.DropTable(
                name: "AspNetRoleClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserClaims");

            migrationBuilder.DropTable(
                name: "AspNetUserLogins");

            migrationBuilder.DropTable(
                name: "AspNetUserRoles");

            migrationBuilder.DropTable(
                name: "AspNetUserTokens");

            // Baihoc goes before Monhoc, its parent, which is dropped further down.
            migrationBuilder.DropTable(
                name: "Baihoc");

            // Cauhoi goes before NganhangCauhoi, whose drop comes later.
            migrationBuilder.DropTable(
                name: "Cauhoi");

            migrationBuilder.DropTable(
                name: "DapAns");

            migrationBuilder.DropTable(
                name: "Dethi");

            migrationBuilder.DropTable(
                name: "Functions");

            migrationBuilder.DropTable(
                name: "FunctionsForUsers");

            // HocvienBaihocs and HocvienMonhocs both reference Monhoc, so they are dropped before
            // it.
            migrationBuilder.DropTable(
                name: "HocvienBaihocs");

            migrationBuilder.DropTable(
                name: "HocvienKhoahocs");

            migrationBuilder.DropTable(
                name: "HocvienMonhocs");

            migrationBuilder.DropTable(
                name: "Ketquathi");

            migrationBuilder.DropTable(
                name: "KhoahocCategories");

            // KyThi also references NganhangCauhoi and is dropped ahead of it.
            migrationBuilder.DropTable(
                name: "KyThi");

            migrationBuilder.DropTable(
                name: "Menus");

            migrationBuilder.DropTable(
                name: "NewsCategories");

            migrationBuilder.DropTable(
                name: "NewsComments");

            // NewsFiles goes before News, the table it references.
            migrationBuilder.DropTable(
                name: "NewsFiles");

            migrationBuilder.DropTable(
                name: "Nganhdaotao");

            migrationBuilder.DropTable(
                name: "Notes");

            migrationBuilder.DropTable(
                name: "Pages");

            migrationBuilder.DropTable(
                name: "ProductCategories");

            migrationBuilder.DropTable(
                name: "ProductComment");

            migrationBuilder.DropTable(
                name: "Products");

            migrationBuilder.DropTable(
                name: "Provinces");

            migrationBuilder.DropTable(
                name: "RolePermissions");

            migrationBuilder.DropTable(
                name: "SiteConfigs");

            migrationBuilder.DropTable(
                name: "SiteLogs");

            migrationBuilder.DropTable(
                name: "Slides");

            migrationBuilder.DropTable(
                name: "SortLinks");

            migrationBuilder.DropTable(
                name: "Suppliers");

            migrationBuilder.DropTable(
                name: "SystemLogs");

            migrationBuilder.DropTable(
                name: "TaskWorkers");

            migrationBuilder.DropTable(
                name: "Thongke");

            // TraloiTraodoi goes before TraodoiMonhoc, which it references.
            migrationBuilder.DropTable(
                name: "TraloiTraodoi");

            migrationBuilder.DropTable(
                name: "UploadFiles");

            migrationBuilder.DropTable(
                name: "Uploadfolders");

            migrationBuilder.DropTable(
                name: "UserZalos");

            migrationBuilder.DropTable(
                name: "VanbanComments");

            // VanbanFiles and VanbanViews go before Vanbans, which both reference.
            migrationBuilder.DropTable(
                name: "VanbanFiles");

            migrationBuilder.DropTable(
                name: "VanbanViews");

            migrationBuilder.DropTable(
                name: "Vieclam");

            // From here on only principal tables remain, each dropped after all of its children.
            migrationBuilder.DropTable(
                name: "AspNetRoles");

            migrationBuilder.DropTable(
                name: "AspNetUsers");

            // Monhoc is dropped before Khoahoc, the table its own foreign key points at.
            migrationBuilder.DropTable(
                name: "Monhoc");

            migrationBuilder.DropTable(
                name: "NganhangCauhoi");

            migrationBuilder.DropTable(
                name: "News");

            migrationBuilder.DropTable(
                name: "TraodoiMonhoc");

            // Vanbans is dropped before VanbanLoais for the same reason.
            migrationBuilder.DropTable(
                name: "Vanbans");

            migrationBuilder.DropTable(
                name: "Khoahoc");

            // VanbanLoais is dropped last, once Vanbans, the only table referencing it, is gone.
            migrationBuilder.DropTable(
                name: "VanbanLoais");
        }
    }
}
