using System.Net;
using System.Reflection;
using CalroNor.Toolkit.Channels;
using CalroNor.Toolkit.Channels.Other.WaCai;
using CalroNor.Toolkit.Regions;
using CalroNor.Toolkit.Services;
using Prism.Regions;
using WaCai;

namespace CalroNor.Toolkit.Tests;

[Collection(nameof(RemoteServicesCollection))]
public class WaCaiTests
{
    [Fact]
    public async Task SignInFromAnExpiredSessionLastsPastARestart()
    {
        var regions = new RegionManager();
        ChannelViews.Register(regions);
        object? shown = null;
        // As the index view does when it is created: it hosts the WaCai region.
        regions.RegisterRegion(RegionNames.MainRegion, view =>
        {
            if (view is IndexViewModel) regions.RegisterRegion(RegionNames.WaCaiRegion, inner => shown = inner);
        });
        var failures = new List<string>();
        NotifyService.OnFail = failures.Add;

        new ProgramContext().Post(_ => regions.RequestNavigate(RegionNames.MainRegion, Channel.OtherChannel.WaCai.View), null);
        await RemoteServicesFixture.Until(() => shown != null);
        var login = Assert.IsType<LoginViewModel>(shown);

        login.Username = "demo";
        login.Password = "wrong";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Equal(["用户名或密码错误"], failures);

        login.Password = "demo123";
        await login.LoginCommand.ExecuteAsync(null);
        Assert.Single(failures);

        Restart();
        Assert.Equal(["日常账本", "旅行账本"], (await WaCaiContext.Call.QueryBooks()).Select(b => b.Name));
    }

    /// <summary>
    /// Builds WaCaiContext anew, as a new start of the program does, so its call is made from the
    /// saved cookie file.
    /// </summary>
    private static void Restart()
    {
        const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
        var context = typeof(WaCaiContext);
        context.GetField("CookieContainer", flags)!.SetValue(null, new CookieContainer());
        var create = context.GetMethod("CreateCall", flags)!.CreateDelegate<Func<WaCaiCall>>();
        context.GetField("lazy", flags)!.SetValue(null, new Lazy<WaCaiCall>(create));
    }

    /// <summary>
    /// As the program's dispatcher: posted work runs on the thread pool, and an error it throws goes
    /// to ExceptionFilter.Handle first, else to NotifyService.Fail.
    /// </summary>
    private sealed class ProgramContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback callback, object? state) => ThreadPool.QueueUserWorkItem(_ =>
        {
            SetSynchronizationContext(this);
            try
            {
                callback(state);
            }
            catch (Exception ex)
            {
                if (!ExceptionFilter.Handle(ex)) NotifyService.Fail(ex.Message);
            }
        });
    }
}
