/*
 * Shows the menu. A chosen item is deselected at once so that picking it again fires again. A
 * standard's item then opens its band list, and any other item opens About, through RootPage.
 */
using Xamarin.Forms;

using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class MasterPage : ContentPage
    {
        public MasterPage()
        {
            InitializeComponent();
            BindingContext = new MasterPageViewModel();
        }

        void Menu_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (!(e.SelectedItem is MasterPageViewModel.MenuItem item))
                return;
            MenuList.SelectedItem = null;
            if (item.Standard != null)
                ((RootPage)Parent).ShowBands(item.Standard);
            else
                ((RootPage)Parent).ShowAbout();
        }
    }
}
