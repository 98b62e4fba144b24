// Stands in for Xamarin.Forms.Platform.Android's TextCellRenderer and CellFactory: as the list's adapter shows a row,
// a cell whose type has an ExportRenderer registration gets its native view from its renderer's GetCell (a TextCell's
// a vertical LinearLayout showing its text and detail); other cells are drawn by Xamarin.Forms itself (null here).
using System;
using Android.Content;
using Android.Widget;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
    public class TextCellRenderer
    {
        public AView GetCell(Cell item, AView convertView, AViewGroup parent, Context context) => GetCellCore(item, convertView, parent, context);

        protected virtual AView GetCellCore(Cell item, AView convertView, AViewGroup parent, Context context)
        {
            var cell = (TextCell)item;
            var view = new LinearLayout(context) { Orientation = Orientation.Vertical };
            view.AddView(new TextView(context) { Text = cell.Text }, 0);
            view.AddView(new TextView(context) { Text = cell.Detail }, 1);
            return view;
        }
    }

    public static class CellFactory
    {
        public static AView GetCell(Cell item, Context context)
        {
            var rendererType = Registrar.Registered.GetHandlerTypeForObject(item);
            return rendererType == null ? null : ((TextCellRenderer)Activator.CreateInstance(rendererType)).GetCell(item, null, null, context);
        }
    }
}
