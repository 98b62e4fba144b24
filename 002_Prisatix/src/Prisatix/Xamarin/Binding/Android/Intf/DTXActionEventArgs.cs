/*
 * Carries the DTXActionImpl given to a listener's OnLeaveAction, so it can be delivered through a
 * standard EventHandler and read back from P0.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Intf {
    public class DTXActionEventArgs : EventArgs {
        public DTXActionEventArgs (Prisatix.Xamarin.Binding.Android.DTXActionImpl p0)
        {
            this.p0 = p0;
        }
        
        Prisatix.Xamarin.Binding.Android.DTXActionImpl p0;
        public Prisatix.Xamarin.Binding.Android.DTXActionImpl P0 {
            get { return p0; }
        }
    }
}
