/*
 * Checks the channel catalogue: the categories' display order, that each item is found again by
 * its id, that navigating the main region to an item's view shows its tool's view model, and that
 * ExceptionFilter handles an error only while a registered filter accepts it.
 */
using CalroNor.Toolkit.Channels;
using CalroNor.Toolkit.Channels.Cross;
using CalroNor.Toolkit.Regions;
using Prism.Regions;

namespace CalroNor.Toolkit.Tests;

public class CatalogueTests
{
    [Fact]
    public void NineCategoriesInDisplayOrderAndEveryItemFoundByItsId()
    {
        Assert.Equal(["Cross", "Gens", "Networks", "Converters", "Texts", "Encodings", "Files", "Images", "Other"],
            Channel.Channels.Select(c => c.Name));

        foreach (var item in Channel.Channels.SelectMany(c => c.Items))
        {
            // The item's name is the failure message, so a failed lookup names the item.
            Assert.True(Channel.TryGetItem(item.Id, out var found), item.Name);
            Assert.Same(item, found);
        }
    }

    [Fact]
    public void ChoosingACatalogueItemOpensItsTool()
    {
        var regions = new RegionManager();
        ChannelViews.Register(regions);
        object? shown = null;
        // The callback keeps the last view shown, so each assertion reads what the navigation
        // before it produced.
        regions.RegisterRegion(RegionNames.MainRegion, view => shown = view);

        regions.RequestNavigate(RegionNames.MainRegion, Channel.CrossChannel.BrandSearch.View);
        Assert.IsType<BrandSearchViewModel>(shown);
        regions.RequestNavigate(RegionNames.MainRegion, Channel.CrossChannel.BrandBatchCheck.View);
        Assert.IsType<BrandBatchCheckViewModel>(shown);
    }

    [Fact]
    public void ExceptionFilterHandlesOnlyWhileAFilterTakesTheError()
    {
        var error = new InvalidOperationException();
        Func<Exception, bool> declines = _ => false;
        Func<Exception, bool> takes = ex => ex == error;

        ExceptionFilter.Register(declines);
        // A filter that returns false leaves the error unhandled.
        Assert.False(ExceptionFilter.Handle(error));

        ExceptionFilter.Register(takes);
        Assert.True(ExceptionFilter.Handle(error));

        // Removing both filters restores the shared static state for other tests.
        ExceptionFilter.Remove(takes);
        ExceptionFilter.Remove(declines);
        Assert.False(ExceptionFilter.Handle(error));
    }
}
