/*
 * The agent's Java base of event segments, and its nested UpdatableDataGenerator that the data access object reads events with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/BasicSegment", DoNotGenerateAcw=true)]
	public class BasicSegment : global::Java.Lang.Object {
		/// <summary>
		/// Peer members for the Java class BasicSegment. The nested class below declares its own
		/// _members, which hides this one inside its scope.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/BasicSegment", typeof (BasicSegment));

		/// <summary>
		/// Class handle of BasicSegment, resolved on each read through _members.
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
			// Returns the declared class, so every BasicSegment instance reports the same
			// threshold.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor; no constructor here creates a Java segment, and transfer
		/// governs ownership of the given reference.
		/// </summary>
		protected BasicSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment.UpdatableDataGenerator']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator", DoNotGenerateAcw=true)]
		public class UpdatableDataGenerator : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name marks a nested Java class. This field, not the outer one,
			/// backs every member of UpdatableDataGenerator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator", typeof (UpdatableDataGenerator));

			/// <summary>
			/// Refers to the nested class's own Java class, not to BasicSegment.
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
				// Fixed to the nested class, matching class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference. The class is not derived from
			/// BasicSegment, only nested in it.
			/// </summary>
			protected UpdatableDataGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
