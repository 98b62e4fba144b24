/*
 * Plain data holders for a labelled power class and its entries, with power values kept as
 * strings. ToString returns the label wherever an object is converted to text.
 */
namespace TELMEVO.Data
{
    public class PowerClass
    {
        public string label { get; set; }
        public bool enabled { get; set; }
        public PowerEntry[] entries { get; set; }

        public override string ToString()
        {
            return label;
        }
    }

    public class PowerEntry
    {
        public string label { get; set; }
        public string PCL { get; set; }
        public string g { get; set; }
        public string power { get; set; }
        public string powerlow { get; set; }
        public string powerhi { get; set; }
        public bool? enabled { get; set; }

        public override string ToString()
        {
            return label;
        }
    }
}
