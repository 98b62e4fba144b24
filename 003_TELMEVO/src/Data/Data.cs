/*
 * Reads the standards once from a JSON resource embedded in the assembly, through the single
 * Factory.Instance, and selects the first band of the first standard. Setting CurrentBand raises
 * BandChangedEvent on every set, even when the band is the same. CurrentStandard returns the first
 * standard whose band list holds the current band, and First throws if none does.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace TELMEVO.Data
{
    public class Data
    {
        public class Factory
        {
            public static Factory Instance { get; } = new Factory();

            public Data DataObject { get; } = Load();

            // The standards ship embedded in the app
            private static Data Load()
            {
                using (var stream = typeof(Data).Assembly.GetManifestResourceStream("TELMEVO.Data.standards.json"))
                using (var reader = new StreamReader(stream))
                {
                    var data = JsonConvert.DeserializeObject<Data>(reader.ReadToEnd());
                    data.currentBand = data.standards.First().bands.First();
                    return data;
                }
            }
        }

        public WirelessStandard[] standards { get; set; }

        public event EventHandler BandChangedEvent;

        public Band CurrentBand
        {
            get => currentBand;
            set
            {
                currentBand = value;
                BandChangedEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        public WirelessStandard CurrentStandard => standards.First(standard => standard.bands.Contains(currentBand));

        private Band currentBand;
    }
}
