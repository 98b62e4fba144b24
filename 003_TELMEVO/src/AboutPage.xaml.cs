/*
 * Shows the About page, bound to a new AboutPageViewModel.
 */
using Xamarin.Forms;

using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();
            BindingContext = new AboutPageViewModel();
        }
    }
}
