/*
 * Starts the app through Launch as the Android host does and reads the screen from Host.Show as
 * text lines. Headings start with #, group headers with ## and rows with -. Toolbar items appear
 * in brackets, and radio buttons as (x) checked, ( ) unchecked or (-) disabled. Tests follow the
 * path from the standards list to a band's frequencies, its graph and its powers.
 */
using SkiaSharp;
using TELMEVO.Droid;

namespace TELMEVO.Tests.Droid;

public class StartTests
{
    [Fact]
    public void LauncherStartsMainActivityShowingTheStandards()
    {
        var host = Launch.Start();
        Assert.IsType<MainActivity>(host.Activity);
        Assert.IsType<global::TELMEVO.App>(Xamarin.Forms.Application.Current);
        var lines = host.Show();
        Assert.Equal(new[] { "# TELMEVO", "  ## Wireless Standards", "    - GSM", "    - LTE FDD", "    - LTE TDD", "    - 5G NR", "  ## Miscellaneous", "    - About" },
            lines.Take(8));
        Assert.Contains("  [Powers]", lines);
    }

    [Fact]
    public void TappingAStandardShowsItsBands()
    {
        var lines = Launch.Start("LTE FDD").Show();
        Assert.Contains("# Bands", lines);
        Assert.Contains("  ## LTE FDD (Back)", lines);
        Assert.Contains("    - Band 1", lines);
    }

    [Fact]
    public void TappingABandShowsItsFrequenciesAndGraph()
    {
        var lines = Launch.Start("GSM", "GSM 1800").Show();
        Assert.Contains("# GSM / GSM 1800", lines);
        Assert.Contains("  DCS, duplex spacing 95 MHz", lines);
        // The graph is shown as a line "<canvas NAME>" naming a PNG in Launch.Folder. The range
        // strips the prefix and the closing bracket.
        var canvas = lines.Single(l => l.EndsWith("canvas1.png>")).Trim();
        using var bitmap = SKBitmap.Decode(Path.Combine(Launch.Folder, canvas["<canvas ".Length..^1]));
        // At least one pixel that is not fully transparent shows that something was drawn.
        Assert.Contains(bitmap.Pixels, p => p.Alpha > 0);
        // the page scrolls, so the graph keeps its height on a phone's screen
        Assert.Equal(140, bitmap.Height);
    }

    [Fact]
    public void TappingPowersShowsThePowerClassesAndBack()
    {
        var host = Launch.Start("GSM", "GSM 1800", "Powers");
        var lines = host.Show();
        Assert.Contains("  [Frequencies]", lines);
        Assert.Equal(new[] { "  (x) Class 1", "  ( ) Class 2", "  (-) Class 3" }, lines.Where(l => l.StartsWith("  (")));
        Assert.True(host.Tap("Frequencies"));
        Assert.Contains("  [Powers]", host.Show());
    }
}
