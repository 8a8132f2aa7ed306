/*
 * Drives the public shop and news pages, the product paging API and the three site layouts through
 * an HTTP client, checking the rendered HTML, redirect targets and JSON bodies. Seed stores a
 * small catalogue of two root categories, a child category, four products, menus, a slide, a page
 * and a news category, and keeps the two category entities so tests can build URLs from their
 * generated ids. Page decodes HTML entities so Vietnamese text can be matched literally. Where the
 * rendered page hides a value, tests read the database through a fresh context or call a
 * controller directly.
 */
using System.Net;
using System.Text.Json;
using DorroTia.Data.Entities;
using DorroTia.Data.Enums;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace DorroTia.Tests;

/// <summary>
/// The public site's pages and the three layouts with their components.
/// </summary>
public class SiteTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    public SiteTests(TestApp app) => _app = app;

    private ProductCategory _rau, _cuQua;

    /// <summary>
    /// Adds the shared catalogue through the fixture; it returns early when this instance has
    /// already seeded.
    /// </summary>
    private async Task Seed()
    {
        if (_rau != null) return;
        _rau = new ProductCategory { Name = "Rau củ", SeoAlias = "rau-cu", ParentId = 0, HomeFlag = true, Status = Status.Active };
        _cuQua = new ProductCategory { Name = "Củ quả", SeoAlias = "cu-qua", HomeFlag = false, Status = Status.Active };
        await _app.Db(async db =>
        {
            db.ProductCategories.Add(_rau);
            await db.SaveChangesAsync();
            // The child's ParentId can only be set after the first save, because that save assigns
            // _rau.Id.
            _cuQua.ParentId = _rau.Id;
            db.ProductCategories.Add(_cuQua);
            await db.SaveChangesAsync();
            for (int i = 1; i <= 3; i++)
                db.Products.Add(new Product { Name = "Khoai " + i, SeoAlias = "khoai-" + i, CategoryId = _cuQua.Id, Price = 1000 * i, HotFlag = i == 1, Status = Status.Active, DateCreated = DateTime.Now.AddDays(i) });
            // These adds follow the last SaveChangesAsync, so the tests that render them rely on
            // Db storing them once the callback ends.
            db.ProductCategories.Add(new ProductCategory { Name = "Trái cây", SeoAlias = "trai-cay", ParentId = 0, Status = Status.Active });
            db.Products.Add(new Product { Name = "Cà rốt", SeoAlias = "ca-rot", CategoryId = _rau.Id, Status = Status.Active, DateCreated = DateTime.Now });
            db.Menus.Add(new Menu { Name = "Menu trang chủ", Url = "/", GroupAlias = "Home", Status = true });
            db.Menus.Add(new Menu { Name = "Menu chính", Url = "/san-pham.html", GroupAlias = "Home-Main", Status = true });
            db.Slides.Add(new Slide { Name = "Khuyến mãi", Image = "/km.png", DisplayOrder = 1 });
            db.Pages.Add(new Page { Name = "About us", Content = "<p>Chúng tôi là trường học</p>" });
            db.NewsCategories.Add(new NewsCategory { Name = "Thông báo", Status = 1 });
        });
    }

    private static async Task<string> Page(HttpClient client, string url) => WebUtility.HtmlDecode(await client.GetStringAsync(url));

    [Fact]
    public async Task Home_lists_home_categories_and_hot_products_and_about_contact_show_their_pages()
    {
        await Seed();
        var client = _app.Client();
        var home = await Page(client, "/");
        // Rau củ has HomeFlag set and Củ quả does not, so the home page must link the first
        // category's group page.
        Assert.Contains("/nhom-san-pham-" + _rau.Id + ".html", home);
        // Only the hot product appears on the home page, so Khoai 2 must be absent.
        Assert.Contains("Khoai 1", home);
        Assert.DoesNotContain("Khoai 2", home);
        Assert.Contains("Chúng tôi là trường học", await Page(client, "/gioi-thieu.html"));
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/lien-he.html")).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Home/Privacy")).StatusCode);
        Assert.Contains("Request ID", await Page(client, "/Home/Error"));
    }

    [Fact]
    public async Task Categories_list_subcategories_and_products_page_by_category_and_keyword()
    {
        await Seed();
        var client = _app.Client();
        Assert.Contains("Củ quả", await Page(client, $"/nhom-san-pham-{_rau.Id}.html"));
        // Reading Location shows each response is an unfollowed redirect: the child category moves
        // to its alias/id URL, the root moves back to its group URL, and an unknown id goes to
        // /404.html.
        Assert.Equal($"/cu-qua/{_cuQua.Id}", (await client.GetAsync($"/nhom-san-pham-{_cuQua.Id}.html")).Headers.Location!.OriginalString);
        Assert.Contains("Củ quả", await Page(client, $"/cu-qua/{_cuQua.Id}"));
        Assert.Equal($"/nhom-san-pham-{_rau.Id}.html", (await client.GetAsync($"/rau-cu/{_rau.Id}")).Headers.Location!.OriginalString);
        Assert.Equal("/404.html", (await client.GetAsync("/nhom-san-pham-999.html")).Headers.Location!.OriginalString);

        // All three Khoai products match. With a price sort and two rows per page they come back
        // as Khoai 1 and 2, then Khoai 3 alone on page 2, while RowCount still gives the total of
        // 3.
        var page = JsonDocument.Parse(await client.GetStringAsync($"/Product/GetAllPaging?categoryId={_cuQua.Id}&keyword=Khoai&sortBy=price&page=2&pageSize=2")).RootElement;
        Assert.Equal(3, page.GetProperty("RowCount").GetInt32());
        Assert.Equal("Khoai 3", page.GetProperty("Results")[0].GetProperty("Name").GetString());
        // "rốt" matches only Cà rốt, which is in Rau củ, so the category filter and the keyword
        // together leave no rows.
        Assert.Equal(0, JsonDocument.Parse(await client.GetStringAsync($"/Product/GetAllPaging?categoryId={_cuQua.Id}&keyword=rốt&page=1&pageSize=2")).RootElement.GetProperty("RowCount").GetInt32());
    }

    [Fact]
    public async Task Product_detail_shows_its_own_category_and_counts_the_view()
    {
        await Seed();
        var client = _app.Client();
        // Each read uses a new context, so the ViewCount check below sees the stored value and not
        // a copy tracked before the visit.
        var product = await _app.New<Data.EvteDexAppDbContext>().Products.SingleAsync(x => x.Name == "Khoai 2");
        var detail = await Page(client, $"/san-pham/khoai-2-{product.Id}.html");
        Assert.Contains("Khoai 2", detail);
        Assert.Equal(1, (await _app.New<Data.EvteDexAppDbContext>().Products.FindAsync(product.Id))!.ViewCount);
        Assert.Equal("/404.html", (await client.GetAsync("/san-pham/x-999.html")).Headers.Location!.OriginalString);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/404.html")).StatusCode);

        var carot = await _app.New<Data.EvteDexAppDbContext>().Products.SingleAsync(x => x.Name == "Cà rốt");
        // Builds the controller from the app's services and reads the view model directly. Cà rốt
        // sits in the root category, so its detail must name Rau củ.
        var model = await _app.Use(async sp =>
        {
            var controller = ActivatorUtilities.CreateInstance<DorroTia.Shop.Controllers.ProductController>(sp);
            return (DorroTia.Shop.Models.ProductDetailView)((ViewResult)await controller.Detail(carot.Id)).Model!;
        });
        Assert.Equal(("Cà rốt", "Rau củ"), (model.Product.Name, model.ProductCategory.Name));
    }

    [Fact]
    public async Task News_category_page_keeps_its_category_for_the_paging_api_and_articles_open()
    {
        // This test stores its own categories and articles and does not depend on Seed.
        var tin = new NewsCategory { Name = "Tin tuyển sinh", SeoAlias = "tin-tuyen-sinh", Status = 1 };
        var khac = new NewsCategory { Name = "Tin khác", Status = 1 };
        await _app.Db(async db =>
        {
            db.NewsCategories.AddRange(tin, khac);
            await db.SaveChangesAsync();
            db.News.Add(new News { Name = "Tuyển sinh 2027", Content = "<p>Nội dung tuyển sinh</p>", SeoAlias = "tuyen-sinh-2027", CategoryId = tin.Id, Status = 1, DateCreated = DateTime.Now });
            db.News.Add(new News { Name = "Tin nghỉ lễ", CategoryId = khac.Id, Status = 1, DateCreated = DateTime.Now });
        });
        var client = _app.Client();
        Assert.Contains("Tin tuyển sinh", await Page(client, $"/bai-viet/tin-tuyen-sinh-{tin.Id}.html"));
        // The query asks for khac, yet the only result is the article in tin, the category this
        // client opened just before, so this call depends on that earlier page visit.
        var page = JsonDocument.Parse(await client.GetStringAsync($"/News/GetAllPaging?categoryId={khac.Id}&page=1&pageSize=10")).RootElement;
        Assert.Equal("Tuyển sinh 2027", page.GetProperty("Results").EnumerateArray().Single().GetProperty("Name").GetString());

        var news = await _app.New<Data.EvteDexAppDbContext>().News.SingleAsync(x => x.Name == "Tuyển sinh 2027");
        // The article page must show both its body and the name of its category.
        var article = await Page(client, $"/noi-dung/tuyen-sinh-2027-{news.Id}.html");
        Assert.Contains("Nội dung tuyển sinh", article);
        Assert.Contains("Tin tuyển sinh", article);
        Assert.Equal("/404.html", (await client.GetAsync("/noi-dung/x-999.html")).Headers.Location!.OriginalString);
    }

    [Fact]
    public async Task Each_layout_renders_all_its_components()
    {
        await Seed();
        // Trái cây is a root category without HomeFlag, /km.png is the slide and Thông báo is the
        // news category, so the shop layout must render the category, slide and news components
        // along with both menus.
        var site = await Page(_app.Client(), "/san-pham.html");
        foreach (var part in new[] { "Menu chính", "Menu trang chủ", "Trái cây", "/km.png", "Thông báo", "Liên hệ", "right-site", "mobi-menu", "top-menu", "logo-wrapper" })
            Assert.Contains(part, site);

        var client = await _app.SignIn("Admin", TestApp.AdminPassword);
        var admin = await Page(client, "/Monhoc");
        foreach (var part in new[] { "logo-wrapper", "top-menu", "navbar", "/NganhangCauhoi", "sidebar", "sidebar-mobile", "advertisement", "visitor-counter", "Liên hệ", "datatables.min.js", "jquery.min.js" })
            Assert.Contains(part, admin);

        // The same admin client opens a student page to check the third layout.
        var student = await Page(client, "/ky-thi/user");
        foreach (var part in new[] { "sv-header", "/images/logo.png", "sv-secondary-navbar", "sv-sidebar", "sv-sidebar-mobile", "sv-footer", "site.js" })
            Assert.Contains(part, student);
        // The logo is added after the student page has already been rendered once, and the next
        // request must show it.
        await _app.Db(db => { db.AppConfigs.Add(new AppConfig { Key = "LOGO", Value = "/uploads/truong.png" }); return Task.CompletedTask; });
        Assert.Contains("/uploads/truong.png", await Page(client, "/ky-thi/user"));
    }
}
