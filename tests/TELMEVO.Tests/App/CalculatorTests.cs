/*
 * Tests the frequency calculator screen against the app's own band data. Open selects a band
 * through Host, builds a FrequencyView and takes its view model from BindingContext. The tests
 * then drive the entries, slider, buttons or view-model properties and check the channels and
 * frequencies that result. They also check the reference channels, the layout of the link boxes
 * and the band graph painted through SKCanvasView. The expected numbers follow the 3GPP channel
 * rasters of each band.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using TELMEVO.Data;
using TELMEVO.ViewModels;
using TELMEVO.Views;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

public class CalculatorTests
{
    static (FrequencyView view, FrequencyViewModel vm) Open(string standard, string band)
    {
        // Selects the band first, which sets Data.CurrentBand before the view is built.
        Host.Select(standard, band);
        var view = new FrequencyView();
        return (view, (FrequencyViewModel)view.BindingContext);
    }

    /// <summary>
    /// The channel entry is the second child of the grid named "&lt;link&gt;EntryGrid", for example
    /// "DLEntryGrid".
    /// </summary>
    static Entry ChannelEntry(FrequencyView view, string link) => (Entry)view.FindByName<Grid>(link + "EntryGrid").Children[1];

    [Fact]
    public void TypedChannelShowsFrequenciesAndOtherLink()
    {
        var (view, _) = Open("GSM", "GSM 900");
        ChannelEntry(view, "DL").Text = "62";
        // GSM 900 downlink is 935 + 0.2 × 62 = 947.40 MHz and uplink is 890 + 0.2 × 62 = 902.40
        // MHz, both on the same channel number. The slider is a zero-based index, so channel 62
        // sits at 61.
        Assert.Equal("947.40 MHz", view.FindByName<Entry>("DLFrequencyEntry").Text);
        Assert.Equal("62", ChannelEntry(view, "UL").Text);
        Assert.Equal("902.40 MHz", view.FindByName<Entry>("ULFrequencyEntry").Text);
        Assert.Equal(61, view.FindByName<Slider>("Slider").Value);
    }

    /// <summary>
    /// Out-of-range input goes to the nearest channel. 200 and -5 land on GSM 900's ends, 124 and
    /// 1. Band 1 UL 17000 lands on its first channel, 18000. For n80, whose channels step by 20
    /// from 342000, 342013 is 13 away from 342020 and 7 further from 342000, so it gives 342020.
    /// </summary>
    [Theory]
    [InlineData("GSM", "GSM 900", "DL", 200, 124)]
    [InlineData("GSM", "GSM 900", "DL", -5, 1)]
    [InlineData("LTE FDD", "Band 1", "UL", 17000, 18000)]
    [InlineData("5G NR", "n80", "UL", 342013, 342020)]
    public void TypedChannelSnapsToNearest(string standard, string band, string link, int typed, int expected)
    {
        var (_, vm) = Open(standard, band);
        if (link == "DL") vm.DLChannel = typed; else vm.ULChannel = typed;
        Assert.Equal(expected, link == "DL" ? vm.DLChannel : vm.ULChannel);
    }

    [Fact]
    public void FrequencyTypedWhileFocusedReachesViewModel()
    {
        var (view, vm) = Open("LTE FDD", "Band 1");
        var entry = view.FindByName<Entry>("DLFrequencyEntry");
        // IsFocused is read-only, so the test sets it the way a renderer would. While the entry is
        // focused, the typed text is not reformatted.
        entry.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
        entry.Text = "2140.04";
        // 2140.04 MHz is 300.4 tenths of a MHz above 2110, which snaps to channel 300. The uplink
        // pair is 300 + 18000.
        Assert.Equal(300, vm.DLChannel);
        Assert.Equal(18300, vm.ULChannel);
        entry.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
        // Losing focus rewrites the text as the snapped channel's frequency.
        Assert.Equal("2140.00 MHz", entry.Text);
    }

    [Fact]
    public void UplinkFrequencySnapsToNearestChannel()
    {
        var (_, vm) = Open("GSM", "GSM 1800");
        vm.ULFrequency = 1750.33f;
        // GSM 1800 uplink is 1710.2 + 0.2 × (n − 512). 1750.33 is 200.65 steps up, which rounds to
        // 201 and gives channel 713 at 1750.4 MHz. The downlink is 95 MHz higher, at 1845.4 MHz.
        Assert.Equal(713, vm.ULChannel);
        Assert.Equal(1845.4f, vm.DLFrequency, 2);
    }

    [Fact]
    public void SliderAndButtonsStepThroughChannels()
    {
        var (view, vm) = Open("GSM", "GSM 900");
        var slider = view.FindByName<Slider>("Slider");
        var buttons = ((Grid)slider.Parent).Children.OfType<RsButton>().ToArray();
        // GSM 900 opens on channel 1, so the down button starts disabled.
        Assert.False(vm.IsDownButtonEnabled);
        slider.Value = 10;
        // Slider index 10 is channel 11.
        Assert.Equal(11, vm.DLChannel);
        ((IButtonController)buttons[1]).SendPressed();
        ((IButtonController)buttons[1]).SendReleased();
        // Pressing and releasing buttons[1] steps one channel up, and both links share the GSM
        // channel number.
        Assert.Equal(12, vm.ULChannel);
        ((IButtonController)buttons[0]).SendReleased();
        ((IButtonController)buttons[0]).SendReleased();
        // Two releases of buttons[0] step down twice, from 12 to 10, with no press needed.
        Assert.Equal(10, vm.DLChannel);
        slider.Value = 123;
        Assert.Equal(124, vm.DLChannel);
        // Index 123 is the last channel, 124, which disables the up button.
        Assert.False(vm.IsUpButtonEnabled);
    }

    [Fact]
    public void DownlinkLongerThanUplinkKeepsBothLinksInRange()
    {
        var (_, vm) = Open("LTE FDD", "Band 66");
        vm.DLFrequency = 2199.9f;
        // By the raster, 2199.9 MHz would be downlink channel 67335. It lands instead on 67135,
        // the partner of the top uplink channel 132671 at 1779.9 MHz, because the downlink range
        // is wider than the uplink.
        Assert.Equal((67135, 132671), (vm.DLChannel, vm.ULChannel));
        Assert.Equal(1779.9f, vm.ULFrequency, 2);
        vm.SliderValue = 0;
        vm.DLChannel = 67335;
        // A downlink channel typed past the uplink's range leaves the uplink at its top channel.
        Assert.Equal(132671, vm.ULChannel);
    }

    [Fact]
    public void EntryWithoutChannelStepStepsByOne()
    {
        var entry = new LinkEntry { channellow = 1, channelhigh = 3, freqmin = 100, channelspacing = 0.2f };
        // Without a channel step, channels run one by one from channellow to channelhigh.
        Assert.Equal(new[] { 1, 2, 3 }, entry.ChannelList.Keys);
        // Channel 3 is two steps above freqmin: 100 + 2 × 0.2 = 100.4.
        Assert.Equal(100.4f, entry.ChannelList[3], 3);
    }

    [Theory]
    [InlineData("GSM", "GSM 900", 1, 62, 63, 124, "ML")]
    [InlineData("LTE TDD", "Band 38", 37750, 37999, 38000, 38249, "ML")]
    [InlineData("5G NR", "n80", 342000, 349500, 349500, 357000, "M")]
    public void ReferenceChannels(string standard, string band, int l, int ml, int mh, int h, string mlTitle)
    {
        var (_, vm) = Open(standard, band);
        // n80 has no downlink, so its uplink stats are used.
        var stats = vm.DownlinkStats ?? vm.UplinkStats;
        Assert.Equal(new[] { l, ml, mh, h }, new[] { stats.LowChannel, stats.MediumLowChannel, stats.MediumHighChannel, stats.HighChannel });
        Assert.Equal(mlTitle, vm.MLTitle);
        // The two middle channels are the pair around the range's midpoint. When they coincide, as
        // n80's 349500 does, the medium-high row is hidden and the medium-low one is titled "M".
        Assert.Equal(ml != mh, vm.MHVisible);
    }

    [Theory]
    [InlineData("GSM", "GSM 900", 2, 0, true, "BTS TX (FORWARD / DOWNLINK)", "UE TX (REVERSE / UPLINK)")]
    [InlineData("LTE TDD", "Band 40", 1, 2, false, "TDD", "UE TX (REVERSE / UPLINK)")]
    [InlineData("LTE FDD", "Band 32", 1, 2, false, "BTS TX (FORWARD / DOWNLINK)", "DOWNLINK ONLY")]
    [InlineData("5G NR", "n80", 2, 1, true, "BTS TX (FORWARD / DOWNLINK)", "UE TX (REVERSE / UPLINK)")]
    public void LinkBoxesFollowTheBandKind(string standard, string band, int dlColumn, int ulColumn, bool ulVisible, string dlTitle, string ulTitle)
    {
        var (_, vm) = Open(standard, band);
        // FDD bands put the downlink in column 2 and the uplink in column 0. TDD shows one box
        // titled "TDD" with the uplink hidden. A downlink-only band hides the uplink and labels it
        // "DOWNLINK ONLY". n80, which is uplink only, hides the downlink box.
        Assert.Equal((dlColumn, ulColumn, ulVisible, dlTitle, ulTitle), (vm.DLBoxColumn, vm.ULBoxColumn, vm.ULBoxVisible, vm.DLTitle, vm.ULTitle));
        Assert.Equal(band != "n80", vm.DLBoxVisible);
    }

    [Fact]
    public void BandGraphIsPaintedAsPng()
    {
        var (view, _) = Open("LTE FDD", "Band 7");
        var canvas = view.FindByName<SKCanvasView>("canvas");
        SKBitmap graph = null;
        // Layout triggers OnSizeAllocated, which repaints at the new size. The handler copies the
        // surface before the surface is disposed.
        canvas.PaintSurface += (s, e) => graph = SKBitmap.FromImage(e.Surface.Snapshot());
        view.FindByName<SKCanvasView>("canvasOverlay").Layout(new Rectangle(0, 0, 480, 140));
        canvas.Layout(new Rectangle(0, 0, 480, 140));
        Assert.Equal(new SKSize(480, 140), canvas.CanvasSize);
        var file = Path.Combine(AppContext.BaseDirectory, "band-graph.png");
        using (var png = File.Create(file))
            graph.Encode(png, SKEncodedImageFormat.Png, 100);
        Assert.Contains(graph.Pixels, p => p.Alpha > 0);
        // At least one painted pixel and a PNG above 1000 bytes show the graph was actually drawn.
        Assert.True(new FileInfo(file).Length > 1000);
    }
}
