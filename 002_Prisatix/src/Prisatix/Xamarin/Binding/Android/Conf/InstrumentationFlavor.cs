/*
 * The agent's Java enum naming how the app was instrumented, part of a configuration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='InstrumentationFlavor']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/InstrumentationFlavor", DoNotGenerateAcw=true)]
	public sealed class InstrumentationFlavor : global::Java.Lang.Enum {
		/// <summary>
		/// This table ties the enum type to its Java class; class_ref, ThresholdClass and
		/// ThresholdType are all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/InstrumentationFlavor", typeof (InstrumentationFlavor));

		/// <summary>
		/// The handle is static, so every InstrumentationFlavor shares it, and this class never
		/// deletes it.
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
			// Unlike the interface invokers, this returns the fixed class from _members rather
			// than a per-instance reference, so Dispose has nothing extra to free.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal, this only wraps Java objects handed over by binding code such as
		/// Configuration's getter; transfer says whether the base takes over javaReference.
		/// </summary>
		internal InstrumentationFlavor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
