/*
 * The agent's Java helper of its parameter database, which the data access object is built on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.DB {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/ParmDbHelper", DoNotGenerateAcw=true)]
	public class ParmDbHelper : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class named here in slash form, created once per type and shared
		/// by every wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/ParmDbHelper", typeof (ParmDbHelper));

		/// <summary>
		/// Class handle for ParmDbHelper, internal so other bindings in this assembly can make JNI
		/// calls against the class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the same static table, so any member lookups this type makes are cached per
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the bound class, not an instance's runtime class, as the dispatch threshold for
		/// Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members when it was built from typeof
		/// (ParmDbHelper).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java helper; with no other constructor, managed code never creates one
		/// itself. The ownership flag says whether the reference is taken over or copied.
		/// </summary>
		protected ParmDbHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
