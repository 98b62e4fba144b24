using TELMEVO.Data;
using Xamarin.Forms;

namespace TELMEVO.Tests.App;

// Starts Xamarin.Forms as the Android head does and picks bands of the app's data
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
}
