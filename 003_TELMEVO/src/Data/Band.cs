/*
 * Holds one band as read from the standards JSON. An uplink-only band has no downlink, and a
 * non-TDD downlink-only band has no uplink. The frequency range spans whichever links exist. The
 * channel spacing comes from the first entry of the reference link.
 */
using System.Collections.Generic;
using System.Linq;

namespace TELMEVO.Data
{
    public class Band
    {
        public string label { get; set; }
        public string note { get; set; }
        public bool tdd { get; set; }
        public Link downlink { get; set; }
        public Link uplink { get; set; }
        public PowerClass[] powers { get; set; }

        public bool IsTDD => tdd;
        public bool IsUplinkOnly => downlink == null;
        public bool IsDownlinkOnly => uplink == null && !tdd;

        // The link the slider steps through: the uplink of an uplink-only band, else the downlink
        public Link ReferenceLink => IsUplinkOnly ? uplink : downlink;

        public float LowestFrequency => Links.Min(link => link.LowestFrequency);
        public float HighestFrequency => Links.Max(link => link.HighestFrequency);

        public string ChannelSpacingString
        {
            get
            {
                float spacing = ReferenceLink.First().channelspacing.GetValueOrDefault();
                // Spacing is in MHz. For example, 0.2 prints "200 kHz", 0.0125 prints "12.5 kHz"
                // and 5 prints "5 MHz". A missing value becomes 0 and prints "0 kHz".
                return spacing < 1 ? $"{spacing * 1000:0.#} kHz" : $"{spacing:0.###} MHz";
            }
        }

        private IEnumerable<Link> Links => new[] { downlink, uplink }.Where(link => link != null);

        public override string ToString()
        {
            return label;
        }
    }
}
