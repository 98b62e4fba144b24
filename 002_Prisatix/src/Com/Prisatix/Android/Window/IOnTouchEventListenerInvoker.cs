/*
 * Invoker for the Java interface com.prisatix.android.window.OnTouchEventListener: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IOnTouchEventListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Window {
	/// <summary>
	/// Register ties the invoker to the Java interface's JNI name. DoNotGenerateAcw=true means no
	/// Java class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/window/OnTouchEventListener", DoNotGenerateAcw=true)]
	internal class IOnTouchEventListenerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Window.IOnTouchEventListener {

		/// <summary>
		/// Peer-member cache for the interface. ThresholdClass does not read from it but from the
		/// per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/window/OnTouchEventListener", typeof (IOnTouchEventListenerInvoker));

		/// <summary>
		/// Interface class handle, used only by Validate to test that a handle implements
		/// OnTouchEventListener.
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
		/// Holds a global reference to the listener object's own class from construction until
		/// Dispose, and is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Window.IOnTouchEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IOnTouchEventListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the check passes, which lets the call sit directly
		/// inside the base constructor argument.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.window.OnTouchEventListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete stops a second Dispose from deleting the same global reference
		/// again; base disposal runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens before the base constructor stores the handle, and the class lookup
		/// then needs that stored Handle, so the order cannot be swapped.
		/// </summary>
		public IOnTouchEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate through which Java calls a managed OnTouchEvent; the handler method
		/// below builds it lazily.
		/// </summary>
		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java passes references it still owns, hence DoNotTransfer for both the listener and the
		/// MotionEvent. Nothing flows back to Java.
		/// </summary>
		static void n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Window.IOnTouchEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IOnTouchEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTouchEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache, zero until the first OnTouchEvent call resolves onTouchEvent against
		/// class_ref with a MotionEvent-taking, void signature.
		/// </summary>
		IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		public unsafe void OnTouchEvent (global::Android.Views.MotionEvent p0)
		{
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)V");
			// One stack slot holds the MotionEvent. CallVoidMethod matches the V return in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
		}
	}
}
