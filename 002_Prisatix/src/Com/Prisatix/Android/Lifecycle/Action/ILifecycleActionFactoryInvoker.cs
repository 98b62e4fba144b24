/*
 * Lets managed code call a Java object that implements the LifecycleActionFactory interface
 * through JNI, and lets Java call back into a managed implementation of that interface. The
 * constructor checks the handle's Java type, then holds a global reference to the object's
 * concrete class. CreateActivityLifecycleAction looks up its method ID on that class, and Dispose
 * releases the reference. Going from managed code to Java, CreateActivityLifecycleAction converts
 * its arguments, invokes the Java method and wraps the returned object. Going from Java to managed
 * code, the handler getter builds a delegate around the static n_ callback once, and that callback
 * unwraps the handles and forwards to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Action {

	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleActionFactory", DoNotGenerateAcw=true)]
	internal partial class ILifecycleActionFactoryInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactory {
		/// <summary>
		/// Shared peer metadata for the Java interface type. Both java_class_ref and the
		/// JniPeerMembers override read from this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/action/LifecycleActionFactory", typeof (ILifecycleActionFactoryInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's concrete class. Only
		/// Validate uses it, for the instance-of check.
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
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and zeroed in Dispose, and method IDs are resolved against it, so it must be
		/// nonzero when CreateActivityLifecycleAction first runs.
		/// </summary>
		IntPtr class_ref;

		public static new ILifecycleActionFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILifecycleActionFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle. A handle whose object
		/// does not implement the interface throws InvalidCastException here instead of yielding a
		/// wrapper whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.prisatix.android.lifecycle.action.LifecycleActionFactory'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef, so the
			// same global reference is never released twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILifecycleActionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only within the current JNI
			// frame. Promoting it to a global reference and deleting the local one lets class_ref
			// live as long as this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction. It stays null until the handler getter first
		/// asks for it.
		/// </summary>
		static Delegate? cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		static Delegate GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			// Built on first request and returned on every later call, so all native registrations
			// share one delegate.
			if (cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Java passes borrowed handles, so each argument is read with DoNotTransfer and none of
		/// them is freed here. The string is copied into a managed string, the objects are mapped
		/// to managed peers, and the managed result goes back as a new local reference that Java
		/// then owns.
		/// </summary>
		static IntPtr n_CreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction? p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p2 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __ret = __this.CreateActivityLifecycleAction (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the JNI method ID; zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		public unsafe global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction? CreateActivityLifecycleAction (string? p0, global::Com.Prisatix.Android.Useraction.IUserAction? p1, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p2)
		{
			// Resolved once per instance against the concrete class. The descriptor takes a
			// String, a UserAction and a MeasurementPoint, in that order, and returns a
			// LifecycleAction.
			if (id_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == IntPtr.Zero)
				id_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNIEnv.GetMethodID (class_ref, "createActivityLifecycleAction", "(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;");
			// NewString makes a Java copy of p0 held by a local reference. The finally block
			// deletes it even when the Java call throws, so repeated calls do not pile up local
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot per parameter, in descriptor order. p1 and p2 are passed by
				// their existing Java handles, and a null argument becomes a null Java reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// TransferLocalRef hands the returned local reference to the wrapper, which takes
				// over freeing it. The trailing ! only silences the nullable warning; a null from
				// Java still comes back as null.
				global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __ret = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_createActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
