/*
 * Invoker for the Java interface com.prisatix.android.window.WindowListenerFactory: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IWindowListenerFactory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Window {
	/// <summary>
	/// Maps this invoker onto the Java interface WindowListenerFactory; DoNotGenerateAcw=true keeps
	/// a Java class from being produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/window/WindowListenerFactory", DoNotGenerateAcw=true)]
	internal class IWindowListenerFactoryInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Window.IWindowListenerFactory {

		/// <summary>
		/// Peer members for the interface; ThresholdType and java_class_ref both resolve from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/window/WindowListenerFactory", typeof (IWindowListenerFactoryInvoker));

		/// <summary>
		/// Interface class handle. Validate checks incoming handles against it, whereas method
		/// lookups use the instance's own class_ref.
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
			// Returns the concrete class recorded for this instance, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this wrapper. The constructor sets it, Dispose deletes
		/// it, and GenerateOnTouchEventListener resolves its method ID against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers receive the peer already typed as
		/// IWindowListenerFactory.
		/// </summary>
		public static new global::Com.Prisatix.Android.Window.IWindowListenerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IWindowListenerFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects any handle whose Java object is not a WindowListenerFactory by throwing
		/// InvalidCastException, so no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.window.WindowListenerFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then zeroes it so a later Dispose call finds nothing
		/// to delete, before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference from GetObjectClass is local to the current JNI frame. Making it
		/// global lets it outlive the constructor, and deleting the local copy returns its slot.
		/// </summary>
		public IWindowListenerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calling generateOnTouchEventListener on a managed implementation; it
		/// stays null until first requested.
		/// </summary>
		static Delegate cb_generateOnTouchEventListener_Landroid_view_Window_;
#pragma warning disable 0169
		static Delegate GetGenerateOnTouchEventListener_Landroid_view_Window_Handler ()
		{
			if (cb_generateOnTouchEventListener_Landroid_view_Window_ == null)
				cb_generateOnTouchEventListener_Landroid_view_Window_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateOnTouchEventListener_Landroid_view_Window_);
			return cb_generateOnTouchEventListener_Landroid_view_Window_;
		}

		/// <summary>
		/// Wraps the window and this-object without taking their references, since Java still owns
		/// them. The listener the managed code returns is handed back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GenerateOnTouchEventListener_Landroid_view_Window_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Window.IWindowListenerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IWindowListenerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.Window p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Window> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateOnTouchEventListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and zero until first use, when it is looked up on class_ref with a
		/// Window argument and an OnTouchEventListener return type.
		/// </summary>
		IntPtr id_generateOnTouchEventListener_Landroid_view_Window_;
		public unsafe global::Com.Prisatix.Android.Window.IOnTouchEventListener GenerateOnTouchEventListener (global::Android.Views.Window p0)
		{
			if (id_generateOnTouchEventListener_Landroid_view_Window_ == IntPtr.Zero)
				id_generateOnTouchEventListener_Landroid_view_Window_ = JNIEnv.GetMethodID (class_ref, "generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;");
			// A single stack slot holds the Window argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the wrapper own the returned local reference, which is wrapped
			// as IOnTouchEventListener for the listener the factory built for this window.
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IOnTouchEventListener> (JNIEnv.CallObjectMethod (Handle, id_generateOnTouchEventListener_Landroid_view_Window_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
