/*
 * View model for the root page; adds nothing to its base.
 */
using Xamarin.Essentials;
using RSXamarinBase.ViewModels;
using TELMEVO.Data;

namespace TELMEVO.ViewModels
{
    internal class RootPageViewModel : ViewModel
    {
        public RootPageViewModel()
        {

        }
    }
}
