/*
 * Lists the bands of one wireless standard. Picking a band shows the band detail and Back returns
 * to the menu, both by casting Parent to RootPage, so this page must sit directly in a RootPage.
 */
using System;
using Xamarin.Forms;

using TELMEVO.Data;
using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class BandsPage : ContentPage
    {
        public BandsPage(WirelessStandard standard)
        {
            InitializeComponent();
            BindingContext = new BandsPageViewModel(standard);
        }

        void Band_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
                ((RootPage)Parent).ShowBand();
        }

        void Back_Clicked(object sender, EventArgs e)
        {
            ((RootPage)Parent).ShowMenu();
        }
    }
}
