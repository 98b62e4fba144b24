/*
 * Drives the app's Forms pages through Host. Each test starts the app with Host.Start, then taps
 * list rows with a group and row index or runs a command. It then checks which page fills the
 * flyout or detail slot, the detail title and the content shown. The helpers cast down a fixed
 * chain of pages and layouts, so a change to that structure fails with a cast error before any
 * assertion runs.
 */
using TELMEVO.ViewModels;
using TELMEVO.Views;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

public class NavigationTests
{
    /// <summary>
    /// The detail slot holds a NavigationPage, and the DetailPage is its current page, not the slot
    /// itself.
    /// </summary>
    static DetailPage Detail(RootPage root) => (DetailPage)((NavigationPage)root.Detail).CurrentPage;

    // the view shown in the detail page's scrolling content
    static View Shown(DetailPage detail) => ((ContentView)((ScrollView)detail.Content).Content).Content;

    [Fact]
    public async Task BrowseStandardToBandsAndSelectBand()
    {
        var root = await Host.Start();
        // Row 2 of group 0 in the menu is LTE TDD, the third standard. Tapping it replaces the
        // flyout with a BandsPage.
        Host.Tap(((MasterPage)root.Flyout).FindByName<ListView>("MenuList"), 0, 2);
        var bands = (BandsPage)root.Flyout;
        var list = bands.FindByName<ListView>("BandList");
        // BandList is grouped: its ItemsSource holds one group whose items are the standard's
        // bands, compared by their ToString.
        Assert.Equal(new[] { "Band 38", "Band 40" }, ((IEnumerable<object>)((IEnumerable<object>)list.ItemsSource).Single()).Select(i => i.ToString()));
        Host.Tap(list, 0, 1);
        // Selecting row 1 stores that band as Host.Data.CurrentBand, titles the detail "standard /
        // band" and closes the flyout.
        Assert.Equal("Band 40", Host.Data.CurrentBand.label);
        Assert.Equal("LTE TDD / Band 40", Detail(root).Title);
        Assert.False(root.IsPresented);
    }

    [Fact]
    public async Task BackFromBandsShowsStandards()
    {
        var root = await Host.Start();
        var menu = root.Flyout;
        Host.Tap(((MasterPage)menu).FindByName<ListView>("MenuList"), 0, 0);
        // Back lives in the header of the band list's first group, reached through the ListView's
        // templated items.
        var header = (RsGroupHeader)((ITemplatedItemsView<Cell>)root.Flyout.FindByName<ListView>("BandList")).TemplatedItems.GetGroup(0).HeaderContent;
        Assert.True(header.BackVisible);
        header.Command.Execute(null);
        // The command restores the very MasterPage instance captured before the tap, not a new
        // one.
        Assert.Same(menu, root.Flyout);
    }

    [Fact]
    public async Task ToolbarSwitchesFrequenciesAndPowers()
    {
        var detail = Detail(await Host.Start());
        // There is exactly one toolbar item. Its text names the view it would switch to, so it
        // reads Frequencies while powers are shown.
        var item = detail.ToolbarItems.Single();
        Assert.IsType<FrequencyView>(Shown(detail));
        item.Command.Execute(null);
        Assert.IsType<PowerView>(Shown(detail));
        Assert.Equal("Frequencies", item.Text);
        item.Command.Execute(null);
        Assert.IsType<FrequencyView>(Shown(detail));
        Assert.Equal("Powers", item.Text);
    }

    [Fact]
    public async Task AboutShowsAssemblyTextsAndPrivacyStatus()
    {
        var root = await Host.Start();
        // Row 0 of group 1 is About. It replaces the detail's current page and leaves the flyout
        // alone.
        Host.Tap(((MasterPage)root.Flyout).FindByName<ListView>("MenuList"), 1, 0);
        var about = (AboutPage)((NavigationPage)root.Detail).CurrentPage;
        Assert.Equal("TELMEVO", about.Title);
        // the status read from the ended start, shown once its task has ended and raised its change
        var status = await ((AboutPageViewModel)about.BindingContext).PrivacyStatus.Task;
        var labels = ((StackLayout)about.Content).Children.Cast<Label>();
        // The label changes after the task has ended. This polls up to 50 times at 100 ms, about
        // five seconds, until its text ends with the status, and only then compares all four
        // labels.
        for (var tries = 0; tries < 50 && !labels.Last().Text.EndsWith(status.ToString()); tries++)
            await Task.Delay(100);
        Assert.Equal(new[] { "Version 1.0.0.0", "Wireless standards and their bands: channel and frequency calculator, power classes.", "Copyright © TELMEVO", "Current tracking status: OptedIn" },
            labels.Select(l => l.Text));
    }
}
