/*
 * Plain data holder for a labelled standard with an optional channel count and its bands.
 */
namespace TELMEVO.Data
{
    public class WirelessStandard
    {
        public string label { get; set; }
        public int? channels { get; set; }
        public Band[] bands { get; set; }

        public override string ToString()
        {
            return label;
        }
    }
}
