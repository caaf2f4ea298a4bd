// Stand-in for Prism (not served by the package registry): only the members this project calls.
using Prism.Navigation;

namespace Prism.Regions;

/// <summary>
/// What a navigation request carries to the view models it reaches.
/// </summary>
public class NavigationContext
{
}

/// <summary>
/// A view model that takes part in navigation.
/// </summary>
public interface INavigationAware
{
    /// <summary>
    /// True when the instance already shown may serve a new request for its target.
    /// </summary>
    bool IsNavigationTarget(NavigationContext navigationContext);

    void OnNavigatedTo(NavigationContext navigationContext);

    void OnNavigatedFrom(NavigationContext navigationContext);
}

public interface IRegionManager
{
    /// <summary>
    /// Shows the view model registered under <paramref name="target"/> in the region.
    /// </summary>
    void RequestNavigate(string regionName, string target);
}

/// <summary>
/// Holds the navigation targets (factories of view models) and the hosts that show each region.
/// </summary>
public class RegionManager : IRegionManager
{
    private readonly Dictionary<string, Func<object>> _targets = [];
    private readonly Dictionary<string, Region> _regions = [];

    private sealed class Region(Action<object?> host)
    {
        public Action<object?> Host { get; } = host;
        public string? Target { get; set; }
        public object? View { get; set; }
    }

    public void RegisterTarget(string target, Func<object> factory) => _targets[target] = factory;

    /// <summary>
    /// Gives the region a host that shows what it holds, and starts the region empty.
    /// </summary>
    public void RegisterRegion(string regionName, Action<object?> host)
    {
        if (_regions.TryGetValue(regionName, out var old)) Leave(old.View);
        _regions[regionName] = new Region(host);
        host(null);
    }

    public void RequestNavigate(string regionName, string target)
    {
        if (!_targets.TryGetValue(target, out var factory) || !_regions.TryGetValue(regionName, out var region)) return;

        var context = new NavigationContext();
        if (region.Target == target && (region.View is not INavigationAware aware || aware.IsNavigationTarget(context))) return;

        Leave(region.View);
        var view = factory();
        region.Target = target;
        region.View = view;
        region.Host(view);
        (view as INavigationAware)?.OnNavigatedTo(context);
    }

    private static void Leave(object? view)
    {
        (view as INavigationAware)?.OnNavigatedFrom(new NavigationContext());
        (view as IDestructible)?.Destroy();
    }
}
