namespace CalroNor.Toolkit.Regions;

/// <summary>
/// Names of the navigation regions.
/// </summary>
public static class RegionNames
{
    /// <summary>
    /// The main window's region that shows the open tool.
    /// </summary>
    public const string MainRegion = nameof(MainRegion);

    /// <summary>
    /// The WaCai tool's own region, hosted by its index view.
    /// </summary>
    public const string WaCaiRegion = nameof(WaCaiRegion);
}
