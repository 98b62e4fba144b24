/*
 * Invoker for the Java interface com.prisatix.android.lifecycle.callback.ComponentIdentifier: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of IComponentIdentifier.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Callback {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", DoNotGenerateAcw=true)]
	internal class IComponentIdentifierInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier {

		/// <summary>
		/// This static binds the interface's JNI name to this invoker, and every instance shares it
		/// for java_class_ref, JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", typeof (IComponentIdentifierInvoker));

		/// <summary>
		/// This is the interface class, used only by Validate, while method lookups use the
		/// per-instance class_ref.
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, taken in the constructor,
		/// released in Dispose and used by ObtainIdentity to look up its method ID.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier> (handle, transfer);
		}

		/// <summary>
		/// Validate is called in the base-constructor argument, so a handle that does not implement
		/// ComponentIdentifier throws InvalidCastException before the wrapper holds any reference.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.lifecycle.callback.ComponentIdentifier"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released and zeroed before the base releases the object
		/// handle, so a second Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is valid only for this JNI frame, so a global copy is kept and
		/// the local one is deleted immediately.
		/// </summary>
		public IComponentIdentifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_obtainIdentity_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first use and cached, and it lets Java call n_ObtainIdentity
		/// as a native method that returns an object.
		/// </summary>
		static Delegate GetObtainIdentity_Ljava_lang_Object_Handler ()
		{
			if (cb_obtainIdentity_Ljava_lang_Object_ == null)
				cb_obtainIdentity_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ObtainIdentity_Ljava_lang_Object_);
			return cb_obtainIdentity_Ljava_lang_Object_;
		}

		/// <summary>
		/// The receiver resolves to its managed implementation without taking over the caller's
		/// reference.
		/// </summary>
		static IntPtr n_ObtainIdentity_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The parameter is plain java.lang.Object, so any Java object is accepted and wrapped
			// as a generic Java.Lang.Object.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned ComponentIdentity,
			// and the Java caller owns that reference from then on.
			return JNIEnv.ToLocalJniHandle (__this.ObtainIdentity (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance after the first lookup, and zero means it has not
		/// been fetched.
		/// </summary>
		IntPtr id_obtainIdentity_Ljava_lang_Object_;
		public unsafe global::Com.Prisatix.Android.Lifecycle.Callback.ComponentIdentity ObtainIdentity (global::Java.Lang.Object p0)
		{
			// The descriptor declares one Object argument and a ComponentIdentity result, so the
			// lookup fails unless the Java method has exactly that shape.
			if (id_obtainIdentity_Ljava_lang_Object_ == IntPtr.Zero)
				id_obtainIdentity_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "obtainIdentity", "(Ljava/lang/Object;)Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the new
			// wrapper so no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Callback.ComponentIdentity> (JNIEnv.CallObjectMethod (Handle, id_obtainIdentity_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
