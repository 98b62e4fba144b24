/*
 * The agent's Java batch of monitoring events read from its database and deleted once sent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.DB {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='MonitoringDataEntity']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/MonitoringDataEntity", DoNotGenerateAcw=true)]
	public class MonitoringDataEntity : global::Java.Lang.Object {
		/// <summary>
		/// Static peer table tying this managed type to the Java class in the JNI name; all
		/// instances share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/MonitoringDataEntity", typeof (MonitoringDataEntity));

		/// <summary>
		/// Handle of the Java class, not of an entity object; internal, so only this assembly can
		/// reach it for JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static table, so per-class member lookups are cached once for the type
		/// rather than per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the bound class itself as the threshold class, unlike the invokers in this
		/// library, which use each object's runtime class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A protected wrapping constructor is the only one, so entities can't be built in managed
		/// code and arrive only as handles from Java; transfer decides whether the passed reference
		/// becomes the wrapper's.
		/// </summary>
		protected MonitoringDataEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
