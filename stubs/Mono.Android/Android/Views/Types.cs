// Stands in for Android.Views.MotionEvent, Android.Views.Window of Mono.Android (android.view.MotionEvent, android.view.Window): plain Java objects of the JavaHost stand-in,
// with only the members the project calls; WindowInvoker wraps a window Java hands over.
using System;
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		public MotionEvent ()
		{
		}

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public abstract class Window : Java.Lang.Object
	{
		protected Window ()
		{
		}

		protected Window (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	internal sealed class WindowInvoker : Window
	{
		public WindowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
