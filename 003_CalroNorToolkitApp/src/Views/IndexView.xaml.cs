using System.Windows;
using System.Windows.Controls;
using CalroNor.Toolkit.Regions;

namespace CalroNor.Toolkit.App.Views;

/// <summary>
/// Hosts the WaCai region, which starts empty each time this view is created.
/// </summary>
public partial class IndexView : UserControl
{
    public IndexView()
    {
        InitializeComponent();
        ((App)Application.Current).RegionManager.RegisterRegion(RegionNames.WaCaiRegion, view => RegionHost.Content = view);
    }
}
