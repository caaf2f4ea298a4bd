// Stand-in for the WaCai client library: only the members this project calls, over HTTP to the
// service at the setting WACAI_URL (stubs/RemoteServices answers it on this machine).
using System.Net;
using System.Net.Http.Json;
using WaCai.Users;

namespace WaCai;

/// <summary>
/// Calls the WaCai service as the user whose session cookies the container holds.
/// </summary>
public class WaCaiCall
{
    private readonly HttpClient _http;

    public WaCaiCall(CookieContainer cookies)
    {
        var url = Environment.GetEnvironmentVariable("WACAI_URL") is { Length: > 0 } setting ? setting : "http://127.0.0.1:5080/wacai/";
        _http = new HttpClient(new HttpClientHandler { CookieContainer = cookies }) { BaseAddress = new Uri(url) };
    }

    /// <summary>
    /// Signs in; the service's session cookie lands in the container.
    /// </summary>
    public async Task Login(LoginInput input) => await Check(await _http.PostAsJsonAsync("user/login", input));

    /// <summary>
    /// The signed-in user's books.
    /// </summary>
    public async Task<List<Book>> QueryBooks()
    {
        var response = await Check(await _http.GetAsync("books"));
        return (await response.Content.ReadFromJsonAsync<List<Book>>())!;
    }

    private static async Task<HttpResponseMessage> Check(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode) return response;
        var message = (await response.Content.ReadFromJsonAsync<Error>())?.Message ?? response.ReasonPhrase ?? string.Empty;
        throw response.StatusCode == HttpStatusCode.Unauthorized ? new LoginExpiredException(message) : new RemoteException(message);
    }

    private sealed record Error(string Message);
}

/// <summary>
/// A book of accounts.
/// </summary>
public record Book(long Id, string Name);

/// <summary>
/// The service refused a call; the message is the service's.
/// </summary>
public class RemoteException(string message) : Exception(message);

/// <summary>
/// The session is missing or has expired: sign in again.
/// </summary>
public class LoginExpiredException(string message) : RemoteException(message);
