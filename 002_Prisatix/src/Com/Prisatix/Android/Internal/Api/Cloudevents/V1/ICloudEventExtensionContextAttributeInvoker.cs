/*
 * Invoker for the Java interface com.prisatix.android.internal.api.cloudevents.v1.CloudEvent$ExtensionContextAttribute: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of ICloudEventExtensionContextAttribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Internal.Api.Cloudevents.V1 {
	/// <summary>
	/// Exposes a name and a value of any Java type, usable in both directions. Managed callers read
	/// Name and Value, which resolve their method IDs against the object's runtime class on first
	/// access and then call through JNI. Java callers reach a managed implementation through the
	/// handler delegates, whose n_ targets turn the managed results into new JNI references. The
	/// global class reference taken in the constructor backs every method-ID lookup and is released
	/// in Dispose.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent$ExtensionContextAttribute", DoNotGenerateAcw=true)]
	internal class ICloudEventExtensionContextAttributeInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute {

		/// <summary>
		/// Keyed by the JNI form of the nested interface name, with '$' between the outer and inner
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent$ExtensionContextAttribute", typeof (ICloudEventExtensionContextAttributeInvoker));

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
			// Returns the concrete Java class of the wrapped object, pinned in the constructor,
			// rather than the interface type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The message spells the type with a dot where the registered JNI name uses '$'; only
			// the message text differs, and the check itself uses java_class_ref.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.internal.api.cloudevents.v1.CloudEvent.ExtensionContextAttribute"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero test followed by zeroing keeps repeated disposal from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICloudEventExtensionContextAttributeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so class_ref stays usable after the
			// constructor's JNI frame ends; the local one is deleted to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// Lazy: the first request creates the marshaling delegate and later requests reuse it.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Name becomes a new Java string, and its reference is returned to the
			// Java caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string Name {
			get {
				// Cached per invoker instance, so each new wrapper repeats this lookup once.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed one and, under
				// TransferLocalRef, takes over the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java peer of the managed Value.
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		IntPtr id_getValue;
		public unsafe global::Java.Lang.Object Value {
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				// The result is typed only as Java.Lang.Object, so callers must cast or inspect it
				// to use a concrete value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
