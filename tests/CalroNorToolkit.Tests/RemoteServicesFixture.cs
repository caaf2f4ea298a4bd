using Microsoft.AspNetCore.Builder;
using RemoteServices;

namespace CalroNor.Toolkit.Tests;

/// <summary>
/// Starts the stand-in server on a free loopback port and points the settings at it.
/// </summary>
public sealed class RemoteServicesFixture : IAsyncLifetime
{
    private readonly WebApplication _app = RemoteServer.Build(["--urls", "http://127.0.0.1:0"]);

    public string Url { get; private set; } = string.Empty;

    public async Task InitializeAsync()
    {
        await _app.StartAsync();
        Url = _app.Urls.Single();
        Environment.SetEnvironmentVariable("WIPO_BRANDDB_URL", Url + "/branddb/");
        Environment.SetEnvironmentVariable("WACAI_URL", Url + "/wacai/");
    }

    public async Task DisposeAsync() => await _app.DisposeAsync();

    /// <summary>
    /// Waits until the condition holds, for at most ten seconds.
    /// </summary>
    public static async Task Until(Func<bool> condition)
    {
        for (var waited = 0; !condition(); waited += 20)
        {
            Assert.True(waited < 10_000, "timed out");
            await Task.Delay(20);
        }
    }
}

/// <summary>
/// The tests that use the server and the shared services run one at a time.
/// </summary>
[CollectionDefinition(nameof(RemoteServicesCollection))]
public class RemoteServicesCollection : ICollectionFixture<RemoteServicesFixture>;
