/*
 * Switches the detail area between a frequency view and a powers view, and supplies the title for
 * the band in use. The frequency view is built with the view model. The powers view is built on
 * the first switch to it and then reused. Each switch records an analytics state and raises change
 * notices for CurrentView and OtherTitle. A band change on the shared data object raises a notice
 * for every property.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using Xamarin.Forms;
using TELMEVO.Helpers;
using TELMEVO.Data;
using Xamarin.Essentials;

namespace TELMEVO.ViewModels
{
    class DetailPageViewModel : ViewModel
    {
        public DetailPageViewModel()
        {
            SwitchCommand = new Command(SwitchModes);
            Data.Data.Factory.Instance.DataObject.BandChangedEvent += (s, e) =>
            {
                // An empty property name tells bindings that all properties may have changed, so
                // CurrentBandTitle is read again. The shared data object keeps a reference to this
                // handler.
                NotifyPropertyChanged(string.Empty);
            };
        }

        public Command SwitchCommand { get; private set; }
        private void SwitchModes()
        {
            var customDimensions = new Dictionary<string, string>
            {
                { "app.name", AppInfo.Name },
                { "app.versionName", AppInfo.VersionString },
                { "app.versionNumber", AppInfo.BuildString  },
                { "app.telmevo.wirelessStandard", Data.Data.Factory.Instance.DataObject.CurrentStandard.label },
                { "app.telmevo.band", Data.Data.Factory.Instance.DataObject.CurrentBand.label }
            };

            if(currentView == frequencyView)
            {
                if (powersView == null)
                    powersView = new PowerView();
                currentView = powersView;
                AnalyticsHelper.TrackState("Powers", customDimensions);
            }
            else
            {
                currentView = frequencyView;
                AnalyticsHelper.TrackState("Frequencies", customDimensions);
            }
            NotifyPropertyChanged(nameof(OtherTitle), nameof(CurrentView));
        }
        /// <summary>
        /// Names the view that is not on screen, which is the one the switch command shows next.
        /// </summary>
        public string OtherTitle => (CurrentView == frequencyView) ? "Powers" : "Frequencies";
        public ContentView CurrentView
        {
            get
            {
                // The backing field starts null, so the first read settles on the frequency view.
                if(currentView == null)
                {
                    currentView = frequencyView;
                }
                return currentView;
            }
        }
        public RootPageViewModel ParentViewModel { get; set; }


        public string CurrentBandTitle => $"{Data.Data.Factory.Instance.DataObject.CurrentStandard.label} / {Data.Data.Factory.Instance.DataObject.CurrentBand.label}";

        private ContentView powersView;
        private ContentView currentView;
        private ContentView frequencyView = new FrequencyView();
    }
}
