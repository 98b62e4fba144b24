/*
 * Declares a managed view of a Java observer with one callback that receives an app-start action.
 * It also has an invoker class that calls that callback on any Java object implementing it. The
 * invoker checks the object's type before wrapping it. It then keeps its own global reference to
 * the object's real class, which it uses for method ID lookup, and releases that reference on
 * dispose. For calls from Java, the interface's Register attribute names the invoker's handler,
 * which builds the delegate that routes into a managed implementation.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartActionObserver']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", DoNotGenerateAcw=true)]
	public interface IAppStartActionObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartActionObserver']/method[@name='onAppStartCompleted' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.appstart.AppStartAction']]"
		[global::Android.Runtime.Register ("onAppStartCompleted", "(Lcom/prisatix/android/lifecycle/appstart/AppStartAction;)V", "GetOnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnAppStartCompleted (global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction p0);
		
	}

	/// <summary>
	/// Wraps a Java object known only by the interface, so its methods can be called from managed
	/// code.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", DoNotGenerateAcw=true)]
	internal class IAppStartActionObserverInvoker : global::Java.Lang.Object, IAppStartActionObserver {
		/// <summary>
		/// A global reference to the wrapped object's runtime class, not the interface. Method IDs
		/// are resolved against it. This instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IAppStartActionObserver GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppStartActionObserver> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor adopts the handle. An object of the wrong type fails
		/// with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.prisatix.android.lifecycle.appstart.AppStartActionObserver'.", JNIEnv.GetClassNameFromInstance (handle)));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference, then zeroes the field, so disposing twice does not
		/// free it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppStartActionObserverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference to outlive the frame, and the local one
			// is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface's class from _members. It is used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class held in class_ref, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		static Delegate cb_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_;
		static Delegate GetOnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_Handler ()
		{
			if (cb_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_ == null)
				cb_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_);
			return cb_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_;
		}

		/// <summary>
		/// Entry point when Java invokes the callback on an object with a managed peer. The target
		/// and argument are wrapped without taking ownership, then OnAppStartCompleted is called.
		/// </summary>
		static void n_OnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnAppStartCompleted (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and looked up from class_ref on the first call, since different
		/// objects can have different classes.
		/// </summary>
		IntPtr id_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_;
		public unsafe void OnAppStartCompleted (global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction p0)
		{
			if (id_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_ == IntPtr.Zero)
				id_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_ = JNIEnv.GetMethodID (class_ref, "onAppStartCompleted", "(Lcom/prisatix/android/lifecycle/appstart/AppStartAction;)V");
			JValue* __args = stackalloc JValue [1];
			// A null action is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_, __args);
		}

		/// <summary>
		/// Maps the Java interface name to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", typeof (IAppStartActionObserverInvoker));
	}
}
#pragma warning restore 1591
