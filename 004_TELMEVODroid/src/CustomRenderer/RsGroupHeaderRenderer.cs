using Android.Content;
using Android.Views;
using TELMEVO.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(RsGroupHeader), typeof(TELMEVO.Droid.CustomRenderer.RsGroupHeaderRenderer))]
namespace TELMEVO.Droid.CustomRenderer
{
    /// <summary>
    /// A list's group header rows are not clickable on Android: when the header shows Back, its view is made
    /// clickable and a click runs the header's ClickCommand.
    /// </summary>
    public class RsGroupHeaderRenderer : TextCellRenderer
    {
        protected override AView GetCellCore(Cell item, AView convertView, ViewGroup parent, Context context)
        {
            var view = base.GetCellCore(item, convertView, parent, context);
            var header = (RsGroupHeader)item;
            if (header.BackVisible)
            {
                view.Clickable = true;
                view.Click += (sender, e) => header.ClickCommand.Execute(null);
            }
            return view;
        }
    }
}
