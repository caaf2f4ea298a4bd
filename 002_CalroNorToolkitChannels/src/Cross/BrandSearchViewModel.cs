/*
 * Runs paged brand searches and exposes the results for binding. Search restarts at page 1, and
 * PageUpdated re-queries the current Page. Both go through SearchBrands, which builds one request
 * from Keyword, Type, Page, PageSize and an optional Country filter. A successful call replaces
 * Items and refreshes Total and MaxPageCount; a failure is kept in Fail.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CalroNor.Toolkit;
using CalroNor.Toolkit.ViewStates;
namespace CalroNor.Toolkit.Channels.Cross;

public partial class BrandSearchViewModel:ViewModelBase
{
    [ObservableProperty, WatchViewState("Country")]
    [NotNull]
    private string? country = string.Empty;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(SearchCommand))]
    [NotNull]
    private string? keyword;

    [ObservableProperty,WatchViewState("Type")]
    private WipoSearchKeywordType type = WipoSearchKeywordType.MARK;

    [ObservableProperty]
    private Exception? fail;

    [ObservableProperty]
    private int page = 1;

    [ObservableProperty]
    private int total;

    [ObservableProperty]
    private int maxPageCount;

    public List<BrandCountry> Countries { get; } = BrandCountry.GetAll(true).ToList();

    public ObservableCollection<WipoBrandItem> Items { get; } = new ObservableCollection<WipoBrandItem>();

    public int PageSize => 30;

    /// <summary>
    /// Both commands are enabled only while Keyword has non-whitespace text, so SearchBrands can
    /// trim it.
    /// </summary>
    private bool CanSearch() => !string.IsNullOrWhiteSpace(Keyword);

    [RelayCommand(CanExecute = nameof(CanSearch))]
    private async Task Search()
    {
        Page = 1;
        await SearchBrands();
    }

    private async Task SearchBrands()
    {
        var cmd=new WipoSearchCommand
        {
            Keyword = Keyword.Trim(),
            Type = Type,
            Page = Page,
            PageSize = PageSize
        };

        // A blank Country adds no designation filter, so every country is searched.
        if (!string.IsNullOrWhiteSpace(Country))
        {
            cmd.AddFact("designation", Country);
        }
        
        using(Busy())
        {
            try
            {
                var r =await cmd.ExecuteAsync();
                Fail = null;
                Total = r.Total;
                // Results are capped at 360 and the page count is rounded up: Total 1000 gives 12
                // pages, and Total 45 gives 45/30 = 1, plus 1 for the remainder, so 2.
                var max=Math.Min(Total, 360);
                var maxPageCount = max / PageSize;
                if (max % PageSize > 0)
                {
                    maxPageCount++;
                }
                MaxPageCount = maxPageCount;
                this.Items.Clear();
                foreach (var item in r.Items)
                {
                    this.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                // The exception is stored for display and then rethrown to the caller.
                Fail = ex;
                throw;
            }
        }
    }

    [RelayCommand(CanExecute = nameof(CanSearch))]
    private async Task PageUpdated(object page)
    {
        // The command argument is unused; the bound Page is read and raised to 1 if it is below
        // that.
        if (Page < 1)
        {
            Page = 1;
        }
        await SearchBrands();
    }
}
