// Stands in for Android.Views (View, ViewGroup and their layout params, GravityFlags) of Mono.Android:
// views keep what is set on them and their children, so what a renderer built can be read back, and a click reaches
// their click handlers.
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Graphics.Drawables;

namespace Android.Views
{
	[System.Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		Center = 17,
	}

	public class View
	{
		public const int NoId = -1;

		static int lastId;

		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public bool Enabled { get; set; } = true;
		public Drawable Background { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }
		public int MinimumHeight { get; private set; }
		public bool Clickable { get; set; }

		public event System.EventHandler Click;

		public static int GenerateViewId () => Interlocked.Increment (ref lastId);

		public void SetBackground (Drawable background) => Background = background;

		public void SetPadding (int left, int top, int right, int bottom)
		{
			PaddingLeft = left;
			PaddingTop = top;
			PaddingRight = right;
			PaddingBottom = bottom;
		}

		public void SetMinimumHeight (int minHeight) => MinimumHeight = minHeight;

		// a tap's click: tells the view's click handlers, answering whether there were any
		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, System.EventArgs.Empty);
			return Click != null;
		}

		// nothing is drawn here: a drawable's state is read from the view when asked
		public void RefreshDrawableState ()
		{
		}

		public T FindViewById<T> (int id) where T : View => FindViewTraversal (id) as T;

		internal virtual View FindViewTraversal (int id) => id == Id ? this : null;
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public int ChildCount => children.Count;

		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public int IndexOfChild (View child) => children.IndexOf (child);

		public virtual void AddView (View child, int index)
		{
			children.Insert (index, child);
			child.Parent = this;
		}

		public void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View FindViewTraversal (int id)
		{
			if (id == Id)
				return this;
			foreach (var child in children) {
				var v = child.FindViewTraversal (id);
				if (v != null)
					return v;
			}
			return null;
		}

		public class LayoutParams
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }
		}
	}
}
