using CalroNor.Toolkit.Channels.Cross;
using CalroNor.Toolkit.Services;
using MiniExcelLibs;
using static CalroNor.Toolkit.Channels.Cross.BrandBatchCheckViewModel;

namespace CalroNor.Toolkit.Tests;

[Collection(nameof(RemoteServicesCollection))]
public class BrandBatchCheckTests
{
    [Fact]
    public async Task ChecksEachBrandOnceAndExportsTheRows()
    {
        // The input holds "star" as a repeat of "Star" in another case, plus one blank line. The
        // test expects both to be dropped, which leaves three brands.
        var vm = new BrandBatchCheckViewModel { Country = "", Input = "Star\r\nNova\r\nstar\r\n\r\nZyxq\r\n" };
        vm.StartCommand.Execute(null);
        await RemoteServicesFixture.Until(() => vm.IsNotBusy);

        Assert.Equal((3, 3, "准备就绪"), (vm.Total, vm.Done, vm.Label));
        // Items are expected newest first, the reverse of input order.
        Assert.Equal([("Zyxq", State.未注册, 0), ("Nova", State.有申请, 2), ("Star", State.已注册, 3)],
            vm.Items.Select(i => (i.Brand, i.State, i.Total)));
        // Star's three matches are expected to split one each into Registered, Pending and Ended.
        Assert.Equal((1, 1, 1), (vm.Items[2].Registered, vm.Items[2].Pending, vm.Items[2].Ended));

        // A fake xdg-open placed first on PATH writes the path it is given into a file named
        // opened. This lets the test see which file the export opens without launching a viewer.
        // The mode 0b111_101_101 is rwxr-xr-x.
        var folder = Directory.CreateTempSubdirectory().FullName;
        var opener = Path.Combine(folder, "xdg-open");
        File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
        File.SetUnixFileMode(opener, (UnixFileMode)0b111_101_101);
        Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
        // The dialog double places the proposed name in the temp folder, so exactly one .xlsx is
        // expected there.
        FileDialogService.SaveFileDialogFactory = () => new SaveIntoFolder(folder);
        var notified = new List<string>();
        NotifyService.OnSuccess = notified.Add;

        vm.ExportCommand.Execute(null);

        Assert.Equal(["导出成功！"], notified);
        var file = Assert.Single(Directory.GetFiles(folder, "*.xlsx"));
        var rows = MiniExcel.Query(file).Cast<IDictionary<string, object>>().ToList();
        // The data is expected to start at the third row, with the brand in column A and the state
        // in column B.
        Assert.Equal(["Zyxq", "Nova", "Star"], rows.Skip(2).Select(r => r["A"]));
        Assert.Equal(["未注册", "有申请", "已注册"], rows.Skip(2).Select(r => r["B"]));
        // The opener runs as its own process, so the test waits for its file before reading it.
        await RemoteServicesFixture.Until(() => File.Exists(Path.Combine(folder, "opened")));
        Assert.Equal(file, File.ReadAllText(Path.Combine(folder, "opened")).Trim());
        Directory.Delete(folder, true);
    }

    [Fact]
    public async Task StopEndsTheRunAtTheNextBrand()
    {
        // StopCommand runs from the PropertyChanged handler at the moment the label names Star.
        // The stop therefore lands while the first brand is being checked, and only that brand is
        // expected in Items.
        var vm = new BrandBatchCheckViewModel { Country = "", Input = "Star\nNova\nZyxq" };
        // The user stops while the first brand is being checked.
        vm.PropertyChanged += (_, _) => { if (vm.Label == "正在检测:Star") vm.StopCommand.Execute(null); };
        vm.StartCommand.Execute(null);
        await RemoteServicesFixture.Until(() => vm.IsNotBusy);

        Assert.Equal("Star", Assert.Single(vm.Items).Brand);
        Assert.Equal("已取消", vm.Label);
        // A cancelled run is expected to leave nothing to export.
        Assert.False(vm.ExportCommand.CanExecute(null));
    }

    [Fact]
    public async Task TheRunKeepsItsCountryWhenTheSelectionChanges()
    {
        var vm = new BrandBatchCheckViewModel { Country = "US", Input = "Star\nNova" };
        // The country switches to JP while Star is being checked. The test expects both brands to
        // be counted under the country the run started with.
        vm.PropertyChanged += (_, _) => { if (vm.Label == "正在检测:Star") vm.Country = "JP"; };
        vm.StartCommand.Execute(null);
        await RemoteServicesFixture.Until(() => vm.IsNotBusy);

        Assert.Equal([("Nova", 1), ("Star", 1)], vm.Items.Select(i => (i.Brand, i.Total)));
    }

    /// <summary>
    /// The user's choice in the save dialog: the proposed name in the given folder.
    /// </summary>
    private sealed class SaveIntoFolder(string folder) : ISaveFileDialog
    {
        public string Filter { get; set; } = string.Empty;
        public string DefaultExt { get; set; } = string.Empty;
        public string FileName { get; set; } = string.Empty;
        public string InitialDirectory { get; set; } = string.Empty;

        public bool ShowDialog()
        {
            // Path.Combine keeps the folder only while the proposed name is not rooted, so the
            // test relies on the view model proposing a bare file name.
            FileName = Path.Combine(folder, FileName);
            return true;
        }
    }
}
