/*
 * Checks the content services one by one: news categories, news and their files, system logs, task
 * workers, document types, documents with their files and views, and the mapping profile. Each
 * test takes fresh services from the shared TestApp. Rows are seeded either through the service
 * under check or straight through the DbContext with _app.Db, when a field such as DateCreated
 * must be set by hand. Uploads are passed as FileUploadModel lists built by Files, and the
 * assertions follow how Create copies their names and paths into entities. Deletes are checked in
 * two ways: a count of 1, then an EvteDexAppException when the Id is unknown or already gone.
 */
using AutoMapper;
using DorroTia.Application.News;
using DorroTia.Application.News.Dtos;
using DorroTia.Application.System;
using DorroTia.Application.System.Dtos;
using DorroTia.Application.TaskWorker;
using DorroTia.Application.VanBan;
using DorroTia.Application.VanBan.Dtos;
using DorroTia.Data;
using DorroTia.Data.Entities;
using DorroTia.Utilities.Exceptions;
using DorroTia.ViewModels.FileUpload;
using DorroTia.ViewModels.News;
using DorroTia.ViewModels.System;
using DorroTia.ViewModels.Vanban;
using Microsoft.EntityFrameworkCore;

namespace DorroTia.Tests;

/// <summary>
/// News, system logs, task workers, documents and the AutoMapper profile, on the migrated SQLite
/// schema.
/// </summary>
public class NewsDocumentServiceTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public NewsDocumentServiceTests(TestApp app) => _app = app;

    /// <summary>
    /// Builds one upload record per name, with FilePath set to "/uploads/" plus the name. Later
    /// assertions compare that path with Image and FilePath. Calling it with no names gives an
    /// empty list.
    /// </summary>
    private static List<FileUploadModel> Files(params string[] names) =>
        names.Select(x => new FileUploadModel { Name = x, FileName = x, FilePath = "/uploads/" + x, FileExtension = ".pdf", FileSize = 10, CreatedBy = "Admin" }).ToList();

    [Fact]
    public async Task News_categories_are_created_updated_paged_and_deleted()
    {
        var service = _app.New<INewsCategoryService>();
        // ParentId 77 puts both categories under one parent that the paging filter can select.
        // SortOrder 2 here and 1 below set the order in which paging lists them.
        var thoisu = await service.Create(new NewsCategory { Name = "Thời sự", Alias = "thoi-su", ParentId = 77, SortOrder = 2, Status = 1 }, Files("a.png"));
        await service.Create(new NewsCategory { Name = "Thể thao", ParentId = 77, SortOrder = 1, Status = 0 }, new List<FileUploadModel>());
        // Create keeps the given alias as SeoAlias and uses the upload's FilePath as the category
        // Image.
        Assert.Equal(("thoi-su", "/uploads/a.png"), (thoisu.SeoAlias, thoisu.Image));
        // GetAll with an empty request lists only categories with Status 1, so the Status 0
        // category is left out.
        var active = (await service.GetAll(new GetCategoryRequest())).Select(x => x.Name).ToList();
        Assert.Contains("Thời sự", active);
        Assert.DoesNotContain("Thể thao", active);

        await service.AddViewcount(thoisu.Id);
        thoisu.Name = "Thời sự trong nước";
        // The update passes a new entity with no Image and no ViewCount. The stored category must
        // keep both values, so Update does not copy those two fields.
        await service.Update(new NewsCategory { Id = thoisu.Id, Name = "Thời sự trong nước", ParentId = 77, SortOrder = 3, Status = 1 });
        var updated = await _app.New<INewsCategoryService>().GetById(thoisu.Id);
        Assert.Equal(("Thời sự trong nước", 1, "/uploads/a.png"), (updated.Name, updated.ViewCount, updated.Image));

        // Paging under parent 77 orders by SortOrder. The category with SortOrder 1 comes before
        // the renamed one, which now has SortOrder 3.
        Assert.Equal(new[] { "Thể thao", "Thời sự trong nước" }, (await service.GetAllPaging(new GetCategoryRequest { ParentId = 77 }, 1, 10)).Results.Select(x => x.Name));
        // Name "trong" matches part of a name. Together with Status 1, it finds only the renamed
        // category.
        var page = await service.GetAllPaging(new GetCategoryRequest { Status = 1, Name = "trong" }, 1, 10);
        Assert.Equal((1, "Thời sự trong nước"), (page.RowCount, page.Results.Single().Name));
        // Page 2 with a page size of 1 under parent 77 returns the second of the two categories.
        Assert.Single((await service.GetAllPaging(new GetCategoryRequest { ParentId = 77 }, 2, 1)).Results);

        // The first Delete removes the row and returns 1. The second finds nothing and throws.
        Assert.Equal(1, await service.Delete(thoisu.Id));
        await Assert.ThrowsAsync<EvteDexAppException>(() => service.Delete(thoisu.Id));
    }

    [Fact]
    public async Task News_are_created_with_files_updated_paged_and_hidden()
    {
        var category = await _app.New<INewsCategoryService>().Create(new NewsCategory { Name = "Tin trường", Status = 1 }, new List<FileUploadModel>());
        var service = _app.New<INewsService>();
        var news = await service.Create(new News { Name = "Khai giảng", CategoryId = category.Id, Status = 1, CreatedBy = "Admin" }, Files("lich.pdf", "ds.pdf"));
        await service.Create(new News { Name = "Tuyển sinh", CategoryId = category.Id, Status = 1, CreatedBy = "Admin" }, new List<FileUploadModel>());
        // CategoryId -1 matches no category, so this item never appears under the category filter
        // below.
        await service.Create(new News { Name = "Không danh mục", CategoryId = -1, Status = 1 }, new List<FileUploadModel>());

        var files = _app.New<INewsFileService>();
        // Both uploads passed to Create become NewsFile rows of the news item. Their names are
        // sorted because their order is not under check.
        var newsFiles = await files.GetByIdNews(news.Id);
        Assert.Equal(new[] { "ds.pdf", "lich.pdf" }, newsFiles.Select(x => x.Name).OrderBy(x => x));

        news.Name = "Lễ khai giảng";
        news.Status = 1;
        // Update receives the entity returned by Create, with its name changed.
        await service.Update(news);
        Assert.Equal("Lễ khai giảng", (await _app.New<INewsService>().GetById(news.Id)).Name);
        await service.AddViewcount(news.Id);

        // Two items belong to the category. With a page size of 1, the first row is "Tuyển sinh",
        // which was created after the other item.
        var page = await service.GetAllPaging(new GetNewsRequest { CategoryId = category.Id }, 1, 1);
        Assert.Equal((2, "Tuyển sinh"), (page.RowCount, page.Results.Single().Name));
        // Name "khai" matches part of the renamed title. The result carries its category's name
        // and the ViewCount of 1 added just before.
        var found = (await service.GetAll(new GetNewsRequest { Name = "khai" })).Single();
        Assert.Equal(("Tin trường", 1), (found.CategoryName, found.ViewCount));

        // SetWaitDelete keeps the row but takes the item out of the unfiltered listing, which then
        // counts a single row.
        await service.SetWaitDelete(news.Id);
        Assert.Equal(1, (await _app.New<INewsService>().GetAllPaging(new GetNewsRequest(), 1, 10)).RowCount);
        // The item's two files are deleted first, before the item itself.
        await files.Delete(newsFiles[0].Id);
        await files.Delete(newsFiles[1].Id);
        Assert.Equal(1, await _app.New<INewsService>().Delete(news.Id));
    }

    [Fact]
    public async Task News_files_are_added_updated_counted_and_paged()
    {
        var category = await _app.New<INewsCategoryService>().Create(new NewsCategory { Name = "Thông báo", Status = 1 }, new List<FileUploadModel>());
        var news = await _app.New<INewsService>().Create(new News { Name = "Lịch thi", CategoryId = category.Id, Status = 1 }, new List<FileUploadModel>());
        var service = _app.New<INewsFileService>();
        // Create takes the entity plus one upload. The file's name and path come from that upload,
        // and Description is set on the entity.
        var file = await service.Create(new NewsFile { NewsId = news.Id, Description = "Lịch" }, Files("lich-thi.pdf")[0]);
        await service.Create(new NewsFile { NewsId = news.Id }, Files("phong-thi.pdf")[0]);

        file.Name = "lich-thi-moi.pdf";
        // Only the name changes here. The check below expects FilePath to keep the path from the
        // original upload.
        await service.Update(file);
        await service.AddViewcount(file.Id);
        var stored = await _app.New<INewsFileService>().GetById(file.Id);
        Assert.Equal(("lich-thi-moi.pdf", 1, "/uploads/lich-thi.pdf"), (stored.Name, stored.ViewCount, stored.FilePath));

        // NewsId and the partial name "phong" together narrow the list to the second file.
        var page = await service.GetAllPaging(new GetNewsFileRequest { NewsId = news.Id, Name = "phong" }, 1, 10);
        Assert.Equal("phong-thi.pdf", page.Results.Single().Name);
        // GetAll takes no filter and can hold files from other tests in this class, so the count
        // is limited to this news item.
        Assert.Equal(2, (await service.GetAll()).Count(x => x.NewsId == news.Id));
        // Unknown Ids make both Delete and Update throw instead of returning a count.
        await Assert.ThrowsAsync<EvteDexAppException>(() => service.Delete(Guid.NewGuid()));
        await Assert.ThrowsAsync<EvteDexAppException>(() => service.Update(new NewsFile { Id = Guid.NewGuid() }));
    }

    [Fact]
    public async Task System_logs_are_stored_filtered_paged_and_deleted()
    {
        var manage = _app.New<ISystemLogMangeService>();
        await manage.Create(new SystemLogViewModel { Name = "Đăng nhập", Controller = "Account", Action = "Login", Content = "Admin đăng nhập", CreatedBy = "Admin" });
        await manage.Create(new SystemLogViewModel { Name = "Thêm môn", Controller = "Monhoc", Action = "Create", Content = "Thêm Ngữ pháp", CreatedBy = "Admin" });
        // This log goes in straight through the DbContext so that DateCreated can be set to an
        // earlier year.
        await _app.Db(db => { db.SystemLogs.Add(new SystemLog { Id = Guid.NewGuid(), Name = "Cũ", Content = "Admin năm trước", DateCreated = new DateTime(2020, 5, 1) }); return Task.CompletedTask; });

        // The Controller filter keeps only the log written for "Monhoc".
        var page = await manage.GetAllPaging(new GetSystemLogPagingRequest { Controller = "Monhoc", PageIndex = 1, PageSize = 10 });
        Assert.Equal("Thêm môn", page.Results.Single().Name);
        // With a page size of 1, RowCount still reports all three logs. The single row returned is
        // the newest one, the second log created.
        var newest = await manage.GetAllPaging(new GetSystemLogPagingRequest { PageIndex = 1, PageSize = 1 });
        Assert.Equal((3, "Thêm môn"), (newest.RowCount, newest.Results.Single().Name));

        // The public service's GetAllPaging is synchronous. Its arguments are a text filter, a
        // year, a page and a page size.
        var publicService = _app.New<ISystemLogPublicService>();
        Assert.Equal(2, publicService.GetAllPaging("Admin", null, 1, 10).RowCount);
        // A year filter alone returns only the log dated in that earlier year.
        Assert.Equal("Cũ", publicService.GetAllPaging(null, 2020, 1, 10).Results.Single().Name);
        // With no filters, page 2 of size 1 holds the second-newest log.
        Assert.Equal("Đăng nhập", publicService.GetAllPaging(null, null, 2, 1).Results.Single().Name);

        // Deleting an existing log returns 1, and deleting an unknown Id throws.
        Assert.Equal(1, await manage.Delete(newest.Results[0].Id));
        await Assert.ThrowsAsync<EvteDexAppException>(() => manage.Delete(Guid.NewGuid()));
    }

    [Fact]
    public async Task Task_workers_are_counted_listed_and_deleted()
    {
        var later = new TaskWorker { Id = Guid.NewGuid(), Name = "Gửi thư", Status = true, DateCreated = new DateTime(2026, 2, 1) };
        await _app.Db(db =>
        {
            db.TaskWorkers.AddRange(later,
                new TaskWorker { Id = Guid.NewGuid(), Name = "Sao lưu", Status = true, DateCreated = new DateTime(2026, 1, 1) },
                new TaskWorker { Id = Guid.NewGuid(), Name = "Đã xong", Status = false, DateCreated = new DateTime(2026, 1, 5) });
            return Task.CompletedTask;
        });
        var service = _app.New<ITaskWorkerService>();
        // TaskWorkerCount counts only workers with Status true, which is 2 of the 3.
        Assert.Equal(2, service.TaskWorkerCount());
        // GetAll lists only the active workers, oldest DateCreated first, so the worker created
        // later comes second.
        Assert.Equal(new[] { "Sao lưu", "Gửi thư" }, (await service.GetAll()).Select(x => x.Name));
        Assert.Equal(1, await service.Delete(later.Id));
        // After deleting one of the two active workers, a fresh service counts 1.
        Assert.Equal(1, _app.New<ITaskWorkerService>().TaskWorkerCount());
    }

    [Fact]
    public async Task Documents_are_created_with_files_updated_paged_viewed_and_deleted()
    {
        await _app.Db(db =>
        {
            // Type 1 is a top-level type (ParentId 0). Its children are type 2, which is active,
            // and type 3, which has Status 0.
            db.VanbanLoais.AddRange(new VanbanLoai { Id = 1, Name = "Quyết định", ParentId = 0, SortOrder = 2, Status = 1 },
                new VanbanLoai { Id = 2, Name = "Quyết định nhân sự", ParentId = 1, SortOrder = 1, Status = 1 },
                new VanbanLoai { Id = 3, Name = "Cũ", ParentId = 1, SortOrder = 3, Status = 0 });
            return Task.CompletedTask;
        });
        var loai = _app.New<IVanbanLoaiService>();
        // GetAll(1) returns the active types ordered by SortOrder, so the child with 1 comes
        // before the parent with 2. Type 3 is left out.
        Assert.Equal(new[] { "Quyết định nhân sự", "Quyết định" }, (await loai.GetAll(1)).Select(x => x.Name));
        // With a null status, GetByParentId returns both children of type 1. With 0, it returns
        // only the inactive one.
        Assert.Equal(2, (await loai.GetByParentId(1, null)).Count);
        Assert.Equal("Cũ", (await loai.GetByParentId(1, 0)).Single().Name);

        var service = _app.New<IVanbanService>();
        // A 350-character Trichyeu lets the check below show that SeoDescription is cut to 200
        // characters.
        var trichyeu = new string('x', 350);
        await service.Create(new VanbanViewModel { SoKyHieu = "01/QĐ", TenVanban = "Quyết định khai giảng", Trichyeu = trichyeu, NgayKy = new DateTime(2025, 9, 1), VanbanLoaiId = 1, CreatedBy = "Admin" }, Files("qd.pdf"));
        // This document is created with no files, and Create returns 0. Its VanbanLoaiId is 2, so
        // GetByLoaiVanban(1) below does not list it.
        Assert.Equal(0, await service.Create(new VanbanViewModel { SoKyHieu = "02/QĐ", TenVanban = "Bổ nhiệm", NgayKy = new DateTime(2026, 1, 1), VanbanLoaiId = 2 }, new List<FileUploadModel>()));
        var vanban = (await service.GetByLoaiVanban(1)).Single();
        // SeoAlias is built from TenVanban in lower case, with diacritics removed and words joined
        // by hyphens.
        Assert.Equal(("quyet-dinh-khai-giang", 200), (vanban.SeoAlias, vanban.SeoDescription.Length));
        // NamKy filters by the year of NgayKy, which leaves only the first document.
        Assert.Equal(new[] { "Quyết định khai giảng" }, (await service.GetAllPaging(new GetVanBanPagingRequest { NamKy = 2025 }, 1, 10)).Results.Select(x => x.TenVanban));
        // SoKyHieu "02" matches part of the second document's code.
        Assert.Equal(new[] { "Bổ nhiệm" }, (await service.GetAllPaging(new GetVanBanPagingRequest { SoKyHieu = "02", SortOrder = "ASC" }, 1, 10)).Results.Select(x => x.TenVanban));
        Assert.Single(await service.GetVanbanLast(1));

        vanban.TenVanban = "Quyết định khai giảng năm học";
        await service.Update(vanban);
        // Update rebuilds SeoAlias from the changed TenVanban.
        Assert.Equal("quyet-dinh-khai-giang-nam-hoc", _app.New<IVanbanService>().GetById(vanban.Id).SeoAlias);
        await service.AddViewcount(vanban.Id);

        var files = _app.New<IVanbanFilesService>();
        // The new upload joins the file added by the document's Create, which makes two files.
        await files.Create(Files("phu-luc.pdf"), vanban.Id);
        var vanbanFiles = await files.GetViewVanban(vanban.Id);
        Assert.Equal(2, vanbanFiles.Count);
        await files.AddViewcount(vanbanFiles[0].Id);

        var views = _app.New<IVanbanViewService>();
        var userId = Guid.NewGuid();
        // The same UserId views the document twice, but only one view row is kept.
        await views.Create(new VanbanView { VanbanId = vanban.Id, UserId = userId, FullName = "Member" });
        await views.Create(new VanbanView { VanbanId = vanban.Id, UserId = userId, FullName = "Member" });
        Assert.Single(await views.GetViewVanban(vanban.Id));
        // ViewCount stays 1 after both views.
        Assert.Equal(1, _app.New<IVanbanService>().GetById(vanban.Id).ViewCount);

        // Views are removed first, then both files by document Id, and only then the document
        // itself.
        Assert.Equal(1, await views.Delete(vanban.Id));
        Assert.Equal(2, await files.Delete(vanban.Id));
        service = _app.New<IVanbanService>();
        Assert.Equal(1, await service.Delete(vanban.Id));
        // A second Delete of the same document throws because the row is gone.
        await Assert.ThrowsAsync<EvteDexAppException>(() => service.Delete(vanban.Id));
    }

    [Fact]
    public void Domain_profile_maps_news_and_documents_to_their_view_models()
    {
        // The IMapper comes from the app's container, so it carries the domain profile.
        var mapper = _app.New<IMapper>();
        var news = mapper.Map<NewsViewModel>(new News { Id = 3, Name = "Tin", CategoryId = 2, ViewCount = 4 });
        // ViewCount is nullable on NewsViewModel, hence the .Value.
        Assert.Equal((3, "Tin", 2, 4), (news.Id, news.Name, news.CategoryId, news.ViewCount!.Value));
        var vanban = mapper.Map<VanbanViewModel>(new Vanban { Id = 5, SoKyHieu = "01", TenVanban = "Văn bản", VanbanLoaiId = 1 });
        // VanbanViewModel.Id is a long, so the expected value is written 5L.
        Assert.Equal((5L, "01", "Văn bản", 1), (vanban.Id, vanban.SoKyHieu, vanban.TenVanban, vanban.VanbanLoaiId));
    }
}
