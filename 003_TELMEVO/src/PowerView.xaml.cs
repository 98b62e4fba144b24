/*
 * Content view bound to its own PowersViewModel, which the field initializer creates before the
 * constructor body sets it as binding context.
 */
using Xamarin.Forms;

using TELMEVO.ViewModels;

namespace TELMEVO
{
    public partial class PowerView : ContentView
    {
        public PowerView()
        {
            InitializeComponent();
            BindingContext = viewModel;
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        private PowersViewModel viewModel = new PowersViewModel();
    }
}
