/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.SegmentFactory: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of ISegmentFactory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java interface name without producing
	/// a Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/SegmentFactory", DoNotGenerateAcw=true)]
	internal class ISegmentFactoryInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.ISegmentFactory {

		/// <summary>
		/// Peer-member cache keyed by the interface's JNI name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/SegmentFactory", typeof (ISegmentFactoryInvoker));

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
			// Gives the concrete class of the wrapped object, captured in the constructor, rather
			// than the interface class that _members describes.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, released in Dispose, and used for every method-ID lookup below.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.ISegmentFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.ISegmentFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle whose object does not implement the
		/// interface therefore throws InvalidCastException, naming its actual Java class, before
		/// any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.SegmentFactory"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before base disposal and then zeroed, so a
		/// repeated Dispose skips the delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global one for the wrapper's lifetime, and the local copy is deleted at
		/// once to free its slot.
		/// </summary>
		public ISegmentFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for Java-to-managed createSegment calls; it is built on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I;
#pragma warning disable 0169
		static Delegate GetCreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_IHandler ()
		{
			if (cb_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I == null)
				cb_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_CreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I);
			return cb_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I;
		}

		/// <summary>
		/// Java calls this to reach a managed implementation. All three object handles are wrapped
		/// with DoNotTransfer because Java keeps ownership of them, and the managed result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Prisatix.Android.Lifecycle.ISegmentFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.ISegmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Data.Session p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSegment (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first CreateSegment call looks the method up on class_ref. The ID is kept
		/// per instance because class_ref can differ between wrapped objects.
		/// </summary>
		IntPtr id_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I;
		public unsafe global::Java.Lang.Object CreateSegment (global::Java.Lang.Object p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2)
		{
			if (id_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I == IntPtr.Zero)
				id_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I = JNIEnv.GetMethodID (class_ref, "createSegment", "(Ljava/lang/Object;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/CustomSegment;");
			// Three stack slots, filled in the order of the JNI signature: Object, Session, then
			// the int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// TransferLocalRef gives the new wrapper ownership of the local reference that
			// CallObjectMethod returns. The result is typed Java.Lang.Object even though the Java
			// signature declares CustomSegment.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_I, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
