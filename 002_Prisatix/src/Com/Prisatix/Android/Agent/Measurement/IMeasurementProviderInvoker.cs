/*
 * Invoker for the Java interface com.prisatix.android.agent.measurement.MeasurementProvider: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IMeasurementProvider.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Measurement {
	/// <summary>
	/// Validates the wrapped handle once, in the constructor, then pins the object's own runtime
	/// class with a global reference. Calls from managed code to Measure look up the Java method ID
	/// on first use and invoke it through JNI. Calls from Java go the other way: GetMeasureHandler
	/// builds and caches a marshaling delegate around n_Measure, which finds the managed
	/// implementer for the incoming pointer and returns its result as a local JNI handle. The
	/// constructor creates the class reference and Dispose releases it, so the two must stay
	/// paired.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/measurement/MeasurementProvider", DoNotGenerateAcw=true)]
	internal class IMeasurementProviderInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider {

		/// <summary>
		/// Per-type JNI metadata keyed by the Java interface name, shared by all instances;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/measurement/MeasurementProvider", typeof (IMeasurementProviderInvoker));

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
			// Points at the concrete class of this wrapped object, captured in the constructor,
			// rather than at the interface type held in _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated inside the base-constructor call, so an object that does not implement the
			// interface throws InvalidCastException naming its real class before the wrapper
			// stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.measurement.MeasurementProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds IntPtr.Zero and skips the
			// release.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMeasurementProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global one for the invoker's lifetime and the local slot is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_measure;
#pragma warning disable 0169
		static Delegate GetMeasureHandler ()
		{
			// Creates the delegate on the first request and returns the cached instance on every
			// later one.
			if (cb_measure == null)
				cb_measure = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Measure);
			return cb_measure;
		}

		static IntPtr n_Measure (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller; the wrapper must not
			// release it.
			global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.IMeasurementProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Measure ());
		}
#pragma warning restore 0169

		IntPtr id_measure;
		public unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint Measure ()
		{
			// The ID is resolved against class_ref on the first call and cached per instance; the
			// descriptor means no arguments and a MeasurementPoint result.
			if (id_measure == IntPtr.Zero)
				id_measure = JNIEnv.GetMethodID (class_ref, "measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;");
			// TransferLocalRef hands the returned local reference to the wrapper, which takes over
			// releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (JNIEnv.CallObjectMethod (Handle, id_measure), JniHandleOwnership.TransferLocalRef);
		}
	}
}
