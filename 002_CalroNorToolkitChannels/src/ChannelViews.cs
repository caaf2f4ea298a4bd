/*
 * Maps each navigation key of this project's tools to a factory that builds a fresh view model.
 * The region manager keeps these factories and builds the view models when navigating.
 */
using CalroNor.Toolkit.Channels.Cross;
using CalroNor.Toolkit.Channels.Other.WaCai;
using CalroNor.Toolkit.Views;
using Prism.Regions;

namespace CalroNor.Toolkit.Channels;

/// <summary>
/// Registers the view models of this project's tools under their navigation keys.
/// </summary>
public static class ChannelViews
{
    public static void Register(RegionManager regionManager)
    {
        regionManager.RegisterTarget(ViewNames.Channels.Cross.BrandSearch, () => new BrandSearchViewModel());
        regionManager.RegisterTarget(ViewNames.Channels.Cross.BrandBatchCheck, () => new BrandBatchCheckViewModel());
        // The WaCai factories capture the same region manager that they are registered with and
        // hand it to each new view model.
        regionManager.RegisterTarget(ViewNames.Channels.Other.WaCai.Index, () => new IndexViewModel(regionManager));
        regionManager.RegisterTarget(ViewNames.Channels.Other.WaCai.Login, () => new LoginViewModel(regionManager));
    }
}
