/*
 * Holds a group of LinkEntry ranges and merges their channel-to-frequency maps into one
 * dictionary, which is cached until the set of entries changes. LowestFrequency and
 * HighestFrequency read that merged map. Stats builds a ChannelStats snapshot from it, giving the
 * edge channels and the one or two channels nearest the middle frequency.
 */
using System.Collections.Generic;
using System.Linq;

namespace TELMEVO.Data
{
    public class Link : List<LinkEntry>
    {
        public Link()
        {
            
        }
        /// <summary>
        /// A new ChannelStats is built on every read, so compare results with Equals rather than by
        /// reference.
        /// </summary>
        public ChannelStats Stats { get { return new ChannelStats(this); } }
        private Dictionary<int, float> channelList;
        /// <summary>
        /// Snapshot of the entries the cached map was built from. Entries are compared by
        /// reference, so only adding, removing or reordering entries triggers a rebuild; edits
        /// inside an entry do not.
        /// </summary>
        private LinkEntry[] channelListSource;
        public Dictionary<int, float> ChannelList
        {
            get
            {
                // Channel List is a computed list of channel numbers, each element
                // containing the channel number and the center frequency
                
                if (channelList == null || !channelListSource.SequenceEqual(this))
                {
                    // The null test runs first, so the snapshot is never read before it exists. A
                    // new snapshot is taken before rebuilding.
                    channelListSource = this.ToArray();
                    channelList = new Dictionary<int, float>();
                    // ToDictionary throws if two entries share a channel number. ChannelStats
                    // reads the keys in the enumeration order this merge produces.
                    foreach (LinkEntry entry in this)
                    {
                        // Concatenate the channel lists of this group
                        channelList = channelList
                            .Concat(entry.ChannelList)
                                .ToDictionary(kvp => kvp.Key,kvp => kvp.Value);
                    }
                }
                return channelList;
            }
        }

        public float LowestFrequency
        {
            get
            {
                // Values are sorted ascending, so the first is the minimum; an empty map yields 0.
                List<float> frequencies = ChannelList.Values.ToList();
                frequencies.Sort();
                return frequencies.FirstOrDefault();
            }
        }

        public float HighestFrequency
        {
            get
            {
                // Uses the same ascending sort as LowestFrequency; the last element is the
                // maximum, or 0 when the map is empty.
                List<float> frequencies = ChannelList.Values.ToList();
                frequencies.Sort();
                return frequencies.LastOrDefault();
            }
        }

        public class ChannelStats
        {

            public ChannelStats(Link link)
            {

                // An empty link leaves every property at 0.
                if (link.ChannelList.Count <= 0)
                    return;
                // The high and low channels are the last and first keys in the map's enumeration
                // order, not the results of a numeric comparison.
                HighChannel = link.ChannelList.Keys.Last();
                LowChannel = link.ChannelList.Keys.First();
                HighFrequency = link.ChannelList[HighChannel];
                LowFrequency = link.ChannelList[LowChannel];
                // Walks from the last key back to find the channel at or just below the midpoint
                // of the edge frequencies. Example: channels 1-5 at 100-104 give midpoint 102, so
                // channel 3 matches and both middle channels are 3. Channels 1-4 at 100-103 give
                // midpoint 101.5, so channel 2 (offset -0.5) becomes MediumLow and the following
                // key, 3, becomes MediumHigh.
                foreach (KeyValuePair<int, float> kvp in link.ChannelList.Reverse())
                {
                    int channel = kvp.Key;
                    float offset = kvp.Value - ((HighFrequency + LowFrequency) / 2);
                    // Offsets within 0.001 count as landing exactly on the midpoint.
                    if (System.Math.Abs(offset) < 0.001)
                    {
                        MediumLowChannel = MediumHighChannel = channel;
                        break;
                    }
                    if (offset < 0.001)
                    {
                        MediumLowChannel = channel;
                        // MediumHigh is the key that follows MediumLow in enumeration order.
                        MediumHighChannel = link.ChannelList.Keys.ElementAt(link.ChannelList.Keys.ToList().IndexOf(MediumLowChannel) + 1);
                        break;
                    }
                }
                MediumLowFrequency = link.ChannelList[MediumLowChannel];
                MediumHighFrequency = link.ChannelList[MediumHighChannel];
            }

            public float LowFrequency { get; private set; }
            public float MediumLowFrequency { get; private set; }
            public float MediumHighFrequency { get; private set; }
            public float HighFrequency { get; private set; }
            public int LowChannel { get; private set; }
            public int MediumLowChannel { get; private set; }
            public int MediumHighChannel { get; private set; }
            public int HighChannel { get; private set; }

            /// <summary>
            /// Value equality over all eight properties, so two snapshots of an unchanged link
            /// compare equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                var ch = obj as ChannelStats;
                return ch != null &&
                       LowFrequency == ch.LowFrequency &&
                       MediumLowFrequency == ch.MediumLowFrequency &&
                       MediumHighFrequency == ch.MediumHighFrequency &&
                       HighFrequency == ch.HighFrequency &&
                       LowChannel == ch.LowChannel &&
                       MediumLowChannel == ch.MediumLowChannel &&
                       MediumHighChannel == ch.MediumHighChannel &&
                       HighChannel == ch.HighChannel;
            }

            // The auto-generated hash code method.  It produces nearly unique hashcodes.
            public override int GetHashCode()
            {
                // Each property is folded in by multiply-then-add in a fixed order, so objects
                // equal under Equals get the same hash.
                var hashCode = 1250051148;
                hashCode = hashCode * -1521134295 + LowFrequency.GetHashCode();
                hashCode = hashCode * -1521134295 + MediumLowFrequency.GetHashCode();
                hashCode = hashCode * -1521134295 + MediumHighFrequency.GetHashCode();
                hashCode = hashCode * -1521134295 + HighFrequency.GetHashCode();
                hashCode = hashCode * -1521134295 + LowChannel.GetHashCode();
                hashCode = hashCode * -1521134295 + MediumLowChannel.GetHashCode();
                hashCode = hashCode * -1521134295 + MediumHighChannel.GetHashCode();
                hashCode = hashCode * -1521134295 + HighChannel.GetHashCode();
                return hashCode;
            }
        }
    }
}
