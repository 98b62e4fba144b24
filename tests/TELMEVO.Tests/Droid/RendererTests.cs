/*
 * Checks the Android renderers of the app's custom controls after Launch.Start has tapped its way
 * to a page. Segments opens the Powers page of GSM 1800 and returns the RsSegmentedControl with
 * the RadioGroup its renderer built. Tests check that the radio buttons mirror the segments, that
 * a checked radio and SelectedItem follow each other both ways, and that new segments rebuild the
 * buttons. Others check RsButton's native text colours, caps and background, and the bands
 * header's Back.
 */
using Android.Widget;
using RadioButton = Android.Widget.RadioButton;
using RSXamarinBase.Style;
using TELMEVO.Droid.CustomRenderer;
using TELMEVO.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AResource = Android.Resource.Attribute;

namespace TELMEVO.Tests.Droid;

public class RendererTests
{
    // the Powers page of GSM 1800: Class 1 and 2 enabled, Class 3 not
    static (RsSegmentedControl control, RadioGroup group) Segments()
    {
        Launch.Start("GSM", "GSM 1800", "Powers");
        var control = Launch.Shown<RsSegmentedControl>().Single();
        return (control, ((RSSegmentedControlRenderer)Platform.GetRenderer(control)).Control);
    }

    /// <summary>
    /// The radio buttons are the group's direct children, in segment order.
    /// </summary>
    static RadioButton Radio(RadioGroup group, int index) => (RadioButton)group.GetChildAt(index);

    [Fact]
    public void SegmentedControlShowsARadioButtonPerSegment()
    {
        var (control, group) = Segments();
        Assert.Equal(control.Segments.Select(s => (s.Text, s.IsEnabled)),
            Enumerable.Range(0, group.ChildCount).Select(i => (Radio(group, i).Text, Radio(group, i).Enabled)));
        // Of the three buttons only the first is checked at start, matching SelectedItem 0.
        Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(i => Radio(group, i).Checked));
        Assert.Equal(Radio(group, 0).Id, group.CheckedRadioButtonId);
    }

    [Fact]
    public void CheckedRadioButtonAndSelectedSegmentStayInStep()
    {
        var (control, group) = Segments();
        // Checking a native button writes its index into SelectedItem. Setting SelectedItem checks
        // the native button in turn.
        group.Check(Radio(group, 1).Id);
        Assert.Equal(1, control.SelectedItem);
        control.SelectedItem = 0;
        Assert.Equal(Radio(group, 0).Id, group.CheckedRadioButtonId);
        // out of range: the check stays
        control.SelectedItem = 3;
        control.SelectedItem = -1;
        Assert.Equal(Radio(group, 0).Id, group.CheckedRadioButtonId);
    }

    [Fact]
    public void NewSegmentsRebuildTheRadioButtonsKeepingTheSelection()
    {
        var (control, group) = Segments();
        control.SelectedItem = 1;
        // With index 1 selected, two new segments give two buttons, and index 1 stays checked even
        // though that segment is disabled.
        control.Segments = new List<RsSegment> { new RsSegment { Text = "A" }, new RsSegment { Text = "B", IsEnabled = false } };
        Assert.Equal(2, group.ChildCount);
        Assert.Equal(new[] { "A", "B" }, new[] { Radio(group, 0).Text, Radio(group, 1).Text });
        Assert.True(Radio(group, 1).Checked);
    }

    [Fact]
    public void LeavingThePowersPageDisposesItsRenderer()
    {
        var host = Launch.Start("GSM", "GSM 1800", "Powers");
        var control = Launch.Shown<RsSegmentedControl>().Single();
        var group = ((RSSegmentedControlRenderer)Platform.GetRenderer(control)).Control;
        // After switching to Frequencies, a SelectedItem change no longer reaches the old
        // RadioGroup, which keeps button 0 checked.
        Assert.True(host.Tap("Frequencies"));
        control.SelectedItem = 1;
        Assert.Equal(Radio(group, 0).Id, group.CheckedRadioButtonId);
    }

    [Fact]
    public void RsButtonHasEnabledAndDisabledTextColoursNoCapsNoBackground()
    {
        Launch.Start("GSM", "GSM 900");
        var button = Launch.Shown<RsButton>().First();
        var native = ((RsButtonRenderer)Platform.GetRenderer(button)).Control;
        // The colour for the enabled state equals the Forms TextColor. The colour for an empty
        // state set is grey shade 9 of RSColor.
        Assert.Equal(button.TextColor.ToAndroid().ToArgb(), native.TextColors.GetColorForState(new[] { AResource.StateEnabled }, 0));
        Assert.Equal(new RSColor(RSColor.ColorClass.grey, 9).Color.ToAndroid().ToArgb(), native.TextColors.GetColorForState(new int[0], 0));
        Assert.False(native.AllCaps);
        Assert.Null(native.Background);
    }

    [Fact]
    public void BackOnTheBandsHeaderShowsTheStandardsAgain()
    {
        var host = Launch.Start("LTE FDD");
        // Tapping LTE FDD showed the bands flyout. Back puts the MasterPage in its place, and the
        // standards list shows again in Host.Show's lines.
        Assert.True(host.Tap("Back"));
        Assert.IsType<MasterPage>(((FlyoutPage)Xamarin.Forms.Application.Current.MainPage).Flyout);
        Assert.Contains("    - LTE TDD", host.Show());
    }
}
