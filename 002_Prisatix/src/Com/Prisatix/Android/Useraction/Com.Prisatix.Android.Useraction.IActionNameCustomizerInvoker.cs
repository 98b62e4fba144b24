/*
 * Wraps any Java object that implements the action name customizer interface, so managed code can
 * call `customize` as a plain string-to-string method. The constructor first checks the object's
 * Java type. It then keeps a global reference to the object's actual class, against which the
 * method ID is looked up once and cached. Dispose releases that reference. A static `n_` callback
 * and its delegate getter let Java call a managed implementation, with strings converted in both
 * directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='ActionNameCustomizer']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionNameCustomizer", DoNotGenerateAcw=true)]
	internal class IActionNameCustomizerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IActionNameCustomizer {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/ActionNameCustomizer", typeof (IActionNameCustomizerInvoker));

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
		/// Global reference to the runtime class of the wrapped object, not to the interface. This
		/// instance owns it and releases it in Dispose. Method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Useraction.IActionNameCustomizer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IActionNameCustomizer> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so an object of the wrong Java type throws
		/// InvalidCastException naming both types before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.useraction.ActionNameCustomizer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing `class_ref` after deleting it makes a second Dispose skip the delete,
			// instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionNameCustomizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which does not outlive the current JNI
			// context. It is promoted to a global reference for later calls, and the local one is
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_customize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCustomize_Ljava_lang_String_Handler ()
		{
			if (cb_customize_Ljava_lang_String_ == null)
				cb_customize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Customize_Ljava_lang_String_);
			return cb_customize_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here. It converts the Java string to a managed string, calls the managed
		/// Customize, and returns a new Java string built from the result.
		/// </summary>
		static IntPtr n_Customize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Useraction.IActionNameCustomizer __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IActionNameCustomizer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Customize (p0));
		}
#pragma warning restore 0169

		IntPtr id_customize_Ljava_lang_String_;
		public unsafe string Customize (string p0)
		{
			// The method ID is looked up on the first call and cached per instance, because
			// `class_ref` is this object's own class.
			if (id_customize_Ljava_lang_String_ == IntPtr.Zero)
				id_customize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "customize", "(Ljava/lang/String;)Ljava/lang/String;");
			// `native_p0` is a local reference created here. The finally block frees it even when
			// the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned Java string is a local reference. GetString takes it over with
				// TransferLocalRef while converting it to a managed string.
				string __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_customize_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
#pragma warning restore 1591
