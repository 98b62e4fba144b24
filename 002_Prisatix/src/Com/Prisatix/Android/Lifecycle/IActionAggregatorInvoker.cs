/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.ActionAggregator: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IActionAggregator.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/ActionAggregator", DoNotGenerateAcw=true)]
	internal class IActionAggregatorInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.IActionAggregator {

		/// <summary>
		/// This one static ties the ActionAggregator JNI name to this invoker; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/ActionAggregator", typeof (IActionAggregatorInvoker));

		/// <summary>
		/// Validate uses this reference to the interface class for its instance-of test, and method
		/// lookups never use it.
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
		/// Returns the per-instance concrete class captured in the constructor, which is zero after
		/// Dispose.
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
		/// This field is owned by the instance: it is set once in the constructor, freed once in
		/// Dispose, and both method ID lookups below run against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.IActionAggregator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.IActionAggregator> (handle, transfer);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a Java object that does not implement
		/// ActionAggregator is rejected with InvalidCastException, naming its real class, before
		/// the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.ActionAggregator"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted and zeroed before the base releases the object
		/// handle, so disposing twice does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference tied to the current JNI frame, so the
		/// constructor promotes it to a global reference for the wrapper's life and deletes the
		/// local one right away.
		/// </summary>
		public IActionAggregatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and reused from the static afterwards; the
		/// wrapper lets Java call n_AggregateAction with its three object arguments as a native
		/// method.
		/// </summary>
		static Delegate GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler ()
		{
			if (cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ == null)
				cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_);
			return cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		}

		/// <summary>
		/// Each of the three handles belongs to the Java caller, so all are wrapped with
		/// DoNotTransfer and none is deleted here.
		/// </summary>
		static void n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The receiver resolves to the managed implementation, and the three arguments become
			// wrappers of their declared types before being passed on in the same order.
			global::Com.Prisatix.Android.Lifecycle.IActionAggregator __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.IActionAggregator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.LifecycleController p2 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.LifecycleController> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AggregateAction (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance, with zero meaning it has not yet been looked up.
		/// </summary>
		IntPtr id_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		public unsafe void AggregateAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, global::Com.Prisatix.Android.Useraction.IUserAction p1, global::Com.Prisatix.Android.Lifecycle.LifecycleController p2)
		{
			// The descriptor lists LifecycleAction, UserAction and LifecycleController in that
			// order with a void result, and the lookup fails unless the Java method has exactly
			// this signature.
			if (id_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ == IntPtr.Zero)
				id_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNIEnv.GetMethodID (class_ref, "aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V");
			// The three stack-allocated JValue slots must follow the descriptor's order, so p0
			// goes in slot 0, p1 in slot 1 and p2 in slot 2, and each carries its wrapper's Java
			// handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_, __args);
		}

		static Delegate cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		/// <summary>
		/// This is a separate lazily built, cached delegate for the two-argument, object-returning
		/// callback that Java reaches through n_DetermineUserAction.
		/// </summary>
		static Delegate GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// The string and the MeasurementPoint handle are both caller-owned, so they are read with
		/// DoNotTransfer.
		/// </summary>
		static IntPtr n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Lifecycle.IActionAggregator __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.IActionAggregator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, so the managed
			// implementation never holds the Java reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The resulting UserAction goes back to Java as a fresh local reference, which the
			// Java caller owns.
			return JNIEnv.ToLocalJniHandle (__this.DetermineUserAction (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// DetermineUserAction fills this per-instance method ID cache on its first call,
		/// independently of the AggregateAction cache.
		/// </summary>
		IntPtr id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		public unsafe global::Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1)
		{
			// The descriptor takes a String and a MeasurementPoint and returns a UserAction, so
			// the Java method must match it exactly for the lookup to succeed.
			if (id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == IntPtr.Zero)
				id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNIEnv.GetMethodID (class_ref, "determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;");
			// NewString creates a Java copy of p0 as a local reference owned by this method, which
			// the finally block deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots are used: slot 0 holds the new Java string and slot 1 holds p1's
				// handle, matching the descriptor's order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// CallObjectMethod returns a local reference, and TransferLocalRef lets the
				// UserAction wrapper take it over, so only the string argument needs explicit
				// cleanup.
				global::Com.Prisatix.Android.Useraction.IUserAction __ret = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (JNIEnv.CallObjectMethod (Handle, id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
