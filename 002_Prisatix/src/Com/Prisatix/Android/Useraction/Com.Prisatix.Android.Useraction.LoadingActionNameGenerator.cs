/*
 * Wraps a Java LoadingActionNameGenerator, an IActionNameCustomizer with a no-argument
 * constructor. Customize copies a C# string into Java, calls the Java customize method and copies
 * the resulting Java string back into C#. In the other direction, n_Customize takes a Java string
 * from a Java caller, runs the overridable C# Customize and returns a new Java string, which lets
 * a C# subclass supply its own result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LoadingActionNameGenerator']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/LoadingActionNameGenerator", DoNotGenerateAcw=true)]
	public partial class LoadingActionNameGenerator : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IActionNameCustomizer {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/LoadingActionNameGenerator", typeof (LoadingActionNameGenerator));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LoadingActionNameGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LoadingActionNameGenerator']/constructor[@name='LoadingActionNameGenerator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LoadingActionNameGenerator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer is being bound to an existing Java
			// object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The no-argument constructor needs no argument buffer, so null is passed to both
				// create calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_customize_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCustomize_Ljava_lang_String_Handler ()
		{
			if (cb_customize_Ljava_lang_String_ is null)
				cb_customize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Customize_Ljava_lang_String_);
			return cb_customize_Ljava_lang_String_;
		}

		static IntPtr n_Customize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.LoadingActionNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is only read and copied into C#; it is not freed, because
			// the Java caller owns it.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.Customize (p0);
			// The C# result is copied into a new Java string local reference, which becomes the
			// return value for Java.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LoadingActionNameGenerator']/method[@name='customize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler")]
		public virtual unsafe string Customize (string? p0)
		{
			// p0 is copied into a temporary Java string that the finally block deletes.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("customize.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// GetString copies the returned Java string into C#, and with TransferLocalRef it
				// releases the returned reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
