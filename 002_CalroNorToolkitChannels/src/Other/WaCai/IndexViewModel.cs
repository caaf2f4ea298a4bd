/*
 * Loads the books when this view is navigated to, and sends the WaCai region to the login view
 * when a LoginExpiredException is raised. The exception handler is registered in the constructor
 * and removed in Destroy, so it stays active for as long as this instance lives.
 */
using Prism.Regions;
using System;
using CalroNor.Toolkit.Regions;

namespace CalroNor.Toolkit.Channels.Other.WaCai;

public class IndexViewModel : ViewModelBase, INavigationAware
{
    public bool IsNavigationTarget(NavigationContext navigationContext)
    {
        // Returning true lets the region reuse this instance for every navigation request instead
        // of creating a new one.
        return true;
    }

    public void OnNavigatedFrom(NavigationContext navigationContext)
    {
    }

    public async void OnNavigatedTo(NavigationContext navigationContext)
    {
        await WaCaiContext.Call.QueryBooks();

    }
       private readonly IRegionManager _regionManager;
    public IndexViewModel(IRegionManager regionManager)
    {
        _regionManager = regionManager ?? throw new ArgumentNullException(nameof(regionManager));
        ExceptionFilter.Register(OnException);
    }
    private bool OnException(Exception exception)
    {
        if (exception is global::WaCai.LoginExpiredException)
        {
            _regionManager.RequestNavigate(RegionNames.WaCaiRegion, "Channels.Other.WaCai.Login");
            return true;
        }
        return false;
    }
    public override void Destroy()
    {
        base.Destroy();
        ExceptionFilter.Remove(OnException);
    }

}
