/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.activitytracking.ActiveActivityListener: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IActiveActivityListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityListener", DoNotGenerateAcw=true)]
	internal class IActiveActivityListenerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener {

		/// <summary>
		/// This static ties the interface's JNI name to this invoker type and is shared by every
		/// instance; the static class reference and ThresholdType are both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityListener", typeof (IActiveActivityListenerInvoker));

		/// <summary>
		/// Used only by Validate for the instance-of test against the interface itself, and not for
		/// method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class, and returns
		/// zero after Dispose.
		/// </summary>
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
		/// This field is owned by the instance: the global reference taken in the constructor is
		/// released exactly once in Dispose, and the method ID lookup in OnActiveActivityChanged
		/// depends on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener> (handle, transfer);
		}

		/// <summary>
		/// Validate is called from the base-constructor argument, so a handle that is not an
		/// ActiveActivityListener throws InvalidCastException before the wrapper holds any
		/// reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.activitytracking.ActiveActivityListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released first and then zeroed, so repeated disposal does
		/// not delete it twice, and the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is valid only in this JNI frame, so it is
		/// copied to a global reference and the local one is freed immediately.
		/// </summary>
		public IActiveActivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onActiveActivityChanged_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created lazily on first use and then cached in the static; the wrapper
		/// lets Java invoke n_OnActiveActivityChanged as a native method.
		/// </summary>
		static Delegate GetOnActiveActivityChanged_Ljava_lang_String_Handler ()
		{
			if (cb_onActiveActivityChanged_Ljava_lang_String_ == null)
				cb_onActiveActivityChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActiveActivityChanged_Ljava_lang_String_);
			return cb_onActiveActivityChanged_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string, and DoNotTransfer leaves
		/// both caller-owned references alone before the managed listener is called.
		/// </summary>
		static void n_OnActiveActivityChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActiveActivityChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is looked up once per instance and reused, with zero meaning it has not
		/// been fetched yet.
		/// </summary>
		IntPtr id_onActiveActivityChanged_Ljava_lang_String_;
		public unsafe void OnActiveActivityChanged (string p0)
		{
			if (id_onActiveActivityChanged_Ljava_lang_String_ == IntPtr.Zero)
				id_onActiveActivityChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onActiveActivityChanged", "(Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference owned by this method, and the
			// finally block deletes it even when the Java call throws, so frequent activity
			// changes do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_onActiveActivityChanged_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
