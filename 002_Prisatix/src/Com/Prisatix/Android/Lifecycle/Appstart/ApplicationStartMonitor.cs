/*
 * The agent's Java monitor of the application start (Core.ApplicationStartMonitor).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='ApplicationStartMonitor']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/ApplicationStartMonitor", DoNotGenerateAcw=true)]
	public class ApplicationStartMonitor : global::Java.Lang.Object {
		/// <summary>
		/// The peer members map the Java class name to this managed type, and class_ref,
		/// ThresholdClass and ThresholdType all read from this one static.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/ApplicationStartMonitor", typeof (ApplicationStartMonitor));

		/// <summary>
		/// The class reference is exposed internally so other code in the assembly can reach the
		/// Java class without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class reference is read from the shared peer members, so it is the same for every
		/// instance.
		/// </summary>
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
		/// The constructor wraps an existing Java object; transfer decides whether the wrapper
		/// takes over javaReference (a Transfer value) or leaves the caller's reference in place
		/// (DoNotTransfer).
		/// </summary>
		protected ApplicationStartMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
