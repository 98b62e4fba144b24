/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.action.LifecycleActionObserver: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of ILifecycleActionObserver.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Action {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleActionObserver", DoNotGenerateAcw=true)]
	internal class ILifecycleActionObserverInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserver {

		/// <summary>
		/// The peer members bind the Java interface's JNI name to this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from this one static, so every
		/// instance shares the same interface class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/action/LifecycleActionObserver", typeof (ILifecycleActionObserverInvoker));

		/// <summary>
		/// This is the interface class itself, and only Validate uses it, to test whether a handle
		/// implements the interface; it is not the per-instance class_ref, which is the object's
		/// concrete class.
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
		/// Gives the base Java.Lang.Object the concrete class captured by the constructor, so the
		/// value is zero once Dispose has run.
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
		/// A global reference to the wrapped object's runtime class, owned by this instance: it is
		/// created in the constructor, released in Dispose, and used for the method ID lookup
		/// below.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserver> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the argument to the base constructor, so the check happens before any
		/// wrapper state exists; a handle whose class does not implement the interface throws
		/// InvalidCastException naming its real class, and no global reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.action.LifecycleActionObserver"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before the base disposes the object handle, and the field
		/// is then zeroed so a second Dispose skips the delete instead of releasing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that only lives for the current JNI frame, so
		/// it is promoted to a global one for the wrapper's lifetime and the local copy is deleted
		/// at once, keeping repeated constructions from filling the local reference table.
		/// </summary>
		public ILifecycleActionObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and reused from the static afterwards;
		/// JNINativeWrapper wraps n_OnActivityLifecycleAction so Java can call it as a native
		/// method, with a managed exception handled before control returns to Java.
		/// </summary>
		static Delegate GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler ()
		{
			if (cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ == null)
				cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_);
			return cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, so DoNotTransfer leaves them untouched; the
		/// receiver resolves to its managed implementation and the argument to a wrapper before the
		/// call is forwarded.
		/// </summary>
		static void n_OnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityLifecycleAction (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance after the first call, and zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;
		public unsafe void OnActivityLifecycleAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0)
		{
			// The lookup goes by name and JNI descriptor on the concrete class; the descriptor
			// must match the Java declaration exactly, here one LifecycleAction argument and a
			// void result.
			if (id_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ == IntPtr.Zero)
				id_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ = JNIEnv.GetMethodID (class_ref, "onActivityLifecycleAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V");
			// One stack-allocated JValue slot carries p0 as its Java handle, in the single
			// position the descriptor declares.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_, __args);
		}
	}
}
