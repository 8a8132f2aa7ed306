using System.Net;
using System.Text.RegularExpressions;
using DorroTia.Data;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;

namespace DorroTia.Tests;

/// <summary>
/// The program as it starts, on a temporary SQLite file of its own.
/// </summary>
public class TestApp : WebApplicationFactory<Program>
{
    public string DbPath { get; } = Path.Combine(Path.GetTempPath(), $"dorrotia-{Guid.NewGuid():N}.db");
    public Dictionary<string, string> Settings { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("ConnectionStrings:DefaultConnection", $"Data Source={DbPath}");
        foreach (var setting in Settings)
            builder.UseSetting(setting.Key, setting.Value);
    }

    /// <summary>
    /// Runs work on a fresh scope of the program's services.
    /// </summary>
    public async Task<T> Use<T>(Func<IServiceProvider, Task<T>> work)
    {
        using var scope = Services.CreateScope();
        return await work(scope.ServiceProvider);
    }

    private readonly List<IServiceScope> _scopes = new();

    /// <summary>
    /// A service as the program constructs it, on a scope (and so a context) of its own.
    /// </summary>
    public T New<T>() where T : notnull
    {
        var scope = Services.CreateScope();
        _scopes.Add(scope);
        return scope.ServiceProvider.GetRequiredService<T>();
    }

    public Task Db(Func<EvteDexAppDbContext, Task> work) =>
        Use(async sp => { var db = sp.GetRequiredService<EvteDexAppDbContext>(); await work(db); await db.SaveChangesAsync(); return 0; });

    public HttpClient Client() => CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    /// <summary>
    /// A client signed in through /Account/Login, as a browser does.
    /// </summary>
    public async Task<HttpClient> SignIn(string userName, string password = "<DEFAULT_USER_PASSWORD>")
    {
        var client = Client();
        var response = await Post(client, "/Account/Login", "/Account/Login", new() { ["userName"] = userName, ["password"] = password });
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        return client;
    }

    public const string AdminPassword = "<ADMIN_PASSWORD>";

    /// <summary>
    /// Posts a form with the antiforgery token of the page at formPage.
    /// </summary>
    public static async Task<HttpResponseMessage> Post(HttpClient client, string formPage, string url, Dictionary<string, string> fields)
    {
        var page = await client.GetStringAsync(formPage);
        fields["__RequestVerificationToken"] = Regex.Match(page, "__RequestVerificationToken type=hidden value=([^ >]+)").Groups[1].Value;
        return await client.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    protected override void Dispose(bool disposing)
    {
        _scopes.ForEach(x => x.Dispose());
        base.Dispose(disposing);
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        File.Delete(DbPath);
    }
}
