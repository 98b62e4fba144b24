/*
 * Sends a cloud event from managed code to a static Java reporting method, inside a sealed wrapper
 * for that Java class. ReportCloudEvent needs no instance, since it calls through the
 * static-method table of the shared _members, keyed by the JNI signature. The public constructor
 * creates a new Java object, and the internal one wraps an existing reference; neither is needed
 * to report an event.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Prisatix.Android.Internal.Api.Cloudevents.V1 {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.internal.api.cloudevents.v1']/class[@name='CloudEventApi']"
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEventApi", DoNotGenerateAcw = true)]
	public sealed class CloudEventApi : global::Java.Lang.Object {
		/// <summary>
		/// The raw class reference belongs to _members, and callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.internal.api.cloudevents.v1']/class[@name='CloudEventApi']/method[@name='reportCloudEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.internal.api.cloudevents.v1.CloudEvent']]"
		[global::Android.Runtime.Register ("reportCloudEvent", "(Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEvent;)V", "")]
		public static unsafe void ReportCloudEvent (global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent p0)
		{
			const global::System.String __id = "reportCloudEvent.(Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its handle, so the
				// event must be backed by a Java peer or the cast throws; a null event is sent as
				// a JNI null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the event alive until the Java call that reads its raw handle has
				// returned.
				GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/internal/api/cloudevents/v1/CloudEventApi", typeof (CloudEventApi));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CloudEventApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.internal.api.cloudevents.v1']/class[@name='CloudEventApi']/constructor[@name='CloudEventApi' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CloudEventApi ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor takes an empty signature, so the argument buffer is
			// null.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
