/*
 * Expands one channel range into a map from channel number to center frequency, built on first
 * read and then kept. If channellow or channelhigh is null, the map stays empty.
 */
using System.Collections.Generic;

namespace TELMEVO.Data
{

    public class LinkEntry
    {
        private Dictionary<int, float> channelList;

        public int? channelstep { get; set; }
        public float? channelspacing { get; set; }
        public int? channellow { get; set; }
        public int? channelhigh { get; set; }
        public float? freqmin { get; set; }

        public Dictionary<int,float> ChannelList
        {
            get
            {
                if (channelList == null)
                {
                    channelList = new Dictionary<int, float>();
                    if(channellow!=null)
                        if(channelhigh!=null)
                        { 
                            var i = channellow.GetValueOrDefault();
                            while(i <= channelhigh.GetValueOrDefault())
                            {
                                // Frequency rises by spacing divided by step for each channel
                                // number. Example: low 1, high 5, step 2, spacing 10, freqmin 100
                                // gives channel 1 at 100, channel 3 at 110 and channel 5 at 120.
                                channelList.Add(i, freqmin.GetValueOrDefault() +
                                                 (channelspacing.GetValueOrDefault() / (channelstep ?? 1)) *
                                                 (i - channellow.GetValueOrDefault()));
                                i += channelstep ?? 1;
                            }
                        }
                }
                return channelList;
            }
        }

        public LinkEntry()
        {

        }
    }
}
