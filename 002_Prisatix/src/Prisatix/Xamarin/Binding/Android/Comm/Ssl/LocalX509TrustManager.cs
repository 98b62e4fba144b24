/*
 * Wraps a Java X509 trust manager class and implements the platform IX509TrustManager interface,
 * so an instance can be passed wherever Java expects a trust manager. Managed calls to the
 * constructor and the three trust methods are forwarded to Java by name and signature through
 * _members. If a managed subclass overrides a method, Java calls to it arrive at the static n_
 * callbacks, which find the peer and call the override. Certificate arrays are copied into a Java
 * array before each forwarded call and copied back afterwards, so element changes made by either
 * side are seen by the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Comm.Ssl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.comm.ssl']/class[@name='LocalX509TrustManager']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/ssl/LocalX509TrustManager", DoNotGenerateAcw=true)]
	public class LocalX509TrustManager : global::Java.Lang.Object, global::Javax.Net.Ssl.IX509TrustManager {
		/// <summary>
		/// Ties the Java class path to this type; every method lookup below depends on this string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/ssl/LocalX509TrustManager", typeof (LocalX509TrustManager));

		/// <summary>
		/// Returns the handle of this Java class instead of the one inherited from
		/// Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime checks this handle and the type below to choose virtual or non-virtual
			// dispatch for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back an existing instance that needs a managed wrapper.
		/// </summary>
		protected LocalX509TrustManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.comm.ssl']/class[@name='LocalX509TrustManager']/constructor[@name='LocalX509TrustManager' and count(parameter)=2 and parameter[1][@type='java.security.KeyStore'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/security/KeyStore;Z)V", "")]
		public unsafe LocalX509TrustManager (global::Java.Security.KeyStore p0, bool p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a new Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null KeyStore is passed to Java as null; the bool goes by value.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/KeyStore;Z)V", this.GetType (), __args);
				// The handle is set between the two create calls so that callbacks made during
				// construction reach this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/security/KeyStore;Z)V", this, __args);
			} finally {
				// Only the KeyStore wrapper needs keeping alive; the bool was copied.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
		/// <summary>
		/// Named in the Register attribute of CheckClientTrusted and called when a managed subclass
		/// registers its override with Java.
		/// </summary>
		static Delegate GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler ()
		{
			if (cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
				cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_);
			return cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
		}

		static void n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java certificate array into a new managed array for the override to read.
			global::Java.Security.Cert.X509Certificate[] p0 = (global::Java.Security.Cert.X509Certificate[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CheckClientTrusted (p0, p1);
			// Writes the managed array back into the Java array, so element changes made by the
			// override are visible to the Java caller; skipped when Java passed null.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm.ssl']/class[@name='LocalX509TrustManager']/method[@name='checkClientTrusted' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkClientTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckClientTrusted (global::Java.Security.Cert.X509Certificate[] p0, string p1)
		{
			// Both arguments become local JNI references before the call and are released in the
			// finally, even if the Java method throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkClientTrusted.([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this, __args);
			} finally {
				if (p0 != null) {
					// Copies any elements the Java method changed back into the caller's array,
					// then frees the array reference; the guard skips both when p0 is null.
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// The string reference is released on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
		static Delegate GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler ()
		{
			if (cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
				cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_);
			return cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
		}

		static void n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate[] p0 = (global::Java.Security.Cert.X509Certificate[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Security.Cert.X509Certificate));
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Same round trip as the client-side callback: read the array in, call the override,
			// copy the elements back.
			__this.CheckServerTrusted (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm.ssl']/class[@name='LocalX509TrustManager']/method[@name='checkServerTrusted' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkServerTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckServerTrusted (global::Java.Security.Cert.X509Certificate[] p0, string p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Any exception thrown by the Java check still reaches the finally, so the array
				// copy-back and both releases still run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("checkServerTrusted.([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getAcceptedIssuers;
		static Delegate GetGetAcceptedIssuersHandler ()
		{
			if (cb_getAcceptedIssuers == null)
				cb_getAcceptedIssuers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAcceptedIssuers);
			return cb_getAcceptedIssuers;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides GetAcceptedIssuers.
		/// </summary>
		static IntPtr n_GetAcceptedIssuers (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Security.Cert.X509Certificate[] __ret = __this.GetAcceptedIssuers ();
			// Builds a new Java array from the managed result and returns it to Java as a local
			// reference.
			return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm.ssl']/class[@name='LocalX509TrustManager']/method[@name='getAcceptedIssuers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAcceptedIssuers", "()[Ljava/security/cert/X509Certificate;", "GetGetAcceptedIssuersHandler")]
		public virtual unsafe global::Java.Security.Cert.X509Certificate[] GetAcceptedIssuers ()
		{
			// The Java array returned by the call is copied into a managed array, and
			// TransferLocalRef releases the local reference once it is read.
			return (global::Java.Security.Cert.X509Certificate[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAcceptedIssuers.()[Ljava/security/cert/X509Certificate;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Security.Cert.X509Certificate));
		}

	}
}
