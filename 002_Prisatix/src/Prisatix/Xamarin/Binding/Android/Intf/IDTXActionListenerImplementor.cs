/*
 * Lets C# code receive onLeaveAction callbacks as an EventHandler. The constructor creates the
 * matching Java object through its no-argument constructor and remembers the sender, and each Java
 * call raises Handler with a DTXActionEventArgs.
 */
using System;

using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Intf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.intf']/interface[@name='DTXActionListener']"
	[global::Android.Runtime.Register ("mono/com/prisatix/android/agent/intf/DTXActionListenerImplementor")]
	sealed class IDTXActionListenerImplementor : global::Java.Lang.Object, IDTXActionListener {
		public IDTXActionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/intf/DTXActionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		
		object sender;
		
		public EventHandler<Prisatix.Xamarin.Binding.Android.Intf.DTXActionEventArgs> Handler;

		public void OnLeaveAction (Prisatix.Xamarin.Binding.Android.DTXActionImpl p0)
		{
			// Handler is copied once, so a change between the null check and the call cannot cause
			// a NullReferenceException. With no handler attached, the callback is ignored.
			var __h = Handler;
			if (__h != null)
				__h (sender, new Prisatix.Xamarin.Binding.Android.Intf.DTXActionEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached to this listener.
		/// </summary>
		internal static bool __IsEmpty (IDTXActionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
