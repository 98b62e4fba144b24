/*
 * Exposes a Java request-sending class to managed code through JNI. Managed calls to the
 * constructor and the three virtual methods are forwarded to the Java members, which are looked up
 * by name and signature through the shared static _members. When Java calls one of those methods
 * on an instance whose managed subclass overrides it, the call arrives at the matching static n_
 * callback. That callback finds the managed peer and calls the virtual method on it. Each callback
 * delegate is built lazily and cached in a static field. Reference arguments are passed as raw JNI
 * handles and kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/RequestExecutor", DoNotGenerateAcw=true)]
	public class RequestExecutor : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/field[@name='APPMON_DEFAULT_MONITOR']"
		[global::Android.Runtime.Register ("APPMON_DEFAULT_MONITOR")]
		public const string AppmonDefaultMonitor = (string) "prisaTixMonitor";
		/// <summary>
		/// Binds the JNI class name to this managed type, and every Java method ID used below is
		/// resolved through it. The string must match the Java class path exactly, or lookups fail
		/// at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/RequestExecutor", typeof (RequestExecutor));

		/// <summary>
		/// Hides the base class_ref so that code referring to this type gets the handle of this
		/// Java class rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members makes inherited Java.Lang.Object members dispatch
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance against this class and type to decide whether a
			// call on a managed subclass should go to Java virtually or non-virtually.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, for example when GetObject needs a managed peer for a
		/// handle that came from Java; transfer says whether the wrapper takes over the reference.
		/// </summary>
		protected RequestExecutor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/constructor[@name='RequestExecutor' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.comm.CommHandler'] and parameter[2][@type='com.prisatix.android.agent.conf.Configuration'] and parameter[3][@type='com.prisatix.android.agent.conf.ServerConfigurationParser']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfigurationParser;)V", "")]
		public unsafe RequestExecutor (global::Prisatix.Xamarin.Binding.Android.Comm.CommHandler p0, global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, global::Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParser p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, one per constructor argument; a null managed argument is sent as
				// IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is typed as an interface, so this cast succeeds only if the implementing
				// object derives from Java.Lang.Object; otherwise it throws InvalidCastException
				// before any Java call.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Passing this.GetType() lets the runtime tell a managed subclass apart from this
				// exact type when it creates the Java object for the constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfigurationParser;)V", this.GetType (), __args);
				// The peer must own the new reference before FinishCreateInstance, because the
				// Java constructor work done there can call back into managed code and must find
				// this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfigurationParser;)V", this, __args);
			} finally {
				// The finally block keeps the three managed wrappers, and so their Java
				// references, from being collected while JNI still uses the raw handles, including
				// when the constructor throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached so that registering the native method more than once reuses one delegate.
		/// </summary>
		static Delegate cb_resetBeaconRetries;
		/// <summary>
		/// Named in the Register attribute on ResetBeaconRetries; the runtime calls it when a
		/// managed subclass needs this Java method routed back to managed code.
		/// </summary>
		static Delegate GetResetBeaconRetriesHandler ()
		{
			if (cb_resetBeaconRetries == null)
				cb_resetBeaconRetries = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetBeaconRetries);
			return cb_resetBeaconRetries;
		}

		static void n_ResetBeaconRetries (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the JNI call frame, not to
			// the wrapper.
			global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetBeaconRetries ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/method[@name='resetBeaconRetries' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetBeaconRetries", "()V", "GetResetBeaconRetriesHandler")]
		public virtual unsafe void ResetBeaconRetries ()
		{
			// No arguments, so null is passed; the "name.signature" string is the key used to find
			// and cache the method ID.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetBeaconRetries.()V", this, null);
		}

		static Delegate cb_sendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_;
		static Delegate GetSendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_Handler ()
		{
			if (cb_sendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_ == null)
				cb_sendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZIL_L) n_SendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_);
			return cb_sendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_;
		}

		/// <summary>
		/// The Java boolean and int arrive as plain values, so only the two object arguments need
		/// converting to managed peers.
		/// </summary>
		static IntPtr n_SendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, int p2, IntPtr native_p3)
		{
			global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Data.Session p3 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __ret = __this.SendBeacon (p0, p1, p2, p3);
			// Converts the managed result into a new local reference, which becomes the value
			// returned to the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/method[@name='sendBeacon' and count(parameter)=4 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='com.prisatix.android.agent.data.Session']]"
		[global::Android.Runtime.Register ("sendBeacon", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;ZILcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetSendBeacon_Lcom_prisatix_android_agent_conf_ServerConfiguration_ZILcom_prisatix_android_agent_data_Session_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration SendBeacon (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, bool p1, int p2, global::Prisatix.Xamarin.Binding.Android.Data.Session p3)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendBeacon.(Lcom/prisatix/android/agent/conf/ServerConfiguration;ZILcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two reference arguments are kept alive; the bool and int were copied
				// into the argument slots.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		static Delegate cb_sendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ;
		static Delegate GetSendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZHandler ()
		{
			if (cb_sendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ == null)
				cb_sendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIJJZ_L) n_SendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ);
			return cb_sendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ;
		}

		static IntPtr n_SendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, long p3, long p4, bool p5)
		{
			global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; the JNI reference is left to the
			// caller's frame.
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __ret = __this.SendData (p0, p1, p2, p3, p4, p5);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/method[@name='sendData' and count(parameter)=6 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("sendData", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;IJJZ)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetSendData_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_IJJZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration SendData (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, string p1, int p2, long p3, long p4, bool p5)
		{
			// Created before the try so the finally can release it; this local reference exists
			// only for the duration of the call.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Slot order must follow the signature exactly (int, long, long, boolean); a swap
				// would pass values under the wrong JNI types.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendData.(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;IJJZ)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference is always released, including when sendData throws;
				// the managed string itself needs no KeepAlive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
