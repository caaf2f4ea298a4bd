/*
 * Starts the program. Before any window opens, it hands the toolkit its services: message boxes
 * for NotifyService and WPF's save dialog for FileDialogService. Errors from the dispatcher and
 * from unobserved tasks go through one handler, which offers each error to ExceptionFilter first
 * and only logs and shows the ones no filter takes. Last, it registers the tools' view models and
 * opens the main window with the shared region manager.
 */
using System.Windows;
using CalroNor.Toolkit.Channels;
using CalroNor.Toolkit.Services;
using Microsoft.Win32;
using NewLife.Log;
using Prism.Regions;

namespace CalroNor.Toolkit.App;

/// <summary>
/// The program: hands the services in, registers the tools and shows the main window.
/// </summary>
public partial class App : Application
{
    /// <summary>
    /// One instance for the program's run; IndexView reaches it through Application.Current to
    /// register the WaCai region.
    /// </summary>
    public RegionManager RegionManager { get; } = new();

    protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);
        NotifyService.OnSuccess = message => MessageBox.Show(message, "成功", MessageBoxButton.OK, MessageBoxImage.Information);
        NotifyService.OnFail = message => MessageBox.Show(message, "失败", MessageBoxButton.OK, MessageBoxImage.Error);
        FileDialogService.SaveFileDialogFactory = () => new SaveFileDialogAdapter();

        DispatcherUnhandledException += (_, args) =>
        {
            OnUnhandledException(args.Exception);
            // Marking the error handled stops WPF from ending the program once the error is shown.
            args.Handled = true;
        };
        TaskScheduler.UnobservedTaskException += (_, args) =>
        {
            // Marking the error observed stops it from being rethrown later. The event fires off
            // the UI thread, so the handler is posted to the dispatcher, and the inner exception
            // is taken because the event wraps the task's error in an AggregateException.
            args.SetObserved();
            Dispatcher.BeginInvoke(() => OnUnhandledException(args.Exception.InnerException ?? args.Exception));
        };

        ChannelViews.Register(RegionManager);
        new MainWindow(RegionManager).Show();
    }

    /// <summary>
    /// A registered filter takes the error first; else it is logged and shown.
    /// </summary>
    private static void OnUnhandledException(Exception exception)
    {
        if (ExceptionFilter.Handle(exception)) return;
        XTrace.WriteException(exception);
        NotifyService.Fail(exception.Message);
    }

    /// <summary>
    /// WPF's save file dialog.
    /// </summary>
    private sealed class SaveFileDialogAdapter : ISaveFileDialog
    {
        private readonly SaveFileDialog _dialog = new();

        public string Filter { get => _dialog.Filter; set => _dialog.Filter = value; }

        public string DefaultExt { get => _dialog.DefaultExt; set => _dialog.DefaultExt = value; }

        public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

        public string InitialDirectory { get => _dialog.InitialDirectory; set => _dialog.InitialDirectory = value; }

        public bool ShowDialog() => _dialog.ShowDialog() == true;
    }
}
