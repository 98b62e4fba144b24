/*
 * Text cell whose command raises BackClicked. BackVisible is true only while a handler is
 * subscribed.
 */
using System;
using Xamarin.Forms;

namespace TELMEVO.Views
{
    public class RsGroupHeader : TextCell
    {
        public Command ClickCommand => new Command(() =>
        {
            BackClicked?.Invoke(this, EventArgs.Empty);
        });
        public bool BackVisible => BackClicked != null;
        public event EventHandler BackClicked;
    }
}
