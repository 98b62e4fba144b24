using RSXamarinBase.Analytics;
using TELMEVO.Data;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

// Starts Xamarin.Forms as the Android head does, picks bands of the app's data, starts the app on a new device
static class Host
{
    public static Data.Data Data => TELMEVO.Data.Data.Factory.Instance.DataObject;

    public static void Init() => Forms.Init(new Android.App.Activity(), null);

    public static Band Select(string standard, string band)
    {
        Init();
        Data.CurrentBand = Data.standards.Single(s => s.label == standard).bands.Single(b => b.label == band);
        return Data.CurrentBand;
    }

    // The app started against stubs/CmpServer, once the consent SDK answers for the analytics category
    public static async Task<RootPage> Start()
    {
        CmpServerFixture.EnsureStarted();
        Environment.SetEnvironmentVariable("ESSENTIALS_PREFERENCES_FILE", Path.Combine(Path.GetTempPath(), "TELMEVO.Tests", Guid.NewGuid() + ".json"));
        Select("GSM", "GSM 900");
        var app = new TELMEVO.App();
        app.SendStart();
        for (var tries = 0; tries < 100 && await Analytics.GetPrivacyStatus() == Analytics.PrivacyStatus.Unknown; tries++)
            await Task.Delay(100);
        return (RootPage)app.MainPage;
    }

    public static void Tap(ListView list, int group, int item) => list.NotifyRowTapped(group, item, null);

    public static IEnumerable<string> Texts(View view) => ((Grid)view).Children.OfType<Label>().Select(l => l.Text);
}
