/*
 * Collects a username and password, signs in through WaCaiContext's shared call, and saves the
 * session cookies once the sign-in succeeds. Both fields notify LoginCommand, so the command is
 * re-checked whenever either value changes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using WaCai.Users;
using CalroNor.Toolkit.ViewStates;
using CalroNor.Toolkit.Services;
using Prism.Regions;
using System.Threading.Tasks;

namespace CalroNor.Toolkit.Channels.Other.WaCai;

public partial class LoginViewModel : ViewModelBase
{
    Prism.Regions.IRegionManager regionManager;
    public LoginViewModel(IRegionManager regionManager)
    {
        this.regionManager = regionManager;
    }

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoginCommand))]
    [WatchViewState("Username")]
    string? username;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(LoginCommand))]
    [WatchViewState("Password")]
    string? password;

    private bool CanLogin()
    {
        // Values that are only whitespace count as empty, so a username of three spaces keeps the
        // command disabled.
        return !string.IsNullOrWhiteSpace(Username) && !string.IsNullOrWhiteSpace(Password);
    }

    [RelayCommand(CanExecute = nameof(CanLogin))]
    private async Task Login()
    {

        try
        {
            await WaCaiContext.Call.Login(new LoginInput()
            {
                Username = Username,
                Password = Password
            });
            // This line is reached only if Login did not throw, so cookies are saved only after a
            // successful sign-in.
            WaCaiContext.SaveCookie();
        }
        catch (global::WaCai.RemoteException ex)
        {
            // Only a RemoteException is shown to the user; any other exception propagates.
            NotifyService.Fail(ex.Message);
        }
    }
}
