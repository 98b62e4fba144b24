using System;
using Xamarin.Forms;

namespace RSXamarinBase.Style
{
    // A colour of the palette: a colour class in one of 16 shades, 0 darkest to 15 lightest
    public class RSColor
    {
        public enum ColorClass
        {
            grey,
            selected
        }

        public RSColor(ColorClass colorClass, int shade)
        {
            Class = colorClass;
            Shade = Math.Max(0, Math.Min(15, shade));
        }

        public ColorClass Class { get; }
        public int Shade { get; }

        public Color Color => Class == ColorClass.selected
            ? Color.FromHsla(0.58, 0.75, Shade / 16.0)
            : Color.FromHsla(0, 0, Shade / 16.0);

        public RSColor Lighter(int steps)
        {
            return new RSColor(Class, Shade + steps);
        }
    }
}
