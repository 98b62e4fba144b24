/*
 * Declares the bindable properties that the platform's renderer reads to draw the control, and
 * turns changes to them into events the renderer can subscribe to.
 */
using System;
using System.Collections.Generic;
using RSXamarinBase.Style;
using Xamarin.Forms;

namespace TELMEVO.Views
{
    // A row of segments of which one is selected; drawn by the platform's renderer
    public class RsSegmentedControl : View
    {
        /// <summary>
        /// The default list is one instance shared by every control that never sets Segments.
        /// SegmentsChanged fires only when the list itself is replaced, not when items are added to
        /// or removed from it.
        /// </summary>
        public static readonly BindableProperty SegmentsProperty = BindableProperty.Create(nameof(Segments), typeof(List<RsSegment>), typeof(RsSegmentedControl), new List<RsSegment>(),
            propertyChanged: (bindable, oldValue, newValue) => ((RsSegmentedControl)bindable).SegmentsChanged?.Invoke(bindable, EventArgs.Empty));

        /// <summary>
        /// A value of -1 means no segment is selected. The binding is two-way, so a selection made
        /// in the renderer flows back to the bound source. Each change raises ItemSelected,
        /// carrying the new index as both the item and the index.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(int), typeof(RsSegmentedControl), -1, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((RsSegmentedControl)bindable).ItemSelected?.Invoke(bindable, new SelectedItemChangedEventArgs(newValue, (int)newValue)));

        /// <summary>
        /// Shade 4 of 0 to 15 in the grey class, a dark grey.
        /// </summary>
        public static readonly BindableProperty NormalColorProperty = BindableProperty.Create(nameof(NormalColor), typeof(RSColor), typeof(RsSegmentedControl), new RSColor(RSColor.ColorClass.grey, 4));

        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(RsSegmentedControl), Color.White);

        public List<RsSegment> Segments
        {
            get => (List<RsSegment>)GetValue(SegmentsProperty);
            set => SetValue(SegmentsProperty, value);
        }

        public int SelectedItem
        {
            get => (int)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public RSColor NormalColor
        {
            get => (RSColor)GetValue(NormalColorProperty);
            set => SetValue(NormalColorProperty, value);
        }

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        public event EventHandler SegmentsChanged;
        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
    }
}
