/*
 * Tests what the app reports to analytics by reading the Java calls recorded in JavaHost's call
 * log. Each test starts the app on a fresh device through Host.Start or
 * CmpServerFixture.NewDevice. Where calls are counted, the log is cleared just before the action,
 * so only that action's calls are seen. The cases cover a view switch that reports a cloud event,
 * an opt-out that stops reports, and a new device whose status stays Unknown.
 */
using Android.Runtime;
using RSXamarinBase.Analytics;
using SolviTro;
using TELMEVO.Helpers;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

public class AnalyticsTests
{
    /// <summary>
    /// Returns the logged Java calls with this method name, in the order they were made.
    /// </summary>
    static JavaCall[] Calls(string method) => JavaHost.CallLog.Where(c => c.Method == method).ToArray();

    [Fact]
    public async Task SwitchingViewsReportsTheStateToTheAgent()
    {
        var root = await Host.Start();
        JavaHost.ClearCallLog();
        ((NavigationPage)root.Detail).CurrentPage.ToolbarItems.Single().Command.Execute(null);
        // The GSM 900 band that Host.Start selected shows up in the JSON data of the single event.
        Assert.Equal("Powers", Calls("withType").Single().Arguments[0]);
        Assert.Contains("\"app.telmevo.band\":\"GSM 900\"", (string)Calls("withJsonData").Single().Arguments[0]);
        var report = Calls("reportCloudEvent").Single();
        Assert.Equal("com/prisatix/android/internal/api/cloudevents/v1/CloudEventApi", report.ClassName);
        Assert.NotNull(report.Arguments[0]);
    }

    [Fact]
    public async Task OptedOutStopsReportsAndShowsInStatus()
    {
        await Host.Start();
        // Turning the analytics category off and saving it is what makes the status read OptedOut.
        CMPSDK.sharedInstance.updateConsentValueForCategory(Settings.AnalyticsCategory, false);
        CMPSDK.sharedInstance.saveChanges();
        Assert.Equal(Analytics.PrivacyStatus.OptedOut, await Analytics.GetPrivacyStatus());
        JavaHost.ClearCallLog();
        AnalyticsHelper.TrackState("Bands Menu", new Dictionary<string, string>());
        Assert.Empty(Calls("reportCloudEvent"));
    }

    [Fact]
    public async Task StatusIsUnknownWithoutConsent()
    {
        // A new device with no consent given yet, without starting the app.
        CmpServerFixture.NewDevice();
        Assert.Equal(Analytics.PrivacyStatus.Unknown, await Analytics.GetPrivacyStatus());
    }
}
