/*
 * Drives the frequency screen for the band held by the shared data object. One index,
 * currentSliderValue, picks the same position in the downlink and uplink channel lists, so the
 * slider, channel fields and frequency fields move together. Each setter maps its input back to
 * that index and notifies the other dependents. The box properties place, color and show the two
 * boxes for paired, downlink-only, uplink-only or TDD bands. A band change swaps the band, resets
 * the index to zero and refreshes every binding.
 */
using System;
using System.Linq;

using Xamarin.Forms;

using TELMEVO.Data;
using TELMEVO.Helpers;

namespace TELMEVO.ViewModels
{
    class FrequencyViewModel : ViewModel
    {
        public FrequencyViewModel()
        {
            // currentBand is already set here, because field initializers run before the
            // constructor body.
            Data.Data.Factory.Instance.DataObject.BandChangedEvent += OnCurrentBandChanged;
            DownlinkStats = currentBand.downlink?.Stats;
            UplinkStats = currentBand.uplink?.Stats;
        }

        public Link.ChannelStats DownlinkStats { get; set; }
        public Link.ChannelStats UplinkStats { get; set; }

        public string BandTitle => currentBand.label;
        public string BandNote => currentBand.note;

        public int DLBoxColumn
        {
            get
            {
                if(currentBand.IsDownlinkOnly || currentBand.IsTDD)
                {
                    return 1;
                }
                else if (currentBand.IsUplinkOnly)
                {
                    return 2;
                }
                // For paired bands, the link with the lower starting frequency goes left. With a
                // downlink starting at 1930 and an uplink at 1850, the downlink takes column 2 and
                // the uplink column 0. Equal starts also send the downlink right.
                return currentBand.downlink.LowestFrequency >= currentBand.uplink.LowestFrequency ? 2 : 0;
            }
        }
        public int ULBoxColumn
        {
            get
            {
                if (currentBand.IsDownlinkOnly || currentBand.IsTDD)
                {
                    return 2;
                }
                else if (currentBand.IsUplinkOnly)
                {
                    return 1;
                }
                // Mirrors DLBoxColumn, so on a paired band the two boxes take opposite outer
                // columns.
                return currentBand.downlink.LowestFrequency >= currentBand.uplink.LowestFrequency ? 0 : 2;
            }
        }

        public Color DLBoxColor => currentBand.IsTDD ? Color.FromUint(Settings.TDDColor) : Color.FromUint(Settings.DownlinkColor);
        public Color ULBoxColor => Color.FromUint(Settings.UplinkColor);

        /// <summary>
        /// Multiplies each red, green and blue component, which Color keeps between 0 and 1, by
        /// 0.7, so 1.0 becomes 0.7. This constructor sets alpha to 1.
        /// </summary>
        public Color DLBoxColorLight => new Color((DLBoxColor.R * BRIGHTNESS_MULTIPLY), (DLBoxColor.G * BRIGHTNESS_MULTIPLY), (DLBoxColor.B * BRIGHTNESS_MULTIPLY));
        public Color ULBoxColorLight => new Color((ULBoxColor.R * BRIGHTNESS_MULTIPLY), (ULBoxColor.G * BRIGHTNESS_MULTIPLY), (ULBoxColor.B * BRIGHTNESS_MULTIPLY));

        public LayoutOptions DLBoxAlignment
        {
            get
            {
                switch (DLBoxColumn)
                {
                    // Any column other than 0 or 2 falls through to centered.
                    default:
                    case 1:
                        return LayoutOptions.CenterAndExpand;
                    case 0:
                        return LayoutOptions.StartAndExpand;
                    case 2:
                        return LayoutOptions.EndAndExpand;
                }
            }
        }

        public LayoutOptions ULBoxAlignment
        {
            get
            {
                switch (ULBoxColumn)
                {
                    default:
                    case 1:
                        return LayoutOptions.Center;
                    case 0:
                        return LayoutOptions.Start;
                    case 2:
                        return LayoutOptions.End;
                }
            }
        }

        public bool DLBoxVisible => !currentBand.IsUplinkOnly;
        public bool ULBoxVisible => !(currentBand.IsDownlinkOnly || currentBand.IsTDD);
        public string DLTitle => currentBand.IsTDD ? "TDD" : "BTS TX (FORWARD / DOWNLINK)";
        public string ULTitle => currentBand.IsDownlinkOnly ? "DOWNLINK ONLY" : "UE TX (REVERSE / UPLINK)";

        public string DLFrequencyTitle => currentBand.IsTDD ? "TDD Frequency" : "DL Frequency";

        /// <summary>
        /// A step button works only when the slider does, and only while the index can still move
        /// that way.
        /// </summary>
        public bool IsUpButtonEnabled => IsSliderEnabled && currentSliderValue < SliderMaximum;
        public bool IsDownButtonEnabled => IsSliderEnabled && currentSliderValue > 0;
        public bool IsSliderEnabled => currentBand.ReferenceLink.ChannelList.Count > 1;

        public int SliderMaximum
        {
            get
            {
                // Finds the highest index valid in every list the band shows. For a paired band
                // with 10 downlink and 8 uplink channels, it is min(9, 7) = 7, so uplink lookups
                // stay inside their list.
                int max = 0;
                if (currentBand.IsUplinkOnly)
                {
                    max = currentBand.uplink.ChannelList.Count - 1;
                }
                else if (currentBand.IsDownlinkOnly || currentBand.IsTDD)
                {
                    max = currentBand.downlink.ChannelList.Count - 1;
                }
                else
                {
                    int downMax = currentBand.downlink.ChannelList.Count - 1;
                    int upMax = currentBand.uplink.ChannelList.Count - 1;
                    max = downMax < upMax ? downMax : upMax;
                }
                // A band with zero or one channel still reports 1.
                return max < 1 ? 1 : max;
            }
        }
        public int SliderValue
        {
            get => currentSliderValue;
            set => SetCurrentSliderValue(value);
        }
        private void SetCurrentSliderValue(int value)
        {
            // Values outside 0..SliderMaximum, and repeats of the current value, are dropped
            // without a notice.
            if (currentSliderValue != value && value >= 0 && value <= SliderMaximum)
            {
                currentSliderValue = value;

                if (Device.RuntimePlatform == Device.UWP)
                {
                    // Ticks are 100 ns units, so 1,000,000 ticks is 100 ms. On UWP a change
                    // notifies at once if the last notice is at least that old, or if the slider
                    // reaches either end, so end values are never delayed.
                    if (DateTime.Now.Ticks - time > 1000000 || value == 0 || value == SliderMaximum)
                    {
                        NotifyPropertyChanged(nameof(DLChannel), nameof(ULChannel), nameof(DLFrequency), nameof(ULFrequency), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                        time = DateTime.Now.Ticks;
                    }
                    else
                    {
                        int pending = value;
                        Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
                        {
                            if (currentSliderValue == pending)
                            {
                                NotifyPropertyChanged(nameof(DLChannel), nameof(ULChannel), nameof(DLFrequency), nameof(ULFrequency), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                                time = DateTime.Now.Ticks;
                            }
                            // Returning false makes the timer fire once. If a newer value arrived
                            // meanwhile, this callback does nothing and leaves the notice to that
                            // value's own path.
                            return false;
                        });
                    }
                }
                else
                {
                    NotifyPropertyChanged(nameof(DLChannel), nameof(ULChannel), nameof(DLFrequency), nameof(ULFrequency), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                }
            }
        }

        public int DLChannel
        {
            // ElementAt takes the entry at the slider index in the list's enumeration order.
            // Uplink-only bands report channel 0.
            get => currentBand.IsUplinkOnly ? 0 : currentBand.downlink.ChannelList.ElementAt(currentSliderValue).Key;
            set
            {
                if (!currentBand.IsUplinkOnly)
                {
                    if (currentBand.downlink.ChannelList.ElementAt(currentSliderValue).Key != value)
                    {
                        // Only the first SliderMaximum + 1 keys count, the range the shared index
                        // can reach. The first match IndexOf finds lies inside it.
                        if (currentBand.downlink.ChannelList.Keys.Take(SliderMaximum + 1).Contains(value))
                        {
                            currentSliderValue = currentBand.downlink.ChannelList.Keys.ToList().IndexOf(value);
                            // DLChannel is left out of the notice, since the entry already shows
                            // the typed value.
                            NotifyPropertyChanged(nameof(DLFrequency), nameof(ULChannel), nameof(ULFrequency), nameof(SliderValue), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                        }
                        else
                        {
                            // A key outside the range snaps to the nearest in-range key and
                            // reassigns through this setter, which then takes the branch above.
                            // With keys 100, 110 and 120, typing 114 selects 110. OrderBy is
                            // stable, so a tie goes to the earlier key.
                            DLChannel = currentBand.downlink.ChannelList.Take(SliderMaximum + 1).Select(entry => Tuple.Create(entry.Key, Math.Abs(entry.Key - value))).OrderBy(t => t.Item2).First().Item1;
                        }
                    }
                }
            }
        }
        public float DLFrequency
        {
            get => currentBand.IsUplinkOnly ? 0 : currentBand.downlink.ChannelList.ElementAt(currentSliderValue).Value;
            set
            {
                // Picks the in-range channel whose frequency is closest to the typed value and
                // moves the index to its position. Unlike the channel setter, it notifies even
                // when the index does not change.
                var nearestChannel = currentBand.downlink.ChannelList.Take(SliderMaximum + 1).Select(entry => Tuple.Create(entry.Key, Math.Abs(entry.Value - value))).OrderBy(t => t.Item2).First().Item1;
                currentSliderValue = currentBand.downlink.ChannelList.Keys.ToList().IndexOf(nearestChannel);
                NotifyPropertyChanged(nameof(DLChannel), nameof(ULChannel), nameof(ULFrequency), nameof(SliderValue), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));

            }
        }

        public int ULChannel
        {
            // TDD and downlink-only bands report uplink channel 0 and uplink frequency 0.
            get => (currentBand.IsTDD || currentBand.IsDownlinkOnly) ? 0 : currentBand.uplink.ChannelList.ElementAt(currentSliderValue).Key;
            set
            {
                if (!(currentBand.IsTDD || currentBand.IsDownlinkOnly))
                {

                    if (currentBand.uplink.ChannelList.ElementAt(currentSliderValue).Key != value)
                    {
                        // Uses the same range rule and nearest-key snapping as DLChannel, applied
                        // to the uplink keys.
                        if (currentBand.uplink.ChannelList.Keys.Take(SliderMaximum + 1).Contains(value))
                        {
                            currentSliderValue = currentBand.uplink.ChannelList.Keys.ToList().IndexOf(value);
                            NotifyPropertyChanged(nameof(DLFrequency), nameof(DLChannel), nameof(ULFrequency), nameof(SliderValue), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                        }
                        else
                        {
                            ULChannel = currentBand.uplink.ChannelList.Take(SliderMaximum + 1).Select(entry => Tuple.Create(entry.Key, Math.Abs(entry.Key - value))).OrderBy(t => t.Item2).First().Item1;
                        }
                    }
                }
            }
        }
        public float ULFrequency
        {
            get => (currentBand.IsTDD || currentBand.IsDownlinkOnly) ? 0 : currentBand.uplink.ChannelList.ElementAt(currentSliderValue).Value;
            set
            {
                if (!(currentBand.IsTDD || currentBand.IsDownlinkOnly))
                {
                    var nearestChannel = currentBand.uplink.ChannelList.Take(SliderMaximum + 1).Select(entry => Tuple.Create(entry.Key, Math.Abs(entry.Value - value))).OrderBy(t => t.Item2).First().Item1;
                    currentSliderValue = currentBand.uplink.ChannelList.Keys.ToList().IndexOf(nearestChannel);
                    NotifyPropertyChanged(nameof(DLChannel), nameof(ULChannel), nameof(DLFrequency), nameof(SliderValue), nameof(IsUpButtonEnabled), nameof(IsDownButtonEnabled));
                }
            }
        }

        /// <summary>
        /// Shows the medium-high entry only when it differs from medium-low. Uplink-only bands use
        /// uplink stats and all others use downlink stats. When the entry is hidden, the remaining
        /// one is titled M instead of ML.
        /// </summary>
        public bool MHVisible => currentBand.IsUplinkOnly ? UplinkStats.MediumHighChannel != UplinkStats.MediumLowChannel : DownlinkStats.MediumHighChannel != DownlinkStats.MediumLowChannel;

        public string MLTitle => MHVisible ? "ML" : "M";

        /// <summary>
        /// Each read builds a new command. Re-notifying makes the entry show the stored value
        /// again, replacing typed text that was snapped, refused, or left equal to the current
        /// channel without a notice.
        /// </summary>
        public Command DLChannelReturnCommand => new Command(() =>
        {
            NotifyPropertyChanged(nameof(DLChannel));
        });
        
        public Command ULChannelReturnCommand => new Command(() =>
        {
            NotifyPropertyChanged(nameof(ULChannel));
        });
        
        public Command DLFrequencyReturnCommand => new Command(() =>
        {
            NotifyPropertyChanged(nameof(DLFrequency));
        });
        
        public Command ULFrequencyReturnCommand => new Command(() =>
        {
            NotifyPropertyChanged(nameof(ULFrequency));
        });

        private void OnCurrentBandChanged(object sender, EventArgs e)
        {
            // The sender is taken to be the data object whose band changed, and its CurrentBand
            // replaces the cached band.
            var data = sender as Data.Data;
            currentBand = data.CurrentBand;
            DownlinkStats = currentBand.downlink?.Stats;
            UplinkStats = currentBand.uplink?.Stats;
            // The old index may run past the new band's lists, so it restarts at the first
            // channel.
            currentSliderValue = 0;
            NotifyPropertyChanged(nameof(SliderValue));
            // An empty name refreshes every binding, covering the layout, colors and channel
            // values of the new band.
            NotifyPropertyChanged("");
        }

        private Band currentBand  = Data.Data.Factory.Instance.DataObject.CurrentBand;

        private int currentSliderValue = 0;

        private double time = 0;


        private const double BRIGHTNESS_MULTIPLY = 0.7;
    }
}
