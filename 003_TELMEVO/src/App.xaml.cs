/*
 * Starts the app on RootPage. On start it initialises the consent SDK with
 * Settings.ConsentParameters, and any exception the SDK reports back goes only to the debug
 * output.
 */
using System.Diagnostics;
using SolviTro;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TELMEVO.Helpers;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace TELMEVO
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();
            MainPage = new RootPage();
        }

        protected override void OnStart()
        {
            CMPSDK.sharedInstance.initOTSDKData(Settings.ConsentParameters, payload =>
            {
                if (payload.hasException)
                    Debug.WriteLine($"Consent SDK: {payload.exception.Message}");
            });
        }
    }
}
