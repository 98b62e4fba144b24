/*
 * Shows the power classes of the current band as a segmented selector and a table for the selected
 * class. The constructor selects the first enabled class and subscribes to the band-changed event,
 * which refreshes currentBand and re-raises every binding. Segments and AreSegmentsVisible read
 * the band's powers array. Setting SelectedSegment raises a change for Content, which builds a new
 * Grid on each read. Content picks one of three layouts from the selected class's first entry, or
 * shows "N/A" when there is nothing to list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using RSXamarinBase.ViewModels;
using RSXamarinBase.Views.Controls;
using TELMEVO.Data;
using TELMEVO.Views;
namespace TELMEVO.ViewModels
{
    public class PowersViewModel : ViewModel
    {
        private int selectedSegment;

        /// <summary>
        /// Holds the band that every property reads. It is taken from the shared data object when
        /// the view model is created and is replaced by the band-changed handler.
        /// </summary>
        private Band currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;

        public PowersViewModel()
        {
            // FindIndex returns -1 when no class is enabled or the array is empty. Content then
            // finds no class at that index and shows "N/A".
            SelectedSegment = Array.FindIndex(currentBand.powers, powerClass => powerClass.enabled == true);
            // Runs on each band change and keeps currentBand in step with the shared data object.
            Data.Data.Factory.Instance.DataObject.BandChangedEvent += (sender, e) => {
                currentBand = Data.Data.Factory.Instance.DataObject.CurrentBand;
                // An empty property name tells bindings that every property changed. This
                // refreshes Segments, AreSegmentsVisible and Content for the new band, even when
                // the selected index below stays the same and its setter raises nothing.
                NotifyPropertyChanged("");
                // This comes after the refresh so the new band's segments are bound before the
                // selection is reapplied.
                SelectedSegment = Array.FindIndex(currentBand.powers, powerClass => powerClass.enabled == true);
            };
            NotifyPropertyChanged("");
        }

        /// <summary>
        /// Builds a new list on each read, with one segment per power class in array order, so a
        /// segment's index equals its index in powers. Disabled classes are still listed, with
        /// IsEnabled set to false.
        /// </summary>
        public List<RsSegment> Segments
        {
            get
            {
                List<RsSegment> segments = new List<RsSegment>();
                foreach (PowerClass powerClass in currentBand.powers)
                {
                    segments.Add(new RsSegment
                    {
                        Text = powerClass.label,
                        IsEnabled = powerClass.enabled

                    });
                }
                return segments;
            }
        }

        public int SelectedSegment
        {
            get { return selectedSegment; }
            set
            {
                // Returning on an equal value avoids raising Content and rebuilding its grid for
                // no change.
                if (value == selectedSegment)
                    return;
                selectedSegment = value;
                // Content depends on selectedSegment, so it must be raised together with
                // SelectedSegment.
                NotifyPropertyChanged("Content");
                NotifyPropertyChanged("SelectedSegment");
            }
        }

        public bool AreSegmentsVisible
        {
            get
            {
                // The && stops before First() when the array is empty. A band whose first class
                // has an empty label hides the selector.
                return currentBand.powers.Length >= 1 && currentBand.powers.First().label != "";
            }
            
        }

        /// <summary>
        /// Each read returns a new Grid. When the first entry's power is empty, the grid shows
        /// lower and upper limits. When its label is empty, it shows a PCL table. Otherwise it
        /// shows label and power pairs.
        /// </summary>
        public Grid Content
        {
            get
            {
                Grid grid = new Grid();

                // ElementAtOrDefault returns null for an index of -1 or past the end of the array,
                // instead of throwing.
                PowerClass powerClass = currentBand.powers.ElementAtOrDefault(selectedSegment);

                // The null test on entries comes before Count(), so a class without entries shows
                // "N/A" instead of throwing.
                if (powerClass == null || powerClass.entries == null || powerClass.entries?.Count() == 0)
                {
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "N/A",
                        TextColor = Color.White
                    }, 0, 0);
                }
                else if (powerClass.entries.First().power == "")
                {
                    // The label column gets twice the width of each limit column (2*, 1*, 1*).
                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(2, GridUnitType.Star),
                        });

                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(1, GridUnitType.Star),
                        });
                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(1, GridUnitType.Star),
                        });
                    // This row holds the headers in row 0. Entry i goes in row i + 1, and the cell
                    // at column 0 of the header row stays empty above the labels.
                    grid.RowDefinitions.Add(
                        new RowDefinition
                        {
                            Height = new GridLength(1, GridUnitType.Auto),
                        });

                    // Create headers
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "lower limit",
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold
                    }, 1, 0);
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "upper limit",
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold
                    }, 2, 0);

                    // Each pass adds one Auto row, followed by the entry's label, lower limit and
                    // upper limit.
                    for (int i = 0; i < powerClass.entries.Count(); i++)
                    {
                        grid.RowDefinitions.Add(
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto),
                            });

                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].label,
                            TextColor = Color.White,
                            FontAttributes = FontAttributes.Bold
                        }, 0, i + 1);
                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].powerlow,
                            TextColor = Color.White
                        }, 1, i + 1);
                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].powerhi,
                            TextColor = Color.White
                        }, 2, i + 1);
                    }
                }
                else if (powerClass.entries.First().label == "")
                {
                    // Auto columns size to their widest cell, unlike the star columns in the
                    // limits layout.
                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(1, GridUnitType.Auto),
                        });

                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(1, GridUnitType.Auto),
                        });
                    grid.ColumnDefinitions.Add(
                        new ColumnDefinition
                        {
                            Width = new GridLength(1, GridUnitType.Auto),
                        });

                    // Create headers
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "PCL",
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold
                    }, 0, 0);
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "Γ",
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold
                    }, 1, 0);
                    grid.Children.Add(new RSLabel()
                    {
                        Text = "dBm",
                        TextColor = Color.White,
                        FontAttributes = FontAttributes.Bold
                    }, 2, 0);

                    for (int i = 0; i < powerClass.entries.Count(); i++)
                    {
                        grid.RowDefinitions.Add(
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto),
                            });

                        // Disabled entries use white with alpha 0x33 (51 of 255, about 20%
                        // opacity), so they appear greyed out.
                        var textColor = powerClass.entries[i].enabled == true ? Color.White : Color.FromHex("33FFFFFF");

                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].PCL,
                            TextColor = textColor
                        }, 0, i + 1);
                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].g,
                            TextColor = textColor
                        }, 1, i + 1);
                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].power,
                            TextColor = textColor
                        }, 2, i + 1);
                    }
                }
                else
                {
                    // This fallback has no header and no column definitions. Entry i goes in row
                    // i, with the label in column 0 and the power in column 1.
                    for (int i = 0; i < powerClass.entries.Count(); i++)
                    {
                        grid.RowDefinitions.Add(
                            new RowDefinition
                            {
                                Height = new GridLength(1, GridUnitType.Auto),
                            });

                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].label,
                            TextColor = Color.White,
                            FontAttributes = FontAttributes.Bold
                        }, 0, i);
                        grid.Children.Add(new RSLabel()
                        {
                            Text = powerClass.entries[i].power,
                            TextColor = Color.White
                        }, 1, i);
                    }
                }

                // Because each read creates a new grid, a Content notification rebuilds the whole
                // table from currentBand.
                return grid;
            }
        }
    }
}
