/*
 * Serves as a Java listener for active-activity changes. Each OnActiveActivityChanged call is
 * turned into an invocation of the managed Handler, with the stored sender and an
 * ActiveActivityEventArgs wrapping the received string.
 */
using System;
using Android.Runtime;
using Com.Prisatix.Android.Lifecycle.Activitytracking;
using Java.Interop;
using Java.Lang;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking
{
    /// <summary>
    /// Java peer class named with a mono/ prefix. Its no-argument constructor is used below to
    /// create the Java half of this listener.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("mono/com/prisatix/android/lifecycle/activitytracking/ActiveActivityListenerImplementor")]
    internal sealed class IActiveActivityListenerImplementor : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener
    {
        object? sender;

        /// <summary>
        /// Two-step creation: StartCreateInstance builds the Java object, and FinishCreateInstance
        /// runs its no-argument constructor once the managed peer is bound to the handle.
        /// </summary>
        public IActiveActivityListenerImplementor (object? sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisatix/android/lifecycle/activitytracking/ActiveActivityListenerImplementor", "()V", new JValue[]{}),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new JValue[]{});
        this.sender = sender;
}

        public EventHandler<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityEventArgs>? Handler;

		public void OnActiveActivityChanged (string? p0)
		{
			// Copying Handler first means a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityEventArgs (p0));
		}

		/// <summary>
		/// True only when no handler is attached, meaning change notifications reach nothing.
		/// </summary>
		internal static bool __IsEmpty (IActiveActivityListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
