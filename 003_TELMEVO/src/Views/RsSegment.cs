/*
 * One segment's text, and whether it can be chosen; enabled by default.
 */
namespace TELMEVO.Views
{
    public class RsSegment
    {
        public string Text { get; set; }
        public bool IsEnabled { get; set; } = true;
    }
}
