/*
 * The Java callback that may change a user action before the agent reports it (Core.ModifyUserAction takes it), and its invoker for Java objects that implement it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/UserActionModifier", "", "Prisatix.Xamarin.Binding.Android.IUserActionModifierInvoker")]
	public partial interface IUserActionModifier : IJavaObject, IJavaPeerable {

	}

	/// <summary>
	/// Wraps a Java object that implements UserActionModifier, so one handed out by Java can be
	/// used as IUserActionModifier; DoNotGenerateAcw keeps a Java callable wrapper from being made
	/// for this class.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/UserActionModifier", DoNotGenerateAcw=true)]
	internal class IUserActionModifierInvoker : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.IUserActionModifier {

		/// <summary>
		/// Peer table for the interface class, one for the whole type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/UserActionModifier", typeof (IUserActionModifierInvoker));

		/// <summary>
		/// Handle of the UserActionModifier interface itself, read only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Returns the instance's class_ref, the concrete Java class of the wrapped object,
			// instead of the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global class reference: set once in the constructor, zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Typed lookup of the managed peer for a handle, hiding the untyped inherited GetObject.
		/// </summary>
		public static new global::Prisatix.Xamarin.Binding.Android.IUserActionModifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IUserActionModifier> (handle, transfer);
		}

		/// <summary>
		/// Used as the base-constructor argument, so the handle is checked against the interface
		/// first; a mismatch throws InvalidCastException with both class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.UserActionModifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset together keep repeated Dispose calls from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validation happens in the base call, before the body runs, so class_ref is only taken
		/// for a confirmed UserActionModifier.
		/// </summary>
		public IUserActionModifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference comes back local, valid only for this JNI frame, so it is
			// promoted to a global one kept in class_ref and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
