/*
 * The agent's Java clock of the monitored time line, as rage-tap monitoring takes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='TimeLineProvider']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/TimeLineProvider", DoNotGenerateAcw=true)]
	public class TimeLineProvider : global::Java.Lang.Object {
		/// <summary>
		/// One static peer table ties this type to the Java class named in slash form and backs
		/// every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/TimeLineProvider", typeof (TimeLineProvider));

		/// <summary>
		/// Handle of the TimeLineProvider class, internal so other bindings in this assembly can
		/// pass it to JNI.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared per-type table, so member lookups are cached once for the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class is the bound class itself, the same handle class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members from typeof (TimeLineProvider).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The sole constructor, protected, wraps an existing Java provider, so managed code
		/// obtains providers only from Java. Its transfer flag says whether the wrapper owns the
		/// reference it is given.
		/// </summary>
		protected TimeLineProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
