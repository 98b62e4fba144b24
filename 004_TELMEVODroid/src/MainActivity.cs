/*
 * Launches the app: Xamarin.Forms is initialised with this activity before App is loaded, so the
 * Forms pages have their platform set up.
 */
using Android.App;
using Android.OS;

namespace TELMEVO.Droid
{
    [Activity(Label = "TELMEVO", Theme = "@style/MainTheme", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
        }
    }
}
