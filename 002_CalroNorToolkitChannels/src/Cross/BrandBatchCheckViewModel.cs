/*
 * Checks a pasted list of trademark names one by one against a WIPO search and can export the
 * results to Excel. Start turns the input into a case-insensitive unique list of names and hands
 * it to Run. Run queries each name, optionally filtered by Country, and reads the "status" facet
 * into an Item row. Stop cancels the shared CancellationTokenSource, which ends the loop before
 * the next name. Export is enabled only after a run finishes without being cancelled; it fills an
 * embedded xlsx template with the rows.
 */
using System.Collections.ObjectModel;
using System.Diagnostics;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CalroNor.IO;
using CalroNor.Toolkit.ViewStates;
using NewLife;
using NewLife.Log;

namespace CalroNor.Toolkit.Channels.Cross;

public partial class BrandBatchCheckViewModel : ViewModelBase
{
    /// <summary>
    /// Each non-blank line is one brand, and StartCommand stays disabled while this is blank or
    /// whitespace.
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(StartCommand))] string input = string.Empty;

    /// <summary>
    /// An empty value means no designation filter is added in Run.
    /// </summary>
    [ObservableProperty, WatchViewState(nameof(Country))]
    private string country = string.Empty;

    [ObservableProperty] int total;
    [ObservableProperty] int done;

    [ObservableProperty] string label = "准备就绪";

    /// <summary>
    /// Cleared when a run starts and set again only when a run finishes without cancellation.
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(ExportCommand))] bool isReadyForExport;

    public List<BrandCountry> Countries { get; } = BrandCountry.GetAll(true).ToList();
    public ObservableCollection<Item> Items { get; } = [];

    /// <summary>
    /// Start creates a fresh source for each run, and Stop cancels it and sets this to null.
    /// </summary>
    private CancellationTokenSource? cancellation;

    private Boolean CanStart() => !String.IsNullOrWhiteSpace(Input);
    [RelayCommand(CanExecute = nameof(CanStart))]
    private async void Start()
    {
        if (IsBusy) return;

        IsReadyForExport = false;
        using var _ = Busy();
        Done = 0;

        var items = new List<String>();
        // Splitting on both '\r' and '\n' leaves empty pieces for CRLF input, and those are
        // skipped. For example, "Abc\r\nabc\n Foo " yields ["Abc", "Foo"].
        foreach (var item in Input.Split('\n', '\r'))
            if (!String.IsNullOrWhiteSpace(item))
            {
                var name = item.Trim();
                if (!items.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                    items.Add(name);
            }

        Items.Clear();

        cancellation = new CancellationTokenSource();
        var token= cancellation.Token;
        // Run finishes its loop before the busy scope is disposed, so IsBusy covers the whole
        // batch.
        await Run(Country, items, token);

        // The token captured before the await is still checked after Stop has set the field to
        // null.
        if(!token.IsCancellationRequested)
        {
            Label = "准备就绪";
            IsReadyForExport = true;
        }
    }

    private async Task Run(String country, IReadOnlyList<String> items, CancellationToken token)
    {
        Total = items.Count;
        // When Stop cancels, this callback changes the label at once, while the loop only exits at
        // its next check.
        token.Register(()=>{
            Label = "已取消";
        });
        foreach (var brand in items)
        {
            if (token.IsCancellationRequested) break;

            var item = new Item { Brand = brand, State = State.检查中 };
            // Inserting at index 0 keeps the newest brand at the top of the list.
            Items.Insert(0, item);

            Label = "正在检测:" + item.Brand;

            // PageSize 1 is enough here because only rs.Total and the facet counts are read.
            var cmd = new WipoSearchCommand
            {
                Keyword = item.Brand,
                Type = WipoSearchKeywordType.Equal,
                Page = 1,
                PageSize = 1,
                HasFacets = true
            };
            if (!String.IsNullOrWhiteSpace(country)) cmd.AddFact("designation", country);

            try
            {
                var rs = await cmd.ExecuteAsync();
                item.Total = rs.Total;

                // 分析
                if (rs.Total > 0)
                {
                    // Only the five listed status keys are copied, and any other key is ignored.
                    // Counts for statuses that are missing stay 0.
                    foreach (var fac in rs.Facets)
                    {
                        if (fac.Name == "status")
                        {
                            foreach (var st in fac.Counts)
                            {
                                switch (st.Key)
                                {
                                    case "Pending":
                                        item.Pending = st.Value;
                                        break;
                                    case "Ended":
                                        item.Ended = st.Value;
                                        break;
                                    case "Registered":
                                        item.Registered = st.Value;
                                        break;
                                    case "Expired":
                                        item.Expired = st.Value;
                                        break;
                                    case "Unknown":
                                        item.Unknown = st.Value;
                                        break;
                                }
                            }
                        }
                    }
                }

                // A name with Registered 2 becomes 已注册. With Total 5 and Registered 0 it becomes
                // 有申请, and with Total 0 it becomes 未注册.
                if (item.Registered > 0)
                    item.State = State.已注册;
                else if (item.Total > 0)
                    item.State = State.有申请;
                else
                    item.State = State.未注册;
            }
            catch (Exception ex)
            {
                // A failed query marks only this item and lets the loop go on with the next brand.
                XTrace.WriteException(ex);

                item.State = State.失败;
            }
            finally
            {
                // Done counts every attempted brand, including failed ones, so it reaches Total
                // unless the run is cancelled.
                Done++;
            }
        }
    }

    [RelayCommand]
    private void Stop()
    {
        // Stop does nothing when no run is in progress.
        if (IsNotBusy) return;

        if (cancellation != null)
        {
            cancellation.Cancel();
            cancellation = null;
        }
    }

    private Boolean CanExport() => IsReadyForExport;
    private Byte[] GetTemplate()
    {
        // The resource name is the type's full name plus ".Template.xlsx", e.g.
        // "CalroNor.Toolkit.Channels.Cross.BrandBatchCheckViewModel.Template.xlsx".
        using var stream = typeof(BrandBatchCheckViewModel).Assembly.GetManifestResourceStream(typeof(BrandBatchCheckViewModel).FullName + ".Template.xlsx");
        // The template is copied into a byte array that is passed to MiniExcel.
        using var ms = new MemoryStream();
        stream.CopyTo(ms);
        return ms.ToArray();
    }

    [RelayCommand(CanExecute = nameof(CanExport))]
    private void Export()
    {
        if (Items.Count <= 0) return;
        if (IsBusy) return;

        var dlg = Services.FileDialogService.CreateSaveFileDialog();
        dlg.Filter = "Excel文件|*.xlsx";
        dlg.DefaultExt = ".xlsx";
        // Items[0] is the most recently checked brand, because rows are inserted at the top.
        dlg.FileName = $"商标批量检测结果-{Items[0].Brand.Trim().SafeFileName()}等{Items.Count}个结果-{DateTime.Now:yyyyMMddHHmmss}.xlsx";
        dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        if (dlg.ShowDialog())
        {
            // 导出
            var v = new
            {
                now = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm"),
                rows = Items.Select(i => new
                {
                    brand = i.Brand,
                    state = i.State.ToString(),
                    total = i.Total,
                    pending = i.Pending,
                    ended = i.Ended,
                    registered = i.Registered,
                    expired = i.Expired,
                    unknown = i.Unknown
                }).ToList()
            };
            // The template placeholders are bound from the anonymous object's now and rows
            // properties, and the rows come out newest first.
            MiniExcelLibs.MiniExcel.SaveAsByTemplate(dlg.FileName, GetTemplate(), v);

            Services.NotifyService.Success("导出成功！");
            // UseShellExecute opens the saved file with the application associated with .xlsx.
            Process.Start(new ProcessStartInfo(dlg.FileName) { UseShellExecute = true });
        }
    }

    [ObservableObject]
    public partial class Item
    {
        [ObservableProperty] string brand;
        [ObservableProperty] State state;

        [ObservableProperty] int total;
        [ObservableProperty] int pending;
        [ObservableProperty] int ended;
        [ObservableProperty] int registered;
        [ObservableProperty] int expired;
        [ObservableProperty] int unknown;
    }

    public enum State
    {
        待检查,
        检查中,
        未注册,
        有申请,
        已注册,
        失败,
        已取消,
    }
}
