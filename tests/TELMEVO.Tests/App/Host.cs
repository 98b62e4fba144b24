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

    // The app started against stubs/CmpServer on a new device, once the consent SDK's start has ended
    public static async Task<RootPage> Start()
    {
        CmpServerFixture.EnsureStarted();
        CmpServerFixture.NewDevice();
        Select("GSM", "GSM 900");
        var app = new TELMEVO.App();
        var consentStart = CmpServerFixture.ConsentStart();
        app.SendStart();
        await consentStart;
        return (RootPage)app.MainPage;
    }

    public static void Tap(ListView list, int group, int item) => list.NotifyRowTapped(group, item, null);

    public static IEnumerable<string> Texts(View view) => ((Grid)view).Children.OfType<Label>().Select(l => l.Text);
}
