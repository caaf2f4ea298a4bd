// Stand-in server, on loopback, for two services this machine can't reach: the WIPO Global Brand
// Database (/branddb/, over the brands in brands.json) and the WaCai service (/wacai/, over the
// users and their books in users.json).
using System.Collections.Concurrent;
using System.Text.Json;

namespace RemoteServices;

public static class RemoteServer
{
    private const string SessionCookie = "wctk";

    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var brands = Load<List<Brand>>("brands.json");
        var users = Load<List<User>>("users.json");
        var sessions = new ConcurrentDictionary<string, User>();

        app.MapGet("/branddb/search", (string keyword, string type, int page, int rows, bool facets, string[]? fq) =>
        {
            var designations = (fq ?? []).Where(f => f.StartsWith("designation:")).Select(f => f["designation:".Length..]).ToList();
            var matches = brands
                .Where(b => type == "Equal" ? b.Name.Equals(keyword, StringComparison.OrdinalIgnoreCase) : b.Name.Contains(keyword, StringComparison.OrdinalIgnoreCase))
                .Where(b => designations.All(d => b.Country == d))
                .ToList();
            return Results.Json(new
            {
                total = matches.Count,
                items = matches.Skip((page - 1) * rows).Take(rows),
                facets = facets ? new[] { new { name = "status", counts = matches.CountBy(b => b.Status).ToDictionary() } } : [],
            });
        });

        app.MapPost("/wacai/user/login", (Login login, HttpContext http) =>
        {
            var user = users.FirstOrDefault(u => u.Username == login.Username && u.Password == login.Password);
            if (user == null) return Results.BadRequest(new { message = "用户名或密码错误" });
            var token = Guid.NewGuid().ToString("N");
            sessions[token] = user;
            http.Response.Cookies.Append(SessionCookie, token, new CookieOptions { Path = "/", HttpOnly = true });
            return Results.Ok(new { });
        });

        app.MapGet("/wacai/books", (HttpContext http) =>
            http.Request.Cookies.TryGetValue(SessionCookie, out var token) && token != null && sessions.TryGetValue(token, out var user)
                ? Results.Json(user.Books)
                : Results.Json(new { message = "登录已过期，请重新登录" }, statusCode: StatusCodes.Status401Unauthorized));

        return app;
    }

    private static T Load<T>(string name)
    {
        using var stream = typeof(RemoteServer).Assembly.GetManifestResourceStream(name)!;
        return JsonSerializer.Deserialize<T>(stream, JsonSerializerOptions.Web)!;
    }

    private sealed record Brand(string Name, string Status, string Owner, string Country, string Number, string NiceClasses);

    private sealed record Book(long Id, string Name);

    private sealed record User(string Username, string Password, List<Book> Books);

    private sealed record Login(string? Username, string? Password);
}
