/*
 * Lets managed code create a Java app-start controller and call its four void methods through JNI,
 * and lets Java calls on those methods reach managed overrides. Calls from managed code go through
 * the static _members table, which holds the Java class and looks up each method by a
 * "name.signature" string. Calls from Java enter through the static n_ methods. The runtime finds
 * them by the handler names in each Register attribute. Each handler creates its delegate on first
 * request and caches it in a static field. Each n_ method wraps the incoming JNI references
 * without taking ownership, then calls the virtual managed member.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartController", DoNotGenerateAcw=true)]
	public class AppStartController : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, the same value ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so inherited lookups resolve against
			// this Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks this binding as the level where these Java
			// members are declared. The base class uses these to resolve calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether to
		/// take over the given reference or leave it to the caller.
		/// </summary>
		protected AppStartController (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate built by the handler below. It is static, so all instances share one
		/// delegate.
		/// </summary>
		static Delegate cb_appStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Named in AppStart's Register attribute. Only the first call builds the delegate; later
		/// calls return the cached one.
		/// </summary>
		static Delegate GetAppStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_appStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_appStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AppStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_appStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Entry point when Java calls appStart on an object with a managed peer. The references
		/// belong to the JNI caller, so DoNotTransfer wraps them without freeing them. The call
		/// then goes to the virtual AppStart, so a managed override runs.
		/// </summary>
		static void n_AppStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p2 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AppStart (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates a new Java controller from four collaborators. A null argument is passed to Java
		/// as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/appstart/AppStartAggregator;Lcom/prisatix/android/lifecycle/appstart/AppStartActionObserver;Landroid/app/Application;)V", "")]
		public unsafe AppStartController (global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider p0, global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator p1, global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserver p2, global::Android.App.Application p3) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer is already attached to this object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There is one slot per constructor parameter, in the order given by the signature
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// StartCreateInstance gets the Java object for the runtime type from GetType(), so
				// a managed subclass gets its own Java class instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/appstart/AppStartAggregator;Lcom/prisatix/android/lifecycle/appstart/AppStartActionObserver;Landroid/app/Application;)V", GetType (), __args);
				// The handle is adopted before FinishCreateInstance. This way the managed peer is
				// registered by the time the Java constructor runs and can call back into
				// overrides. TransferLocalRef hands the returned local reference over to this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments used for
				// creation.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/appstart/AppStartAggregator;Lcom/prisatix/android/lifecycle/appstart/AppStartActionObserver;Landroid/app/Application;)V", this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI call returns, so its handle
				// is not released while Java is still using it.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Holds the cached delegate for appStartComplete, built once by the handler below.
		/// </summary>
		static Delegate cb_appStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_Handler ()
		{
			if (cb_appStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_ == null)
				cb_appStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AppStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_);
			return cb_appStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java signature orders the arguments as MeasurementPoint, then String, the reverse of
		/// appStart. They are unpacked in that order before dispatching to AppStartComplete.
		/// </summary>
		static void n_AppStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AppStartComplete (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']/method[@name='appStart' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint'] and parameter[3][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("appStart", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetAppStart_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
		public virtual unsafe void AppStart (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p2)
		{
			// Makes a Java string as a local reference. The finally block deletes it after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Uses virtual dispatch, so an override in a Java subclass runs rather than the
				// base Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appStart.(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", this, __args);
			} finally {
				// Runs even when the Java method throws, so the string's local reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']/method[@name='appStartComplete' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("appStartComplete", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;Ljava/lang/String;)V", "GetAppStartComplete_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Ljava_lang_String_Handler")]
		public virtual unsafe void AppStartComplete (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0, string p1)
		{
			// Makes a Java string for the second argument. It is released in the finally block
			// below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("appStartComplete.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the cached delegate for appStartStopped. Its marshal type takes only the
		/// environment and the target, since the method has no arguments.
		/// </summary>
		static Delegate cb_appStartStopped;
#pragma warning disable 0169
		static Delegate GetAppStartStoppedHandler ()
		{
			if (cb_appStartStopped == null)
				cb_appStartStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppStartStopped);
			return cb_appStartStopped;
		}

		/// <summary>
		/// Only the target object needs wrapping before dispatching to the virtual AppStartStopped.
		/// </summary>
		static void n_AppStartStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AppStartStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached delegate for cancelAppStart, built on first request.
		/// </summary>
		static Delegate cb_cancelAppStart;
#pragma warning disable 0169
		static Delegate GetCancelAppStartHandler ()
		{
			if (cb_cancelAppStart == null)
				cb_cancelAppStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAppStart);
			return cb_cancelAppStart;
		}

		static void n_CancelAppStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CancelAppStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']/method[@name='appStartStopped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("appStartStopped", "()V", "GetAppStartStoppedHandler")]
		public virtual unsafe void AppStartStopped ()
		{
			// Passes null arguments because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("appStartStopped.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartController']/method[@name='cancelAppStart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelAppStart", "()V", "GetCancelAppStartHandler")]
		public virtual unsafe void CancelAppStart ()
		{
			// Uses virtual dispatch by name and signature, so a managed or Java override of
			// cancelAppStart is reached.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelAppStart.()V", this, null);
		}

		/// <summary>
		/// Maps the Java class name to this managed type. It is created once when the type
		/// initializes and is used by every call in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartController", typeof (AppStartController));
	}
}
#pragma warning restore 1591
