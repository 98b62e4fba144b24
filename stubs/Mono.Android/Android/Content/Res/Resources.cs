// Stands in for Android.Content.Res (Resources, ColorStateList) and Android.Util (DisplayMetrics, TypedValue)
// of Mono.Android, and the Context's Resources: a screen of fixed density, colours chosen by view state as Android does.
using System;
using System.Linq;
using Android.Content.Res;

namespace Android.Content
{
	public partial class Context
	{
		Resources resources;

		public virtual Resources Resources => resources ??= new Resources ();
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
	}

	public class ColorStateList
	{
		readonly int [][] states;
		readonly int [] colors;

		public ColorStateList (int [][] states, int [] colors)
		{
			this.states = states;
			this.colors = colors;
		}

		// the colour of the first state spec that stateSet matches: each id in the spec present, each negative id absent
		public int GetColorForState (int [] stateSet, int defaultColor)
		{
			for (int i = 0; i < states.Length; i++)
				if (states [i].All (s => s < 0 ? !stateSet.Contains (-s) : stateSet.Contains (s)))
					return colors [i];
			return defaultColor;
		}
	}
}

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Px = 0,
		Dip = 1,
	}

	public class DisplayMetrics
	{
		// an xhdpi screen: 2 pixels per dp
		public float Density { get; set; } = 2f;
	}

	public static class TypedValue
	{
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Px: return value;
			case ComplexUnitType.Dip: return value * metrics.Density;
			default: throw new ArgumentOutOfRangeException (nameof (unit));
			}
		}
	}
}
