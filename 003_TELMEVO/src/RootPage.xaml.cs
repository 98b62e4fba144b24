/*
 * Switches the pages of the flyout and the detail area. The flyout alternates between the menu and
 * a standard's band list. The detail area restores the band page it started with, while About is
 * built anew each time. Showing either detail closes the flyout.
 */
using Xamarin.Forms;

using TELMEVO.Data;
using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class RootPage : FlyoutPage
    {
        public RootPage()
        {
            InitializeComponent();
            BindingContext = new RootPageViewModel();
            bandDetail = Detail;
        }

        public void ShowBands(WirelessStandard standard)
        {
            Flyout = new BandsPage(standard);
        }

        public void ShowMenu()
        {
            Flyout = Menu;
        }

        public void ShowBand()
        {
            Detail = bandDetail;
            IsPresented = false;
        }

        public void ShowAbout()
        {
            Detail = new NavigationPage(new AboutPage());
            IsPresented = false;
        }

        private readonly Page bandDetail;
    }
}
