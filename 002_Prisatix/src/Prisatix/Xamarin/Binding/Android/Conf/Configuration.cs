/*
 * Exposes the agent's Java configuration object to managed code by reading and writing its Java
 * instance fields through JNI, one property per field. Nothing is cached on the managed side, so
 * every get returns the Java object's current value and every set is visible to Java at once.
 * Boolean and int fields pass straight through; string, object and array fields turn a JNI local
 * reference into a managed value on get, and on set create a local reference, store it, and delete
 * it in a finally block. Every lookup goes through the one static _members table, which binds the
 * Java class to this managed type. ServerUrl is the one Java method: managed code calls it through
 * _members, and Java calls back into managed code through a cached native callback.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Prisatix.Xamarin.Binding.Android.Comm;

namespace Prisatix.Xamarin.Binding.Android.Conf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='activityMonitoring']"
		[Register ("activityMonitoring")]
		public bool ActivityMonitoring {
			get {
				// The key is the Java field name, a dot, and its JNI type letter, where Z is a
				// Java boolean. Both parts must match the Java field exactly, or the lookup fails
				// at runtime.
				return _members.InstanceFields.GetBooleanValue ("activityMonitoring.Z", this);
			}
			set {
				// This writes straight into the Java field with no managed copy kept, so Java code
				// reads the new value on its next access.
				_members.InstanceFields.SetValue ("activityMonitoring.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='agentStateListenerFactory']"
		[Register ("agentStateListenerFactory")]
		public global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory AgentStateListenerFactory {
			get {
				// GetObjectValue returns a new local reference. TransferLocalRef hands that
				// reference to GetObject, which takes it over while it wraps the Java object as
				// the managed interface, so this getter needs no delete of its own.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory> (_members.InstanceFields.GetObjectValue ("agentStateListenerFactory.Lcom/prisatix/android/agent/AgentStateListenerFactory;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle creates a local reference owned by this setter, and that is why
				// the finally block below must release it.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("agentStateListenerFactory.Lcom/prisatix/android/agent/AgentStateListenerFactory;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is freed even if SetValue throws. The Java field keeps
					// its own reference to the stored object, so deleting this one does not clear
					// the field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='appIdEncoded']"
		[Register ("appIdEncoded")]
		public string AppIdEncoded {
			get {
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference it was given.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("appIdEncoded.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a new Java string from the managed value. The Java field then
				// holds that copy, so changing the managed variable later has no effect on the
				// stored value.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("appIdEncoded.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='applicationMonitoring']"
		[Register ("applicationMonitoring")]
		public bool ApplicationMonitoring {
			get {
				// Like every Z field here, the Java boolean maps directly to a C# bool, with no
				// conversion or default applied on the managed side.
				return _members.InstanceFields.GetBooleanValue ("applicationMonitoring.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("applicationMonitoring.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='autoStart']"
		[Register ("autoStart")]
		public bool AutoStart {
			get {
				return _members.InstanceFields.GetBooleanValue ("autoStart.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("autoStart.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='beaconUrl']"
		[Register ("beaconUrl")]
		public string BeaconUrl {
			get {
				// A new Java string is copied out on each read, so two reads return separate
				// managed strings even when the field has not changed.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("beaconUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("beaconUrl.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='certificateValidation']"
		[Register ("certificateValidation")]
		public bool CertificateValidation {
			get {
				// The value is only stored here; this class holds no logic that acts on it.
				return _members.InstanceFields.GetBooleanValue ("certificateValidation.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("certificateValidation.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='communicationProblemListener']"
		[Register ("communicationProblemListener")]
		public global::Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListener CommunicationProblemListener {
			get {
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListener> (_members.InstanceFields.GetObjectValue ("communicationProblemListener.Lcom/prisatix/android/agent/comm/CommunicationProblemListener;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("communicationProblemListener.Lcom/prisatix/android/agent/comm/CommunicationProblemListener;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='crashReporting']"
		[Register ("crashReporting")]
		public bool CrashReporting {
			get {
				// Reads the live Java field. A later set from either the Java or the managed side
				// is seen by the next get.
				return _members.InstanceFields.GetBooleanValue ("crashReporting.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("crashReporting.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='debugLogLevel']"
		[Register ("debugLogLevel")]
		public bool DebugLogLevel {
			get {
				// Although the name suggests a level, the field's type letter Z makes it a plain
				// on/off boolean.
				return _members.InstanceFields.GetBooleanValue ("debugLogLevel.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("debugLogLevel.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='graceTime']"
		[Register ("graceTime")]
		public int GraceTime {
			get {
				return _members.InstanceFields.GetInt32Value ("graceTime.I", this);
			}
			set {
				// No range or sign check happens here. A negative or zero value is written to the
				// Java field as given.
				_members.InstanceFields.SetValue ("graceTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='hybridApp']"
		[Register ("hybridApp")]
		public bool HybridApp {
			get {
				return _members.InstanceFields.GetBooleanValue ("hybridApp.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("hybridApp.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='instrumentationFlavor']"
		[Register ("instrumentationFlavor")]
		public global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor InstrumentationFlavor {
			get {
				// GetObject wraps the Java object held in the field as the managed
				// InstrumentationFlavor type; the field's signature names the Java class that
				// object must belong to.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor> (_members.InstanceFields.GetObjectValue ("instrumentationFlavor.Lcom/prisatix/android/agent/conf/InstrumentationFlavor;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("instrumentationFlavor.Lcom/prisatix/android/agent/conf/InstrumentationFlavor;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='isRageTapDetectionEnabled']"
		[Register ("isRageTapDetectionEnabled")]
		public bool IsRageTapDetectionEnabled {
			get {
				// The Java field name begins with "is", but it is still a field, so it is read by
				// name rather than through a getter method.
				return _members.InstanceFields.GetBooleanValue ("isRageTapDetectionEnabled.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isRageTapDetectionEnabled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='keyManagers']"
		[Register ("keyManagers")]
		public global::System.Collections.Generic.IList<global::Javax.Net.Ssl.IKeyManager> KeyManagers {
			get {
				// The leading [ in the signature marks a Java array. FromJniHandle builds a
				// managed list from the KeyManager array, and TransferLocalRef gives it ownership
				// of the local reference.
				return global::Android.Runtime.JavaArray<global::Javax.Net.Ssl.IKeyManager>.FromJniHandle (_members.InstanceFields.GetObjectValue ("keyManagers.[Ljavax/net/ssl/KeyManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed list into a new Java KeyManager array, held as a local
				// reference. The Java field then holds that array, not the managed list.
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<global::Javax.Net.Ssl.IKeyManager>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("keyManagers.[Ljavax/net/ssl/KeyManager;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='keyStore']"
		[Register ("keyStore")]
		public global::Java.Security.KeyStore KeyStore {
			get {
				// Returns a managed wrapper around whatever KeyStore object the Java field holds
				// when the getter runs.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore> (_members.InstanceFields.GetObjectValue ("keyStore.Ljava/security/KeyStore;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("keyStore.Ljava/security/KeyStore;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='mode']"
		[Register ("mode")]
		public global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode Mode {
			get {
				// Mode is stored as a Java object of the AgentMode class rather than an int, so it
				// follows the same local-reference wrapping as the other object fields.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode> (_members.InstanceFields.GetObjectValue ("mode.Lcom/prisatix/android/agent/conf/AgentMode;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mode.Lcom/prisatix/android/agent/conf/AgentMode;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='monitoredDomains']"
		[Register ("monitoredDomains")]
		public global::System.Collections.Generic.IList<string> MonitoredDomains {
			get {
				// The Java String array is turned into a managed list of strings, with each
				// element copied out as a managed string.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("monitoredDomains.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each managed string becomes an element of a new Java String array. A later edit
				// to the managed list does not reach the stored array.
				global::System.IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("monitoredDomains.[Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='noSendInBg']"
		[Register ("noSendInBg")]
		public bool NoSendInBg {
			get {
				// A boolean field, read and written directly like the other Z fields.
				return _members.InstanceFields.GetBooleanValue ("noSendInBg.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("noSendInBg.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='sendEmptyAction']"
		[Register ("sendEmptyAction")]
		public bool SendEmptyAction {
			get {
				// A boolean field, read and written directly like the other Z fields.
				return _members.InstanceFields.GetBooleanValue ("sendEmptyAction.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("sendEmptyAction.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='startupLoadBalancing']"
		[Register ("startupLoadBalancing")]
		public bool StartupLoadBalancing {
			get {
				// A boolean field, read and written directly like the other Z fields.
				return _members.InstanceFields.GetBooleanValue ("startupLoadBalancing.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("startupLoadBalancing.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='userOptIn']"
		[Register ("userOptIn")]
		public bool UserOptIn {
			get {
				// A boolean field, read and written directly like the other Z fields.
				return _members.InstanceFields.GetBooleanValue ("userOptIn.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("userOptIn.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='waitTime']"
		[Register ("waitTime")]
		public int WaitTime {
			get {
				// An int field, read and written like GraceTime, with no range check here.
				return _members.InstanceFields.GetInt32Value ("waitTime.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("waitTime.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='webRequestTiming']"
		[Register ("webRequestTiming")]
		public bool WebRequestTiming {
			get {
				// Last of the direct boolean fields.
				return _members.InstanceFields.GetBooleanValue ("webRequestTiming.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("webRequestTiming.Z", this, value);
			}
		}

		/// <summary>
		/// The Java class reference held by _members. It is static and hides the base member, so it
		/// always refers to this class's Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery this type's shared table, so its calls
			// resolve against this Java class and its cached IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class that this binding level stands for, taken from the same
			// _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with that Java class, so the class handle and the type
			// always come from one table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether to take
		/// over javaReference or leave its ownership with the caller.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate once it is made, so the same instance is reused on every
		/// later request.
		/// </summary>
		private static Delegate cb_getServerUrl;
		static Delegate GetGetServerUrlHandler ()
		{
			if (cb_getServerUrl == null) {
					// Wraps n_GetServerUrl as a delegate matching the marshal signature: two
					// pointers in and one reference returned.
					cb_getServerUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerUrl);
			}
			return cb_getServerUrl;
		}

		static IntPtr n_GetServerUrl (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getServerUrl on an object with a managed peer. DoNotTransfer
			// leaves native__this with the caller, and NewString returns a new local reference
			// that Java receives as the method's result.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Conf.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServerUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/method[@name='getServerUrl' and count(parameter)=0]"
		public virtual unsafe string ServerUrl {
			// Ties the getter to the Java method's name and signature, and names
			// GetGetServerUrlHandler as the method that supplies the native callback.
			[global::Android.Runtime.Register ("getServerUrl", "()Ljava/lang/String;", "GetGetServerUrlHandler")]
			get {
				// The lookup key is the method name plus its JNI signature: no parameters, and a
				// String result.
				const string __id = "getServerUrl.()Ljava/lang/String;";
				// Calls the Java getServerUrl with no arguments (null) and copies the returned
				// string reference into a managed string, freeing the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A single table per type, bound to the Java class path. Every field and method key string
		/// above is resolved through it, so a key that is wrong for that class fails only when it
		/// is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/Configuration", typeof (Configuration));
	}
}
