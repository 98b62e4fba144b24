/*
 * Declares a managed view of a Java aggregator with two methods, plus an invoker that calls them
 * on any Java object implementing the interface. One method takes a placeholder segment and
 * returns nothing. The other takes a string and a measurement point and returns a user action.
 * Results are marshaled in both directions. A Java result comes back as a local reference that the
 * managed wrapper takes over. A managed result is handed to Java as a new local reference. The
 * invoker checks the object's type, caches the object's class as a global reference and
 * per-instance method IDs, and releases the class reference on dispose.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", DoNotGenerateAcw=true)]
	public interface IAppStartAggregator : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']/method[@name='aggregatePlaceholder' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.AppStartPlaceholderSegment']]"
		[global::Android.Runtime.Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartAggregator']/method[@name='determineUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
		
	}

	/// <summary>
	/// Wraps a Java object known only by the aggregator interface, so managed code can call both
	/// methods on it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", DoNotGenerateAcw=true)]
	internal class IAppStartAggregatorInvoker : global::Java.Lang.Object, IAppStartAggregator {
		/// <summary>
		/// A global reference to the wrapped object's runtime class. It is set in the constructor
		/// and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IAppStartAggregator GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppStartAggregator> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface, before the base
		/// constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type 'com.prisatix.android.lifecycle.appstart.AppStartAggregator'.", JNIEnv.GetClassNameFromInstance (handle)));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deletion makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base call, so a bad handle is never adopted. The body then
		/// turns the class's local reference into a global one and frees the local.
		/// </summary>
		public IAppStartAggregatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The interface's class. It is used only for the instance check in Validate.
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
			// Returns the concrete class of the wrapped object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the cached delegate for aggregatePlaceholder, built once by the handler below.
		/// </summary>
		static Delegate cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
		static Delegate GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler ()
		{
			if (cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ == null)
				cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_);
			return cb_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
		}

		/// <summary>
		/// Entry point when Java calls aggregatePlaceholder on an object with a managed peer. The
		/// segment is wrapped without taking its reference.
		/// </summary>
		static void n_AggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AggregatePlaceholder (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up against class_ref on the first call, then reused by this instance.
		/// </summary>
		IntPtr id_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
		public unsafe void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0)
		{
			if (id_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ == IntPtr.Zero)
				id_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ = JNIEnv.GetMethodID (class_ref, "aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V");
			JValue* __args = stackalloc JValue [1];
			// A null segment is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_aggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the cached delegate for determineUserAction. Its marshal type returns a reference,
		/// unlike the void callbacks.
		/// </summary>
		static Delegate cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		static Delegate GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Entry point when Java asks a managed implementation for a user action. The string is
		/// copied into a managed string and the point is wrapped, both without taking ownership.
		/// </summary>
		static IntPtr n_DetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local reference, which Java
			// receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DetermineUserAction (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance after the first lookup against class_ref.
		/// </summary>
		IntPtr id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		public unsafe global::Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1)
		{
			if (id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == IntPtr.Zero)
				id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNIEnv.GetMethodID (class_ref, "determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;");
			// Makes a Java string for the first argument. It is deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to the
				// managed wrapper, which then frees it.
				global::Com.Prisatix.Android.Useraction.IUserAction __ret = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (JNIEnv.CallObjectMethod (Handle, id_determineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returns or throws, so the string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Maps the Java interface name to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", typeof (IAppStartAggregatorInvoker));
	}
}
#pragma warning restore 1591
