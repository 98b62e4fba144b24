/*
 * Checks PowerView's segmented control and power table for a band chosen with Host.Select. Open
 * makes the selection first and then builds a new PowerView, so the view reads that band. It
 * returns the control and the ContentView holding the table, which is the second child of the
 * view's StackLayout. Tests set SelectedItem and read texts and colours back from that content.
 */
using TELMEVO.ViewModels;
using TELMEVO.Views;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

public class PowersTests
{
    static (RsSegmentedControl control, ContentView content) Open(string standard, string band)
    {
        Host.Select(standard, band);
        var view = new PowerView();
        var control = view.FindByName<RsSegmentedControl>("SegControl");
        return (control, (ContentView)((StackLayout)view.Content).Children[1]);
    }

    [Fact]
    public void SelectedSegmentShowsItsPowerClass()
    {
        var (control, content) = Open("GSM", "GSM 900");
        Assert.Equal(new[] { "Class 4", "Class 5" }, control.Segments.Select(s => s.Text));
        Assert.Equal(0, control.SelectedItem);
        // The label reading 33 is looked up again after the change rather than reused. Its colour
        // goes from white to white with alpha 0x33 once the second segment is chosen.
        var pcl5 = ((Grid)content.Content).Children.OfType<Label>().First(l => l.Text == "33");
        Assert.Equal(Color.White, pcl5.TextColor);
        control.SelectedItem = 1;
        pcl5 = ((Grid)content.Content).Children.OfType<Label>().First(l => l.Text == "33");
        Assert.Equal(Color.FromHex("33FFFFFF"), pcl5.TextColor);
    }

    /// <summary>
    /// Each row gives the start of the table texts joined by "|". GSM gives a PCL table. Some LTE
    /// bands give lower and upper limits, others a single power with its tolerance. A segment
    /// without data, or -1 for no selection, shows N/A.
    /// </summary>
    [Theory]
    [InlineData("GSM", "GSM 1800", 0, "PCL|Γ|dBm|0|3|30")]
    [InlineData("LTE FDD", "Band 7", 0, "lower limit|upper limit|Maximum output power|21 dBm|25 dBm")]
    [InlineData("LTE FDD", "Band 1", 0, "Maximum output power|23 dBm|Tolerance|±2 dB")]
    [InlineData("LTE FDD", "Band 1", 1, "N/A")]
    [InlineData("LTE FDD", "Band 32", -1, "N/A")]
    public void EachTableStyle(string standard, string band, int segment, string start)
    {
        var (control, content) = Open(standard, band);
        control.SelectedItem = segment;
        Assert.StartsWith(start, string.Join("|", Host.Texts(content.Content)));
    }

    /// <summary>
    /// The enabled column lists each segment's IsEnabled. Here the control shows only for the three
    /// GSM segments; it is hidden with one segment or with none.
    /// </summary>
    [Theory]
    [InlineData("GSM", "GSM 1800", "True|True|False", true)]
    [InlineData("LTE TDD", "Band 38", "True", false)]
    [InlineData("LTE FDD", "Band 32", "", false)]
    public void SegmentsAndTheirVisibility(string standard, string band, string enabled, bool visible)
    {
        var (control, _) = Open(standard, band);
        Assert.Equal(enabled, string.Join("|", control.Segments.Select(s => s.IsEnabled)));
        Assert.Equal(visible, control.IsVisible);
    }

    [Fact]
    public void BandChangeSelectsFirstEnabledSegmentInControl()
    {
        var (control, content) = Open("GSM", "GSM 1800");
        // Segment 2 is chosen first, so the reset on the band change can be seen.
        control.SelectedItem = 2;
        Host.Select("LTE TDD", "Band 40");
        // The band change moves the same control back to 0, the first enabled segment, and the
        // same content now shows Band 40's table.
        Assert.Equal(0, control.SelectedItem);
        Assert.Equal("Maximum output power|23 dBm", string.Join("|", Host.Texts(content.Content)));
    }
}
