/*
 * Shows the catalogue next to a host that displays whatever the main region holds. Clicking an
 * entry navigates the main region to that FunctionItem's View key. Paste and file drops go to the
 * shown content when it implements IClipboardAware or IFileDragDropTarget, and are ignored
 * otherwise.
 */
using System.Windows;
using System.Windows.Input;
using CalroNor.Toolkit.Channels;
using CalroNor.Toolkit.Regions;
using Prism.Regions;

namespace CalroNor.Toolkit.App;

/// <summary>
/// The catalogue beside the main region, which shows the chosen tool.
/// </summary>
public partial class MainWindow : Window
{
    private readonly RegionManager _regionManager;

    public MainWindow(RegionManager regionManager)
    {
        InitializeComponent();
        _regionManager = regionManager;
        regionManager.RegisterRegion(RegionNames.MainRegion, view => MainHost.Content = view);
    }

    /// <summary>
    /// The clicked element's DataContext must be a FunctionItem, or the cast throws.
    /// </summary>
    private void OnItemClick(object sender, RoutedEventArgs e) =>
        _regionManager.RequestNavigate(RegionNames.MainRegion, ((FunctionItem)((FrameworkElement)sender).DataContext).View);

    private void OnPaste(object sender, ExecutedRoutedEventArgs e) => (MainHost.Content as IClipboardAware)?.OnPaste();

    private void OnDrop(object sender, DragEventArgs e)
    {
        if (e.Data.GetData(DataFormats.FileDrop) is string[] files)
            (MainHost.Content as IFileDragDropTarget)?.OnFilesDropped(string.Empty, files);
    }
}
