/*
 * Button whose OnPressed and OnReleased raise private events, so only code inside this class can
 * subscribe to them.
 */
using System;
using Xamarin.Forms;

namespace TELMEVO.Views
{
    public class RsButton : Button
    {
        public virtual void OnPressed()
        {
            _Pressed?.Invoke(this, EventArgs.Empty);
        }
        private event EventHandler _Pressed;
        
        public virtual void OnReleased()
        {
            _Released?.Invoke(this, EventArgs.Empty);
        }
        private event EventHandler _Released;
    }
}
