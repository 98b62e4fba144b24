/*
 * Shows the band detail page, bound to a new DetailPageViewModel.
 */
using Xamarin.Forms;

using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class DetailPage : ContentPage
    {
        public DetailPage()
        {
            InitializeComponent();
            BindingContext = new DetailPageViewModel();
        }
    }
}
