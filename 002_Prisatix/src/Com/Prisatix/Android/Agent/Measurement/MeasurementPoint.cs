/*
 * A point on the agent's time line (a start or end of an action or lifecycle step), as Java hands it out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Measurement {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.measurement']/class[@name='MeasurementPoint']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/measurement/MeasurementPoint", DoNotGenerateAcw=true)]
	public class MeasurementPoint : global::Java.Lang.Object {
		/// <summary>
		/// Binds a Java class that exposes only its identity here: no public constructor or members
		/// are shown, so instances arrive by wrapping existing Java references, for example the
		/// result of Measure. All type metadata comes from this static peer-member table, keyed by
		/// the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/measurement/MeasurementPoint", typeof (MeasurementPoint));

		/// <summary>
		/// Internal, so other types in the assembly can reach this class handle, but code outside
		/// it cannot.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Unlike the invokers, which use a per-instance runtime class, this uses the static
			// class handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected MeasurementPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
