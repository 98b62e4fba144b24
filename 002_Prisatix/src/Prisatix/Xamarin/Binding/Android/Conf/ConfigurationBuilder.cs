/*
 * Lets managed code drive a Java configuration builder and a Java configuration factory through
 * JNI. Callers create a ConfigurationBuilder from a mode, two strings and a preset. They then
 * chain With* calls, each of which passes one argument to the Java method of the same name and
 * wraps the builder Java returns. BuildConfiguration then yields the Java Configuration, while
 * ConfigurationFactory.Configuration fetches one from a static Java method with no builder. Every
 * call goes through each class's static _members table, keyed by "javaName.signature" strings that
 * must match the Register attributes. The cb_/Get…Handler/n_ members carry calls the other way,
 * from Java into the virtual managed methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ConfigurationBuilder", DoNotGenerateAcw=true)]
	public class ConfigurationBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every instance call, static field
		/// read and constructor below resolves its Java member through this table, using the exact
		/// name and signature strings given with each call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ConfigurationBuilder", typeof (ConfigurationBuilder));

		/// <summary>
		/// The Register name ties this property to the Java static field LOGTAG.
		/// </summary>
		[global::Android.Runtime.Register ("LOGTAG")]
		protected static string Logtag {
			// Reads the Java static String field on every access, without caching.
			// TransferLocalRef lets GetString free the local reference once the text is copied
			// into a managed string.
			get { return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("LOGTAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

	/// <summary>
	/// Raw JNI handle of the Java class. The `new` modifier hides the inherited member of the same
	/// name, so code in this assembly gets this class rather than the base class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Gives the base Java.Lang.Object machinery this class's member table, so inherited operations
	/// resolve against this Java class and not java.lang.Object.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle that the base class compares against when it decides how to route calls
	/// for this type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with ThresholdClass. Together they let the runtime tell a plain wrapper
	/// of this class apart from a managed subclass of it.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists, for example one Java returns from a With* call. The
	/// transfer value decides whether the wrapper takes over the incoming reference or leaves it
	/// with the caller.
	/// </summary>
	protected ConfigurationBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/constructor[@name='ConfigurationBuilder' and count(parameter)=4 and parameter[1][@type='com.prisatix.android.agent.conf.AgentMode'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.prisatix.android.agent.conf.ConfigurationPreset']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", "")]
			protected unsafe ConfigurationBuilder (global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode p0, string p1, string p2, global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Handle already set here means the Java object exists, for example when Java
				// itself created a managed subclass. Creating a second Java object would orphan
				// that one, so the constructor stops.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Both strings become Java String local references before the call. The finally
				// block deletes them whether or not construction throws.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					// Four slots filled in the order of the JNI signature: mode, string, string,
					// preset. Reordering them would pass values to the wrong Java parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// A null managed mode is passed as a null Java reference instead of throwing
					// on the cast.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (native_p2);
					__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					// Construction has two phases. StartCreateInstance allocates the Java object
					// and receives GetType() so that a managed subclass can be handled. SetHandle
					// then binds the managed peer before FinishCreateInstance runs the Java
					// constructor, so Java code that calls back during construction can find this
					// object.
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/AgentMode;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/conf/ConfigurationPreset;)V", this, __args);
				} finally {
					// Cleanup runs on success and on failure. The two string local refs are freed
					// so they do not pile up in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
					// Keeps the mode and preset wrappers reachable until the JNI call has
					// returned. Otherwise the collector could finalize them and release their Java
					// references while the raw handles in __args are still being used.
					GC.KeepAlive (p0);
					GC.KeepAlive (p3);
				}
			}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='buildConfiguration' and count(parameter)=0]"
		[Register ("buildConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "GetBuildConfigurationHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.Configuration BuildConfiguration ()
		{
			// The key is the Java name, a dot, then the JNI signature. It must match the Register
			// attribute exactly, or the method lookup in _members fails at runtime.
			const string __id = "buildConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;";
			try {

				// There are no arguments, so null is passed. The call is virtual, so a Java
				// subclass override of buildConfiguration is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference as a managed Configuration and takes
				// ownership of it through TransferLocalRef. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withActivityMonitoring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withActivityMonitoring", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithActivityMonitoring_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithActivityMonitoring (bool p0)
		{
			// Each With* method follows the same pattern: one argument packed, one virtual call,
			// and the returned Java builder wrapped. The caller should chain on that returned
			// value rather than assume it is this instance.
			const string __id = "withActivityMonitoring.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed bool fills the single Java boolean (Z) slot of the signature.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned builder reference is owned and wrapped here, so a chained call such
				// as WithActivityMonitoring(true).WithCrashReporting(false) works on whatever
				// object Java returned.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withCertificateValidation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withCertificateValidation", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCertificateValidation_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithCertificateValidation (bool p0)
		{
			// Same shape as WithActivityMonitoring; only the Java method named in the key differs.
			const string __id = "withCertificateValidation.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The flag is passed to Java as is; this wrapper does no checking or defaulting of
				// its own.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withCommunicationProblemListener' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.comm.CommunicationProblemListener']]"
		[Register ("withCommunicationProblemListener", "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithCommunicationProblemListener (global::Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListener p0)
		{
			// The parameter type in the signature is the Java listener interface, so the managed
			// argument must be backed by a Java object.
			const string __id = "withCommunicationProblemListener.(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The managed interface is cast to Java.Lang.Object to get its handle. If p0 is a
				// plain managed class that does not derive from Java.Lang.Object, the cast throws
				// InvalidCastException before Java is called. A null listener becomes a null Java
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper alive until Java has taken the handle, for the same
				// reason as in the constructor.
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withCrashReporting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withCrashReporting", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCrashReporting_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithCrashReporting (bool p0)
		{
			// Same pattern; the boolean goes to withCrashReporting.
			const string __id = "withCrashReporting.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withDebugLogging' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withDebugLogging", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithDebugLogging_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithDebugLogging (bool p0)
		{
			// Same pattern; the boolean goes to withDebugLogging.
			const string __id = "withDebugLogging.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withHybridMonitoring' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withHybridMonitoring", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithHybridMonitoring_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithHybridMonitoring (bool p0)
		{
			// Same pattern; the boolean goes to withHybridMonitoring.
			const string __id = "withHybridMonitoring.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withKeyManagers' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.KeyManager[]']]"
		[Register ("withKeyManagers", "([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithKeyManagers (global::Javax.Net.Ssl.IKeyManager[] p0)
		{
			// The signature takes a Java KeyManager[] array, so the managed array must be turned
			// into a Java array before the call.
			const string __id = "withKeyManagers.([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			// NewArray builds a Java array local reference from the managed elements. This is done
			// before the try, so the finally block can refer to native_p0.
			IntPtr native_p0 = JNIEnv.NewArray<global::Javax.Net.Ssl.IKeyManager> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null input, CopyArray writes the Java array's elements back into p0,
				// so anything Java stored in the array is seen by the caller. The local array
				// reference is then deleted.
				if (p0 != null) {
					JNIEnv.CopyArray<global::Javax.Net.Ssl.IKeyManager> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withKeyStore' and count(parameter)=1 and parameter[1][@type='java.security.KeyStore']]"
		[Register ("withKeyStore", "(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyStore_Ljava_security_KeyStore_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithKeyStore (global::Java.Security.KeyStore p0)
		{
			// Same pattern as the listener setter, with a java.security.KeyStore argument.
			const string __id = "withKeyStore.(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null KeyStore becomes a null Java reference; otherwise the wrapper's own
				// handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the KeyStore wrapper alive until the Java call returns.
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withMonitoredDomains' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("withMonitoredDomains", "([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithMonitoredDomains_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithMonitoredDomains (params string[] p0)
		{
			// Because the parameter is params, callers may write WithMonitoredDomains(x, y) and
			// get a two-element array, or pass an existing string[].
			const string __id = "withMonitoredDomains.([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			// Copies the managed strings into a new Java String[] local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As with the key managers, Java-side changes are copied back into p0 and the
				// temporary array is freed, but only when p0 was not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withStartupLoadBalancing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withStartupLoadBalancing", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithStartupLoadBalancing_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithStartupLoadBalancing (bool p0)
		{
			// Same pattern; the boolean goes to withStartupLoadBalancing.
			const string __id = "withStartupLoadBalancing.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationBuilder']/method[@name='withUserOptIn' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withUserOptIn", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithUserOptIn_ZHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder WithUserOptIn (bool p0)
		{
			// Same pattern; the boolean goes to withUserOptIn.
			const string __id = "withUserOptIn.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for buildConfiguration. It is filled on first
		/// request and then reused.
		/// </summary>
		static Delegate? cb_buildConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on
		/// BuildConfiguration. It uses it when registering native methods for a managed subclass,
		/// so Java calls reach the managed override.
		/// </summary>
		static Delegate GetBuildConfigurationHandler ()
		{
			if (cb_buildConfiguration == null)
				cb_buildConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildConfiguration);
			return cb_buildConfiguration;
		}

		/// <summary>
		/// Entry point used when Java calls buildConfiguration on a managed subclass.
		/// </summary>
		static IntPtr n_BuildConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the incoming this without taking ownership, since JNI
			// owns that reference, and calls the virtual method. It then returns a fresh local
			// reference that Java receives as the result.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuildConfiguration ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java-to-managed delegate for withActivityMonitoring, filled lazily like the one
		/// above.
		/// </summary>
		static Delegate? cb_withActivityMonitoring_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third Register argument on WithActivityMonitoring.
		/// </summary>
		static Delegate GetWithActivityMonitoring_ZHandler ()
		{
			if (cb_withActivityMonitoring_Z == null)
				cb_withActivityMonitoring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithActivityMonitoring_Z);
			return cb_withActivityMonitoring_Z;
		}

		/// <summary>
		/// The boolean arrives already converted from the JNI jboolean.
		/// </summary>
		static IntPtr n_WithActivityMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Dispatches to the managed WithActivityMonitoring and hands the builder it returns
			// back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithActivityMonitoring (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withCertificateValidation.
		/// </summary>
		static Delegate? cb_withCertificateValidation_Z;
#pragma warning disable 0169
		static Delegate GetWithCertificateValidation_ZHandler ()
		{
			if (cb_withCertificateValidation_Z == null)
				cb_withCertificateValidation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithCertificateValidation_Z);
			return cb_withCertificateValidation_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withCertificateValidation; it resolves the peer and
		/// forwards the flag unchanged.
		/// </summary>
		static IntPtr n_WithCertificateValidation_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithCertificateValidation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withCommunicationProblemListener.
		/// </summary>
		static Delegate? cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_;
#pragma warning disable 0169
		static Delegate GetWithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_Handler ()
		{
			if (cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ == null)
				cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_);
			return cb_withCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_;
		}

		/// <summary>
		/// Java-to-managed entry point for withCommunicationProblemListener.
		/// </summary>
		static IntPtr n_WithCommunicationProblemListener_Lcom_prisatix_android_agent_comm_CommunicationProblemListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener reference without taking ownership. The Java caller
			// still owns native_p0.
			global::Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListener p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override's result becomes a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.WithCommunicationProblemListener (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withCrashReporting.
		/// </summary>
		static Delegate? cb_withCrashReporting_Z;
#pragma warning disable 0169
		static Delegate GetWithCrashReporting_ZHandler ()
		{
			if (cb_withCrashReporting_Z == null)
				cb_withCrashReporting_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithCrashReporting_Z);
			return cb_withCrashReporting_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withCrashReporting.
		/// </summary>
		static IntPtr n_WithCrashReporting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithCrashReporting (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withDebugLogging.
		/// </summary>
		static Delegate? cb_withDebugLogging_Z;
#pragma warning disable 0169
		static Delegate GetWithDebugLogging_ZHandler ()
		{
			if (cb_withDebugLogging_Z == null)
				cb_withDebugLogging_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithDebugLogging_Z);
			return cb_withDebugLogging_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withDebugLogging.
		/// </summary>
		static IntPtr n_WithDebugLogging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithDebugLogging (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withHybridMonitoring.
		/// </summary>
		static Delegate? cb_withHybridMonitoring_Z;
#pragma warning disable 0169
		static Delegate GetWithHybridMonitoring_ZHandler ()
		{
			if (cb_withHybridMonitoring_Z == null)
				cb_withHybridMonitoring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithHybridMonitoring_Z);
			return cb_withHybridMonitoring_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withHybridMonitoring.
		/// </summary>
		static IntPtr n_WithHybridMonitoring_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithHybridMonitoring (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withKeyManagers. The Java array reaches it as one object reference.
		/// </summary>
		static Delegate? cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;
#pragma warning disable 0169
		static Delegate GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler ()
		{
			if (cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ == null)
				cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_);
			return cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;
		}

		/// <summary>
		/// Java-to-managed entry point for withKeyManagers; the array is converted both ways.
		/// </summary>
		static IntPtr n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed copy of the Java array and leaves the incoming reference
			// owned by JNI.
			global::Javax.Net.Ssl.IKeyManager[]? p0 = (global::Javax.Net.Ssl.IKeyManager[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Javax.Net.Ssl.IKeyManager));
			// The result handle is computed first, so the override has finished changing p0 before
			// the copy back.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithKeyManagers (p0));
			// Writes the managed elements back into the caller's Java array so changes made by the
			// override are visible to Java. This mirrors the copy-back in WithKeyManagers.
			if (p0 != null)
				JNIEnv.CopyArray<global::Javax.Net.Ssl.IKeyManager> (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withKeyStore.
		/// </summary>
		static Delegate? cb_withKeyStore_Ljava_security_KeyStore_;
#pragma warning disable 0169
		static Delegate GetWithKeyStore_Ljava_security_KeyStore_Handler ()
		{
			if (cb_withKeyStore_Ljava_security_KeyStore_ == null)
				cb_withKeyStore_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithKeyStore_Ljava_security_KeyStore_);
			return cb_withKeyStore_Ljava_security_KeyStore_;
		}

		/// <summary>
		/// Java-to-managed entry point for withKeyStore.
		/// </summary>
		static IntPtr n_WithKeyStore_Ljava_security_KeyStore_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming KeyStore reference without taking ownership.
			global::Java.Security.KeyStore p0 = global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithKeyStore (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withMonitoredDomains.
		/// </summary>
		static Delegate? cb_withMonitoredDomains_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWithMonitoredDomains_arrayLjava_lang_String_Handler ()
		{
			if (cb_withMonitoredDomains_arrayLjava_lang_String_ == null)
				cb_withMonitoredDomains_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithMonitoredDomains_arrayLjava_lang_String_);
			return cb_withMonitoredDomains_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point for withMonitoredDomains.
		/// </summary>
		static IntPtr n_WithMonitoredDomains_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java String[] into a managed string array, or gives null for a null
			// reference.
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithMonitoredDomains (p0));
			// Copies any changes the override made to the strings back into the Java array, but
			// only when one was passed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withStartupLoadBalancing.
		/// </summary>
		static Delegate? cb_withStartupLoadBalancing_Z;
#pragma warning disable 0169
		static Delegate GetWithStartupLoadBalancing_ZHandler ()
		{
			if (cb_withStartupLoadBalancing_Z == null)
				cb_withStartupLoadBalancing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithStartupLoadBalancing_Z);
			return cb_withStartupLoadBalancing_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withStartupLoadBalancing.
		/// </summary>
		static IntPtr n_WithStartupLoadBalancing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithStartupLoadBalancing (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for withUserOptIn.
		/// </summary>
		static Delegate? cb_withUserOptIn_Z;
#pragma warning disable 0169
		static Delegate GetWithUserOptIn_ZHandler ()
		{
			if (cb_withUserOptIn_Z == null)
				cb_withUserOptIn_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithUserOptIn_Z);
			return cb_withUserOptIn_Z;
		}

		/// <summary>
		/// Java-to-managed entry point for withUserOptIn; it resolves the peer and forwards the
		/// flag.
		/// </summary>
		static IntPtr n_WithUserOptIn_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithUserOptIn (p0));
		}
#pragma warning restore 0169

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ConfigurationFactory", DoNotGenerateAcw=true)]
	public sealed class ConfigurationFactory : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the factory class. Unlike the builder's table, it is used mainly for
		/// one static method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ConfigurationFactory", typeof (ConfigurationFactory));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationFactory']/method[@name='getConfiguration' and count(parameter)=0]"
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.Configuration Configuration {
			// The Register attribute sits on the getter because it is the getter that maps to
			// Java's getConfiguration.
			[Register ("getConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "")]
			get {
				const string __id = "getConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;";
			
				// Static call, so no instance is involved. Each read of the property calls into
				// Java again; nothing is cached on the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes ownership of the returned local reference and wraps it as a managed
				// Configuration, or returns null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


	/// <summary>
	/// JNI handle of the factory's Java class, hiding the inherited member as in the builder.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}
	/// <summary>
	/// Gives inherited members the factory's own member table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle the base class uses to route calls for this type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with ThresholdClass for that routing.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java factory reference. Because it is internal, only this assembly can
	/// build a wrapper from a raw handle.
	/// </summary>
	internal ConfigurationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationFactory']/constructor[@name='ConfigurationFactory' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe ConfigurationFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object if a handle was already bound during construction.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Allocates the Java factory with its no-argument constructor and binds the handle
				// before the constructor body runs, so callbacks during construction find this
				// peer. No arguments are passed.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


	}
}
