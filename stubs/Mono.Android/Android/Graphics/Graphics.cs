// Stands in for Android.Graphics.Color, the drawables (Android.Graphics.Drawables), Android.Resource.Attribute's
// view states and Android.Runtime.ResourceIdManager of Mono.Android: plain objects keeping what was set on them.
using System.Collections.Generic;

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb)
		{
			A = (byte) (argb >> 24);
			R = (byte) (argb >> 16);
			G = (byte) (argb >> 8);
			B = (byte) argb;
		}

		public Color (byte r, byte g, byte b, byte a)
		{
			R = r;
			G = g;
			B = b;
			A = a;
		}

		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }

		public int ToArgb () => (A << 24) | (R << 16) | (G << 8) | B;

		public static implicit operator int (Color color) => color.ToArgb ();

		public override string ToString () => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
	}
}

namespace Android.Graphics.Drawables
{
	public enum ShapeType
	{
		Rectangle = 0,
		Oval = 1,
		Line = 2,
		Ring = 3,
	}

	public abstract class Drawable
	{
	}

	/// <summary>
	/// Nothing is drawn: this stub only records the shape, fill and stroke, and StateListDrawable
	/// only records its state and drawable pairs, where Android renders them and picks a drawable
	/// by view state.
	/// </summary>
	public class GradientDrawable : Drawable
	{
		public ShapeType Shape { get; private set; }
		public Color Color { get; private set; }
		public int StrokeWidth { get; private set; }
		public Color StrokeColor { get; private set; }

		public void SetShape (ShapeType shape) => Shape = shape;

		public void SetColor (int argb) => Color = new Color (argb);

		public void SetStroke (int width, int color)
		{
			StrokeWidth = width;
			StrokeColor = new Color (color);
		}
	}

	public class StateListDrawable : Drawable
	{
		public List<(int [] StateSet, Drawable Drawable)> States { get; } = new List<(int [], Drawable)> ();

		public void AddState (int [] stateSet, Drawable drawable) => States.Add ((stateSet, drawable));
	}
}

namespace Android
{
	public sealed partial class Resource
	{
		public sealed partial class Attribute
		{
			public const int StateChecked = 16842912;
			public const int StateEnabled = 16842910;
			public const int StatePressed = 16842919;
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// The app's Resource constants are already its final ids; there are no library resources to renumber.
		public static void UpdateIdValues ()
		{
		}
	}
}
