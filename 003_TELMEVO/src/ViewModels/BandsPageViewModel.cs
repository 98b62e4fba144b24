/*
 * Builds a one-group menu listing the bands of a single wireless standard and reacts when a band
 * is picked from it. Picking a band writes it to the shared data object's CurrentBand. It then
 * records an analytics state tagged with app details, the standard label and the band label.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Essentials;

using TELMEVO.Data;
using TELMEVO.Helpers;

namespace TELMEVO.ViewModels
{
    class BandsPageViewModel : ViewModel
    {
        public BandsPageViewModel(WirelessStandard standard)
        {
            this.standard = standard;
            // The group is titled with the standard's label and gets one item per band, in the
            // order standard.bands yields them.
            var group = new MasterPageViewModel.MenuGroup(standard.label);
            foreach (Band band in standard.bands)
            {
                group.Add(new MasterPageViewModel.MenuItem(band));
            }
            menu = new List<MasterPageViewModel.MenuGroup>
            { group };
        }

        public MasterPageViewModel ParentViewModel { get; set; }

        public List<MasterPageViewModel.MenuGroup> Menu => menu;
        public MasterPageViewModel.MenuItem SelectedItem
        {
            get => selectedItem;
            set => SetSelectedItem(value);
        }
        private void SetSelectedItem(MasterPageViewModel.MenuItem value)
        {
            // Re-selecting the same item does nothing. Clearing the selection, or choosing an item
            // without a band, only stores the value, with no data update or tracking.
            if (value != selectedItem)
            {
                selectedItem = value;
                if(selectedItem != null && selectedItem.Band != null)
                {
                    Data.Data.Factory.Instance.DataObject.CurrentBand = selectedItem.Band;

                    var customDimensions = new Dictionary<string, string>
                {
                    { "app.name", AppInfo.Name },
                    { "app.versionName", AppInfo.VersionString },
                    { "app.versionNumber", AppInfo.BuildString  },
                    { "app.telmevo.wirelessStandard", standard.label },
                    { "app.telmevo.band", selectedItem.Band.label }
                };

                    AnalyticsHelper.TrackState("Bands Menu", customDimensions);
                }
            }
        }
        MasterPageViewModel.MenuItem selectedItem;
        List<MasterPageViewModel.MenuGroup> menu;
        WirelessStandard standard;
    }
}
