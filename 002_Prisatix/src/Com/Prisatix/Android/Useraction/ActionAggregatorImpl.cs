/*
 * Lets managed code create and call the Java class registered below, and lets Java call back into
 * the managed AggregateAction and DetermineUserAction. A managed call packs its arguments into a
 * stack-allocated JniArgumentValue block and passes it with a name-plus-signature id to the static
 * _members table, which finds the Java method and dispatches virtually. A call from Java goes the
 * other way. The runtime asks a Get...Handler method for a delegate around an n_ method, and that
 * method maps the raw JNI handles to managed peers before it calls the virtual managed method. The
 * constructor must complete both StartCreateInstance and FinishCreateInstance before the object
 * can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']"
	[global::Android.Runtime.Register("com/prisatix/android/useraction/ActionAggregatorImpl", DoNotGenerateAcw=true)]
	public class ActionAggregatorImpl : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.IActionAggregator {

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved for this type. It reads
		/// the same handle as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These members are hidden from the debugger and from editor completion. Each one only
		/// forwards to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's own member table, so base-class lookups
			// resolve against this Java class and not against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the JNI reference or leaves it with the caller. This is the path GetObject
		/// uses when a Java reference reaches managed code.
		/// </summary>
		protected ActionAggregatorImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/constructor[@name='ActionAggregatorImpl' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.ActionNameCustomizer']]"
		[Register (".ctor", "(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", "")]
		public unsafe ActionAggregatorImpl (global::Com.Prisatix.Android.Useraction.IActionNameCustomizer p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when this managed object is being bound to a Java instance
			// that exists. Creating a second Java object here would leave the peer pointing at the
			// wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and is valid only inside this try block,
				// which is why the constructor is unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// A null customizer goes to Java as a null reference. A non-null one must be a
				// Java.Lang.Object peer, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing this.GetType() lets a managed subclass be allocated as its own Java type
				// instead of the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this.GetType (), __args);
					// The new local reference is owned by this object from here on. It is
					// registered as the peer between Start and Finish, so Java code that calls
					// back during its constructor finds this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor in the case where the Start step only allocated the
				// object. It needs the same signature and argument block.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/useraction/ActionNameCustomizer;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls return. __args holds only its raw handle,
				// which the garbage collector does not track.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate. It is built on the first request and reused after that.
		/// </summary>
		static Delegate cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		/// <summary>
		/// The Register attribute on AggregateAction names this method. The runtime calls it when
		/// binding the native method, and JNINativeWrapper.CreateDelegate wraps the n_ method so
		/// managed exceptions are marshalled back to Java.
		/// </summary>
		static Delegate GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler ()
		{
			if (cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ == null)
				cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_);
			return cb_aggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		}

		/// <summary>
		/// Entry point for Java calls to aggregateAction. Each handle is mapped with DoNotTransfer
		/// because the JNI caller still owns those references. The virtual AggregateAction is then
		/// called, so a managed override runs.
		/// </summary>
		static void n_AggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (native_p1, JniHandleOwnership.DoNotTransfer);
			// LifecycleController is a concrete class, so GetObject finds or creates a wrapper of
			// exactly that type.
			global::Com.Prisatix.Android.Lifecycle.LifecycleController p2 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.LifecycleController> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AggregateAction (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/method[@name='aggregateAction' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction'] and parameter[2][@type='com.prisatix.android.useraction.UserAction'] and parameter[3][@type='com.prisatix.android.lifecycle.LifecycleController']]"
		[Register ("aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler")]
		public virtual unsafe void AggregateAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, global::Com.Prisatix.Android.Useraction.IUserAction p1, global::Com.Prisatix.Android.Lifecycle.LifecycleController p2)
		{
			// The key is the Java method name joined to its JNI signature. _members caches the
			// method ID under it, so the key has to match the Register attribute exactly.
			const string __id = "aggregateAction.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// Null arguments travel as null Java references. Non-null ones must be
				// Java.Lang.Object peers, or the cast throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// A virtual JNI call, so an override in the Java class hierarchy runs. Nothing is
				// returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three arguments stay alive until the Java call has finished with their
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for determineUserAction. It is filled on first use.
		/// </summary>
		static Delegate cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		static Delegate GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Entry point for Java calls to determineUserAction. The Java string is read into a
		/// managed string, p1 is mapped to its peer, and the managed result goes back as a new
		/// local reference that the JNI caller owns.
		/// </summary>
		static IntPtr n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction __ret = __this.DetermineUserAction (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='ActionAggregatorImpl']/method[@name='determineUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1)
		{
			// Name-plus-signature key that _members uses to find and cache the Java method. It
			// must match the Register attribute.
			const string __id = "determineUserAction.(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;";
			// Makes a Java string local reference for p0. It is released in finally, so repeated
			// calls do not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 is passed the same way as the AggregateAction arguments: null becomes a null
				// reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java method returns an object reference. TransferLocalRef gives that
				// reference to GetObject, which takes ownership of it and returns the IUserAction
				// peer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even when the Java call throws. p1 is kept alive until the call has used
				// its handle.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Single per-type table that caches the Java class and the method IDs looked up by the
		/// __id strings. Every member above goes through it. Its JNI class name must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/ActionAggregatorImpl", typeof (global::Com.Prisatix.Android.Useraction.ActionAggregatorImpl));
	}
}
