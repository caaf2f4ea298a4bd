using CalroNor.Toolkit.Channels.Cross;

namespace CalroNor.Toolkit.Tests;

[Collection(nameof(RemoteServicesCollection))]
public class BrandSearchTests(RemoteServicesFixture server)
{
    [Fact]
    public async Task SearchFillsTwoPages()
    {
        var vm = new BrandSearchViewModel { Country = "", Type = WipoSearchKeywordType.MARK, Keyword = " star " };

        await vm.SearchCommand.ExecuteAsync(null);
        // The spaces around the keyword are expected to be trimmed. With 32 matches at 30 rows a
        // page there are 2 pages: 30 items on the first and 2 on the second.
        Assert.Equal(32, vm.Total);
        Assert.Equal(2, vm.MaxPageCount);
        Assert.Equal(30, vm.Items.Count);
        Assert.All(vm.Items, item => Assert.Contains("star", item.Name, StringComparison.OrdinalIgnoreCase));

        vm.Page = 2;
        await vm.PageUpdatedCommand.ExecuteAsync(2);
        Assert.Equal(2, vm.Items.Count);
        Assert.Null(vm.Fail);
    }

    [Fact]
    public async Task EmptyKeywordCannotSearchAndAFailedSearchSetsFail()
    {
        var vm = new BrandSearchViewModel { Country = "", Keyword = "  " };
        Assert.False(vm.SearchCommand.CanExecute(null));

        vm.Keyword = "star";
        // The server maps no path under /missing/, so the request gets an error status and
        // GetFromJsonAsync throws. The finally block restores the address for the other tests in
        // the collection.
        Environment.SetEnvironmentVariable("WIPO_BRANDDB_URL", server.Url + "/missing/");
        try
        {
            await Assert.ThrowsAsync<HttpRequestException>(() => vm.SearchCommand.ExecuteAsync(null));
        }
        finally
        {
            Environment.SetEnvironmentVariable("WIPO_BRANDDB_URL", server.Url + "/branddb/");
        }
        Assert.NotNull(vm.Fail);
        Assert.False(vm.IsBusy);
    }

    [Fact]
    public void WatchedValueIsGivenBackToANewInstance()
    {
        // Setting watched properties saves them to the view state store, so a new instance starts
        // with them.
        _ = new BrandSearchViewModel { Country = "JP", Type = WipoSearchKeywordType.Equal };

        var next = new BrandSearchViewModel();
        Assert.Equal("JP", next.Country);
        Assert.Equal(WipoSearchKeywordType.Equal, next.Type);
    }
}
