/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.appstate.ApplicationStateListener: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IApplicationStateListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstate {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", DoNotGenerateAcw=true)]
	internal class IApplicationStateListenerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener {

		/// <summary>
		/// This static binds the Java interface name to this invoker and is shared by every
		/// instance, feeding java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", typeof (IApplicationStateListenerInvoker));

		/// <summary>
		/// Validate uses this interface class for its instance-of test, while method IDs come from
		/// the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor takes this global reference to the object's concrete class and Dispose
		/// releases it; OnBackground and OnForeground both look up their method IDs on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a Java object that is
		/// not an ApplicationStateListener fails with InvalidCastException naming its real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.appstate.ApplicationStateListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and zeroed before the base disposal, so a repeated
		/// Dispose does not delete it a second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a short-lived local reference, so it is promoted to a global
		/// reference for the wrapper's lifetime and the local one is deleted straight away.
		/// </summary>
		public IApplicationStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBackground;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and cached, and it lets Java call n_OnBackground
		/// as a native method.
		/// </summary>
		static Delegate GetOnBackgroundHandler ()
		{
			if (cb_onBackground == null)
				cb_onBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBackground);
			return cb_onBackground;
		}

		/// <summary>
		/// The Java caller owns the receiver handle, so DoNotTransfer is used, and the call then
		/// goes to the managed listener's OnBackground with no arguments to marshal.
		/// </summary>
		static void n_OnBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBackground ();
		}
#pragma warning restore 0169

		/// <summary>
		/// OnBackground caches its own method ID per instance, separately from OnForeground, and
		/// zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onBackground;
		public unsafe void OnBackground ()
		{
			// The descriptor "()V" means no arguments and no result, so CallVoidMethod is called
			// without an argument array.
			if (id_onBackground == IntPtr.Zero)
				id_onBackground = JNIEnv.GetMethodID (class_ref, "onBackground", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onBackground);
		}

		static Delegate cb_onForeground;
#pragma warning disable 0169
		/// <summary>
		/// This handler is independent of the background one, with its own lazily created, cached
		/// delegate.
		/// </summary>
		static Delegate GetOnForegroundHandler ()
		{
			if (cb_onForeground == null)
				cb_onForeground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnForeground);
			return cb_onForeground;
		}

		/// <summary>
		/// Like n_OnBackground, it resolves the caller-owned receiver without taking ownership and
		/// forwards the call.
		/// </summary>
		static void n_OnForeground (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnForeground ();
		}
#pragma warning restore 0169

		/// <summary>
		/// This per-instance ID cache is filled on the first OnForeground call.
		/// </summary>
		IntPtr id_onForeground;
		public unsafe void OnForeground ()
		{
			if (id_onForeground == IntPtr.Zero)
				id_onForeground = JNIEnv.GetMethodID (class_ref, "onForeground", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onForeground);
		}
	}
}
