/*
 * Builds the root navigation menu. It has a Wireless Standards group with one item per standard in
 * the shared data object, then a Miscellaneous group holding only About. MenuGroup pairs a title
 * with its items so a grouped list can show headers. BandsPageViewModel reuses both inner types
 * for its band list.
 */
using System.Collections.Generic;
using Xamarin.Forms;

using TELMEVO.Helpers;
using TELMEVO.Data;

namespace TELMEVO.ViewModels
{
    internal class MasterPageViewModel : ViewModel
    {
        #region Inner Classes
        public class MenuGroup : List<MenuItem>
        {
            public MenuGroup(string title)
            {
                Title = title;
            }

            public string Title { get; set; }
        }

        /// <summary>
        /// Whether Standard or Band is set tells what kind of item this is. A title-only item, such
        /// as About, has both null.
        /// </summary>
        public class MenuItem
        {
            public MenuItem(string title)
            {
                Title = title;
            }
            public MenuItem(WirelessStandard standard)
            {
                Standard = standard;
                Title = standard.label;
            }
            public MenuItem(Band band)
            {
                Band = band;
                Title = band.label;
            }

            public string Title { get; private set; }
            public WirelessStandard Standard { get; private set; }
            public Band Band { get; private set; }

            /// <summary>
            /// Lets a list without an item template show the title.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }

        #endregion

        public MasterPageViewModel()
        {
            var standardsGroup = new MenuGroup("Wireless Standards");
            foreach (var standard in Data.Data.Factory.Instance.DataObject.standards)
            {
                standardsGroup.Add(new MenuItem(standard));
            }
            var miscGroup = new MenuGroup("Miscellaneous")
            {
                new MenuItem("About")
            };
            menu = new List<MenuGroup>
            {
                standardsGroup,
                miscGroup
            };
        }
        public List<MenuGroup> Menu => menu;

        List<MenuGroup> menu;
    }
}
