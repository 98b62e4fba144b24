/*
 * The agent's Java helper class of its util package.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.util']/class[@name='Utility']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/util/Utility", DoNotGenerateAcw=true)]
	public class Utility : global::Java.Lang.Object {
		/// <summary>
		/// Every JNI lookup for this type goes through this one static table. class_ref,
		/// JniPeerMembers, ThresholdClass and ThresholdType all read from it, so the class name
		/// given here must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/util/Utility", typeof (Utility));

		/// <summary>
		/// The raw JNI handle of the Java class; it is the same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and the managed type this binding stands for, which the runtime compares
		/// with the actual object's class.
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
		/// The only constructor wraps a Java reference that already exists. transfer states who
		/// owns the handle, so no Java object is created from managed code here.
		/// </summary>
		protected Utility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
