// Stands in for Android.Widget (TextView, Button, RadioButton, LinearLayout, RadioGroup) of Mono.Android:
// widgets keep their text, colours and checked state; a RadioGroup numbers its buttons, keeps one checked
// and tells its listener, as on Android.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	public class TextView : View
	{
		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		public TextView (Context context) : base (context)
		{
		}

		public string Text { get; set; }
		public GravityFlags Gravity { get; set; }
		public ColorStateList TextColors { get; private set; }
		public bool AllCaps { get; private set; }
		public bool SingleLine { get; private set; }

		/// <summary>
		/// The buffer type is ignored and the text is stored as given; on Android the type decides
		/// whether the text is kept as a plain, spannable or editable buffer.
		/// </summary>
		public void SetText (string text, BufferType type) => Text = text;

		public void SetTextColor (ColorStateList colors) => TextColors = colors;

		public void SetAllCaps (bool allCaps) => AllCaps = allCaps;

		public void SetSingleLine (bool singleLine) => SingleLine = singleLine;
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context)
		{
			// Android's buttons show their text in capitals unless told otherwise
			SetAllCaps (true);
		}
	}

	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context)
		{
		}

		public Drawable ButtonDrawable { get; private set; }

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				(Parent as RadioGroup)?.OnChildChecked (this);
			}
		}

		public void SetButtonDrawable (Drawable drawable) => ButtonDrawable = drawable;
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context)
		{
		}

		// a tap: an enabled radio button becomes checked, a checked one stays so
		public override bool PerformClick ()
		{
			if (!Enabled)
				return false;
			Checked = true;
			return true;
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public Orientation Orientation { get; set; }
		public float WeightSum { get; set; }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}

			public float Weight { get; set; }
		}
	}

	public class RadioGroup : LinearLayout
	{
		IOnCheckedChangeListener listener;
		bool protectFromCheckedChange;

		/// <summary>
		/// The orientation stays at the default of Horizontal in this stub; Android's RadioGroup
		/// sets itself to vertical when it is constructed.
		/// </summary>
		public RadioGroup (Context context) : base (context)
		{
		}

		public int CheckedRadioButtonId { get; private set; } = NoId;

		public void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) => this.listener = listener;

		/// <summary>
		/// A radio button added while already checked does not become the group's checked button in
		/// this stub, unlike Android's RadioGroup, which unchecks the previous button and records
		/// the new one's id.
		/// </summary>
		public override void AddView (View child, int index)
		{
			if (child is RadioButton && child.Id == NoId)
				child.Id = GenerateViewId ();
			base.AddView (child, index);
		}

		public void Check (int id)
		{
			if (id != NoId && id == CheckedRadioButtonId)
				return;
			protectFromCheckedChange = true;
			if (CheckedRadioButtonId != NoId)
				SetCheckedStateForView (CheckedRadioButtonId, false);
			if (id != NoId)
				SetCheckedStateForView (id, true);
			protectFromCheckedChange = false;
			SetCheckedId (id);
		}

		internal void OnChildChecked (CompoundButton button)
		{
			if (protectFromCheckedChange || !button.Checked)
				return;
			protectFromCheckedChange = true;
			if (CheckedRadioButtonId != NoId)
				SetCheckedStateForView (CheckedRadioButtonId, false);
			protectFromCheckedChange = false;
			SetCheckedId (button.Id);
		}

		void SetCheckedStateForView (int id, bool isChecked)
		{
			if (FindViewById<RadioButton> (id) is RadioButton button)
				button.Checked = isChecked;
		}

		void SetCheckedId (int id)
		{
			CheckedRadioButtonId = id;
			listener?.OnCheckedChanged (this, id);
		}

		public interface IOnCheckedChangeListener
		{
			void OnCheckedChanged (RadioGroup group, int checkedId);
		}

		public new class LayoutParams : LinearLayout.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}
}
