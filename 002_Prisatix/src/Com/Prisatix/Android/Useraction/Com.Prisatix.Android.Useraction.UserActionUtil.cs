/*
 * Static helper that exposes the Java determineAutoUserAction method, which takes a string and a
 * MeasurementPoint and returns a DTXAutoAction that is declared nullable. The class is sealed and
 * has only an internal wrapping constructor, so C# code uses it only through this static call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='UserActionUtil']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserActionUtil", DoNotGenerateAcw=true)]
	public sealed partial class UserActionUtil : global::Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/UserActionUtil", typeof (UserActionUtil));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only used to wrap an existing Java object; there is no public constructor.
		/// </summary>
		internal UserActionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='UserActionUtil']/method[@name='determineAutoUserAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("determineAutoUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/DTXAutoAction;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.DTXAutoAction? DetermineAutoUserAction (string? p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p1)
		{
			// The string is copied into a temporary Java string local reference, which the finally
			// block deletes.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A static call needs no instance, so only the name-and-signature string and the
				// argument buffer are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("determineAutoUserAction.(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/DTXAutoAction;", __args);
				// A zero handle from Java yields null; otherwise the wrapper takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the MeasurementPoint wrapper reachable until the Java call returns.
				GC.KeepAlive (p1);
			}
		}
	}
}
