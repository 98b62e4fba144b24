/*
 * Renders the shared segmented control on Android as a horizontal RadioGroup with one RadioButton
 * per segment. OnElementChanged creates the group once, subscribes to the element's
 * SegmentsChanged and ItemSelected events, and builds the buttons. Each rebuild ends by pushing
 * Element.SelectedItem into the group. Selection flows both ways: ItemSelected checks the matching
 * button, and the native OnCheckedChanged writes the button's index back to SelectedItem, with the
 * shared edit flag keeping each direction from re-entering the other. Segment and border
 * backgrounds are rectangle GradientDrawables built by ColorBox, sized in multiples of px.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using RSXamarinBase.Style;
using TELMEVO.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Runtime;
using RadioButton = Android.Widget.RadioButton;

[assembly: ExportRenderer(typeof(RsSegmentedControl), typeof(TELMEVO.Droid.CustomRenderer.RSSegmentedControlRenderer))]
namespace TELMEVO.Droid.CustomRenderer
{
    public class RSSegmentedControlRenderer : ViewRenderer<RsSegmentedControl, RadioGroup>, RadioGroup.IOnCheckedChangeListener
    {
        /// <summary>
        /// Pixels per one dip on the current display, and every padding, margin, height and stroke
        /// is a multiple of it; at density 2.0 it is 2, so the 30-dip minimum height becomes 60
        /// pixels. Being static, the last constructed renderer sets it for all instances.
        /// </summary>
        private static int px;

        /// <summary>
        /// Set while one direction of selection sync is writing; both handlers do nothing while it
        /// is true, so Control.Check does not loop back into Element.SelectedItem and vice versa.
        /// </summary>
        private bool edit;

        public RSSegmentedControlRenderer(Context context) : base(context)
        {
            px = Convert.ToInt32(TypedValue.ApplyDimension(ComplexUnitType.Dip, 1, Context.Resources.DisplayMetrics));
        }

        /// <summary>
        /// Prepare the native control RadioGroup then set it as our rendered control.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnElementChanged(ElementChangedEventArgs<RsSegmentedControl> e)
        {
            base.OnElementChanged(e);

            // Detach from the replaced element so its events no longer drive this renderer.
            if (e.OldElement != null)
            {
                e.OldElement.SegmentsChanged -= Element_SegmentsChanged;
                e.OldElement.ItemSelected -= Element_ItemSelected;
            }

            if (e.NewElement != null)
            {
                RsSegmentedControl segmentedControl = e.NewElement;
                // The native group is created only once and is reused when the element is
                // replaced.
                if (Control == null)
                {
                    var radioGroup = new RadioGroup(Context)
                    {
                        Orientation = Orientation.Horizontal,
                        Background = ColorBox(Color.Transparent, segmentedControl.NormalColor.Color, 1)
                    };
                    // The right padding is 1 dip because each button already carries a 3-dip right
                    // margin, so the last button ends 3 + 1 = 4 dips from the border, matching the
                    // other sides.
                    radioGroup.SetPadding(4 * px, 4 * px, 1 * px, 4 * px);
                    radioGroup.SetMinimumHeight(30 * px);
                    SetNativeControl(radioGroup);
                    // Registered after SetNativeControl, since Control is only set from that
                    // point.
                    Control.SetOnCheckedChangeListener(this);
                }
                segmentedControl.SegmentsChanged += Element_SegmentsChanged;
                segmentedControl.ItemSelected += Element_ItemSelected;
            }

            // Runs for both new and reused controls, so the buttons always reflect the current
            // element's segments and selection.
            if (Control != null && Element != null)
            {
                Element_SegmentsChanged(Element, EventArgs.Empty);
            }
        }

        private Drawable ColorBox(Color backgroundColor)
        {
            GradientDrawable gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);

            gd.SetColor(backgroundColor.ToAndroid());

            return gd;
        }

        private Drawable ColorBox(Color backgroundColor, Color borderColor, int borderWidth)
        {
            var gd = ColorBox(backgroundColor) as GradientDrawable;
            // borderWidth is in dips and is converted through px.
            gd.SetStroke(px * borderWidth, borderColor.ToAndroid());
            return gd;
        }

        private void Element_SegmentsChanged(object sender, EventArgs e)
        {
            if (Control != null && Element != null)
            {

                // A full rebuild. WeightSum equals the segment count, and each button has zero
                // width and weight 1, so with 4 segments each takes a quarter of the width.
                Control.RemoveAllViews();
                Control.WeightSum = Element.Segments.Count;

                for (int i = 0; i < Element.Segments.Count; i++)
                {
                    var radioButton = new RadioButton(Context);
                    var layoutParams = new RadioGroup.LayoutParams(0, ViewGroup.LayoutParams.MatchParent)
                    {
                        Weight = 1,
                        RightMargin = 3 * px
                    };

                    radioButton.LayoutParameters = layoutParams;
                    radioButton.Gravity = GravityFlags.Center;
                    radioButton.Enabled = Element.Segments[i].IsEnabled;

                    Control.RefreshDrawableState();

                    // A StateListDrawable uses the first state set that matches, in insertion
                    // order, so checked beats pressed and disabled, and the empty set is the
                    // fallback NormalColor.
                    StateListDrawable states = new StateListDrawable();

                    states.AddState(new int[] { Android.Resource.Attribute.StateChecked },
                                    ColorBox(new RSColor(RSColor.ColorClass.selected, 14).Color));

                    states.AddState(new int[] { Android.Resource.Attribute.StatePressed },
                                    ColorBox(Element.NormalColor.Lighter(6).Color));

                    states.AddState(new int[] { -Android.Resource.Attribute.StateEnabled },
                                    ColorBox(new RSColor(RSColor.ColorClass.grey, 9).Color));

                    states.AddState(new int[] { }, ColorBox(Element.NormalColor.Color));

                    // Text uses TintColor while enabled and a grey RSColor while disabled.
                    var csl = new Android.Content.Res.ColorStateList(new int[][] { new int[] { Android.Resource.Attribute.StateEnabled },
                                                                            new int[] { -Android.Resource.Attribute.StateEnabled },
                                                                          },
                                                                          new int[] { Element.TintColor.ToAndroid(),
                                                                                       new RSColor(RSColor.ColorClass.grey, 6).Color.ToAndroid() });



                    radioButton.SetBackground(states);
                    // Removes the radio circle so only the colored background marks the segment.
                    radioButton.SetButtonDrawable(null);
                    radioButton.SetTextColor(csl);
                    radioButton.SetSingleLine(true);

                    radioButton.SetText(Element.Segments[i].Text, TextView.BufferType.Normal);

                    // Inserting at i keeps child order equal to segment order, which both
                    // selection handlers rely on.
                    Control.AddView(radioButton, i);
                }

                // The rebuilt buttons start unchecked, so the element's selection is applied
                // again; passing null is fine because the handler ignores its arguments.
                Element_ItemSelected(sender, null);
            }
        }

        private void Element_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (!edit && Element != null && Control != null)
            {
                edit = true;
                // A negative or too-large SelectedItem leaves the group's check state untouched.
                if (Element.SelectedItem >= 0 && Element.SelectedItem < Control.ChildCount)
                {
                    Control.Check(Control.GetChildAt(Element.SelectedItem).Id);
                }
                edit = false;
            }
        }

        /// <summary>
        /// action when item is checked
        /// </summary>
        /// <param name="group"></param>
        /// <param name="checkedId"></param>
        public void OnCheckedChanged(RadioGroup group, int checkedId)
        {
            if (!edit && Element != null && Control != null)
            {
                edit = true;
                // The checked child's index is its segment index, since buttons were added in
                // segment order.
                var radioButton = group.FindViewById<RadioButton>(checkedId);
                radioButton.Gravity = GravityFlags.Center;
                var pos = group.IndexOfChild(radioButton);
                Element.SelectedItem = pos;
                edit = false;
            }
        }

        /// <summary>
        /// Unsubscribe from events
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (Element != null)
            {
                Element.SegmentsChanged -= Element_SegmentsChanged;
                Element.ItemSelected -= Element_ItemSelected;
            }
            base.Dispose(disposing);
        }
    }
}
