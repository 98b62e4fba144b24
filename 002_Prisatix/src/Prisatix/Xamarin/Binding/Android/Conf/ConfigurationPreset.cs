/*
 * Binds a Java configuration-preset class into .NET. Managed code can read its settings, and
 * managed subclasses can override them. Every instance property and GetMonitoredDomains forwards
 * to the matching Java getter through the shared _members table. Each n_ method carries calls the
 * other way, from Java into whatever override a managed subclass supplies. The Register attributes
 * tie each getter to its Java name, its JNI signature and the handler that builds its callback
 * delegate. Defaults appear as C# constants, except the domain list, which is read live from a
 * Java static field. The public constructor creates the Java peer that every getter needs.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/conf/ConfigurationPreset", DoNotGenerateAcw = true)]
	public class ConfigurationPreset : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the JNI class reference for the Java class named here and caches method and field
		/// IDs by the "name.signature" keys that the getters, constructor and static members pass
		/// to it. The type argument lets the runtime tell objects of exactly this class apart from
		/// managed subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ConfigurationPreset", typeof (ConfigurationPreset));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members so the class is resolved once and
		/// shared. `new` hides the member of the same name on Java.Lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads through JniPeerType each time rather than storing its own copy, so it
				// always agrees with the table the getters use.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The browsable attributes only hide these plumbing members from debugger views and editor
		/// completion; they do not change runtime behaviour.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes the base Java.Lang.Object look up its own JNI
			// members against this Java class rather than java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class as the threshold the base class uses when it
			// dispatches JNI calls for this object.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with class_ref; the runtime compares an object's real type
			// against it to spot managed subclasses.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrap constructor. The runtime calls it to build a managed peer around a Java object that
		/// already exists. `transfer` says whether the new wrapper takes over the given reference
		/// or must make its own.
		/// </summary>
		protected ConfigurationPreset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// This field has a non-constant initializer
		[global::Android.Runtime.Register ("MONITORED_DOMAINS_DEFAULT")]
		protected static IList<string> MonitoredDomainsDefault {
			// Reads the Java static field on every access rather than caching it. The lookup key
			// joins the field name with its String[] type descriptor. TransferLocalRef lets the
			// list conversion take over the local reference returned by the read, so nothing here
			// has to release it.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("MONITORED_DOMAINS_DEFAULT.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Unlike MonitoredDomainsDefault, these defaults are C# constants. Their values are built
		/// into any code that uses them, so they agree with the Java fields named in Register only
		/// as long as both sides hold the same values.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVITY_MONITORING_DEFAULT")]
		protected const bool ActivityMonitoringDefault = true;

		[global::Android.Runtime.Register ("APPLICATION_MONITORING_DEFAULT")]
		protected const bool ApplicationMonitoringDefault = true;

		[global::Android.Runtime.Register ("AUTO_START_DEFAULT")]
		protected const bool AutoStartDefault = true;

		[global::Android.Runtime.Register ("CERTIFICATE_VALIDATION_DEFAULT")]
		protected const bool CertificateValidationDefault = true;

		[global::Android.Runtime.Register ("CRASH_REPORTING_DEFAULT")]
		protected const bool CrashReportingDefault = true;

		[global::Android.Runtime.Register ("DEBUG_LOG_LEVEL_DEFAULT")]
		protected const bool DebugLogLevelDefault = false;

		/// <summary>
		/// Breaks the *Default naming of its neighbours; the matching runtime setting is read
		/// through IsRageTapDetectionEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("DETECT_RAGE_TAP")]
		protected const bool DetectRageTap = true;

		/// <summary>
		/// One of the two integer defaults. It pairs with the GraceTime property, as
		/// WaitTimeDefault below pairs with WaitTime; both properties return a plain int from Java.
		/// </summary>
		[global::Android.Runtime.Register ("GRACE_TIME_DEFAULT")]
		protected const int GraceTimeDefault = 500;

		[global::Android.Runtime.Register ("HYBRID_APP_DEFAULT")]
		protected const bool HybridAppDefault = false;

		[global::Android.Runtime.Register ("NO_BG_SEND_MODE_DEFAULT")]
		protected const bool NoBgSendModeDefault = false;

		[global::Android.Runtime.Register ("SEND_EMPTY_ACTION_DEFAULT")]
		protected const bool SendEmptyActionDefault = true;

		[global::Android.Runtime.Register ("USER_OPT_IN_DEFAULT")]
		protected const bool UserOptInDefault = false;

		[global::Android.Runtime.Register ("WAIT_TIME_DEFAULT")]
		protected const int WaitTimeDefault = 60000;

		[global::Android.Runtime.Register ("WEB_REQUEST_TIMING_DEFAULT")]
		protected const bool WebRequestTimingDefault = true;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/constructor[@name='ConfigurationPreset' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ConfigurationPreset () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is already bound to a Java instance. That happens
			// when Java created the object and the runtime is now building its managed peer.
			// Creating a second Java object would leave one managed object with two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument Java constructor; it is the key for both the start
			// and the finish call below.
			const string __id = "()V";
			// Passing GetType() rather than this class means that, for a managed subclass, the
			// runtime allocates an instance of the Java class that stands for that subclass, so
			// its overridden getters route back into managed code.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so any callback made during that constructor finds this managed object.
			// TransferLocalRef lets the object take over the local reference from the allocation.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; until this returns, the
			// Java side is not fully initialised.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getActivityMonitoring. It stays null until the handler
		/// below first runs and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getActivityMonitoring;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ActivityMonitoring. The runtime
		/// finds it by that name when it registers native methods for a managed subclass's Java
		/// class, which is why nothing in this class calls it directly.
		/// </summary>
		static Delegate GetGetActivityMonitoringHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetActivityMonitoring so a managed exception
			// is handed to the runtime's handler instead of unwinding into Java. _JniMarshal_PP_Z
			// takes the JNI environment and object pointers and returns bool, matching the ()Z
			// signature.
			if (cb_getActivityMonitoring == null)
				cb_getActivityMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetActivityMonitoring);
			return cb_getActivityMonitoring;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass's Java getter runs. jnienv is the calling
		/// thread's JNI environment and native__this is the Java object.
		/// </summary>
		static bool n_GetActivityMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; GetObject returns
			// the managed peer already bound to that Java object.
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override supply the answer. If the
			// subclass did not override it, the base getter calls the Java method non-virtually,
			// so this does not loop back here.
			return __this.ActivityMonitoring;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same cached-delegate scheme as the ActivityMonitoring pair, for the object-returning
		/// getAgentStateListenerFactory.
		/// </summary>
		static Delegate cb_getAgentStateListenerFactory;
#pragma warning disable 0169
		static Delegate GetGetAgentStateListenerFactoryHandler ()
		{
			// _JniMarshal_PP_L returns IntPtr, the shape JNI needs for an object result.
			if (cb_getAgentStateListenerFactory == null)
				cb_getAgentStateListenerFactory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAgentStateListenerFactory);
			return cb_getAgentStateListenerFactory;
		}

		static IntPtr n_GetAgentStateListenerFactory (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// result, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.AgentStateListenerFactory);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getApplicationMonitoring, following the boolean pattern of the
		/// ActivityMonitoring pair.
		/// </summary>
		static Delegate cb_getApplicationMonitoring;
#pragma warning disable 0169
		static Delegate GetGetApplicationMonitoringHandler ()
		{
			if (cb_getApplicationMonitoring == null)
				cb_getApplicationMonitoring = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetApplicationMonitoring);
			return cb_getApplicationMonitoring;
		}

		static bool n_GetApplicationMonitoring (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApplicationMonitoring;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getAutoStart; same boolean pattern.
		/// </summary>
		static Delegate cb_getAutoStart;
#pragma warning disable 0169
		static Delegate GetGetAutoStartHandler ()
		{
			if (cb_getAutoStart == null)
				cb_getAutoStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAutoStart);
			return cb_getAutoStart;
		}

		static bool n_GetAutoStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoStart;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getCertificateValidation; same boolean pattern.
		/// </summary>
		static Delegate cb_getCertificateValidation;
#pragma warning disable 0169
		static Delegate GetGetCertificateValidationHandler ()
		{
			if (cb_getCertificateValidation == null)
				cb_getCertificateValidation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCertificateValidation);
			return cb_getCertificateValidation;
		}

		static bool n_GetCertificateValidation (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CertificateValidation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getCrashReporting; same boolean pattern.
		/// </summary>
		static Delegate cb_getCrashReporting;
#pragma warning disable 0169
		static Delegate GetGetCrashReportingHandler ()
		{
			if (cb_getCrashReporting == null)
				cb_getCrashReporting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCrashReporting);
			return cb_getCrashReporting;
		}

		static bool n_GetCrashReporting (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CrashReporting;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getDebugLogLevel. Despite the name, the result is a bool, matching its
		/// ()Z signature.
		/// </summary>
		static Delegate cb_getDebugLogLevel;
#pragma warning disable 0169
		static Delegate GetGetDebugLogLevelHandler ()
		{
			if (cb_getDebugLogLevel == null)
				cb_getDebugLogLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDebugLogLevel);
			return cb_getDebugLogLevel;
		}

		static bool n_GetDebugLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DebugLogLevel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getGraceTime, the first int-returning getter.
		/// </summary>
		static Delegate cb_getGraceTime;
#pragma warning disable 0169
		static Delegate GetGetGraceTimeHandler ()
		{
			if (cb_getGraceTime == null)
				cb_getGraceTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGraceTime);
			return cb_getGraceTime;
		}

		static int n_GetGraceTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GraceTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getHybridApp; same boolean pattern.
		/// </summary>
		static Delegate cb_getHybridApp;
#pragma warning disable 0169
		static Delegate GetGetHybridAppHandler ()
		{
			if (cb_getHybridApp == null)
				cb_getHybridApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetHybridApp);
			return cb_getHybridApp;
		}

		static bool n_GetHybridApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HybridApp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getInstrumentationFlavor, another object-returning getter.
		/// </summary>
		static Delegate cb_getInstrumentationFlavor;
#pragma warning disable 0169
		static Delegate GetGetInstrumentationFlavorHandler ()
		{
			if (cb_getInstrumentationFlavor == null)
				cb_getInstrumentationFlavor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstrumentationFlavor);
			return cb_getInstrumentationFlavor;
		}

		static IntPtr n_GetInstrumentationFlavor (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the listener-factory callback, this returns a local reference that Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.InstrumentationFlavor);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method starts with "is", so its handler is named GetIs… rather than GetGet…;
		/// the Register attribute on IsRageTapDetectionEnabled must use this exact name.
		/// </summary>
		static Delegate cb_isRageTapDetectionEnabled;
#pragma warning disable 0169
		static Delegate GetIsRageTapDetectionEnabledHandler ()
		{
			if (cb_isRageTapDetectionEnabled == null)
				cb_isRageTapDetectionEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRageTapDetectionEnabled);
			return cb_isRageTapDetectionEnabled;
		}

		static bool n_IsRageTapDetectionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRageTapDetectionEnabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getNoSendInBg; same boolean pattern.
		/// </summary>
		static Delegate cb_getNoSendInBg;
#pragma warning disable 0169
		static Delegate GetGetNoSendInBgHandler ()
		{
			if (cb_getNoSendInBg == null)
				cb_getNoSendInBg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetNoSendInBg);
			return cb_getNoSendInBg;
		}

		static bool n_GetNoSendInBg (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoSendInBg;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getSendEmptyActions; same boolean pattern.
		/// </summary>
		static Delegate cb_getSendEmptyActions;
#pragma warning disable 0169
		static Delegate GetGetSendEmptyActionsHandler ()
		{
			if (cb_getSendEmptyActions == null)
				cb_getSendEmptyActions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetSendEmptyActions);
			return cb_getSendEmptyActions;
		}

		static bool n_GetSendEmptyActions (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SendEmptyActions;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getStartupLoadBalancing. It has no default constant in this class.
		/// </summary>
		static Delegate cb_getStartupLoadBalancing;
#pragma warning disable 0169
		static Delegate GetGetStartupLoadBalancingHandler ()
		{
			if (cb_getStartupLoadBalancing == null)
				cb_getStartupLoadBalancing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetStartupLoadBalancing);
			return cb_getStartupLoadBalancing;
		}

		static bool n_GetStartupLoadBalancing (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartupLoadBalancing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getUserOptIn; same boolean pattern.
		/// </summary>
		static Delegate cb_getUserOptIn;
#pragma warning disable 0169
		static Delegate GetGetUserOptInHandler ()
		{
			if (cb_getUserOptIn == null)
				cb_getUserOptIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUserOptIn);
			return cb_getUserOptIn;
		}

		static bool n_GetUserOptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserOptIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getWaitTime, the second int-returning getter.
		/// </summary>
		static Delegate cb_getWaitTime;
#pragma warning disable 0169
		static Delegate GetGetWaitTimeHandler ()
		{
			if (cb_getWaitTime == null)
				cb_getWaitTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWaitTime);
			return cb_getWaitTime;
		}

		static int n_GetWaitTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback pair for getWebRequestTiming; same boolean pattern.
		/// </summary>
		static Delegate cb_getWebRequestTiming;
#pragma warning disable 0169
		static Delegate GetGetWebRequestTimingHandler ()
		{
			if (cb_getWebRequestTiming == null)
				cb_getWebRequestTiming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWebRequestTiming);
			return cb_getWebRequestTiming;
		}

		static bool n_GetWebRequestTiming (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WebRequestTiming;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a subclass can override it. Its value then reaches Java through
		/// n_GetActivityMonitoring.
		/// </summary>
		public virtual unsafe bool ActivityMonitoring {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getActivityMonitoring' and count(parameter)=0]"
			[Register ("getActivityMonitoring", "()Z", "GetGetActivityMonitoringHandler")]
			get {
				const string __id = "getActivityMonitoring.()Z";
				// The key joins the Java method name with its JNI signature; ()Z means no
				// arguments and a boolean result. For an object of exactly this class the call
				// dispatches virtually in Java. For a managed subclass it calls this class's Java
				// method non-virtually, so an override that reads base.ActivityMonitoring gets the
				// Java value instead of recursing.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe IAgentStateListenerFactory AgentStateListenerFactory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getAgentStateListenerFactory' and count(parameter)=0]"
			[Register ("getAgentStateListenerFactory", "()Lcom/prisatix/android/agent/AgentStateListenerFactory;", "GetGetAgentStateListenerFactoryHandler")]
			get {
				const string __id = "getAgentStateListenerFactory.()Lcom/prisatix/android/agent/AgentStateListenerFactory;";
				// The local reference returned by the Java call is given to GetObject with
				// TransferLocalRef. GetObject reuses an existing managed peer for that Java object
				// or builds a wrapper for the interface.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe bool ApplicationMonitoring {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getApplicationMonitoring' and count(parameter)=0]"
			[Register ("getApplicationMonitoring", "()Z", "GetGetApplicationMonitoringHandler")]
			get {
				const string __id = "getApplicationMonitoring.()Z";
				// Same virtual-or-non-virtual dispatch as ActivityMonitoring; every boolean getter
				// below follows it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool AutoStart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getAutoStart' and count(parameter)=0]"
			[Register ("getAutoStart", "()Z", "GetGetAutoStartHandler")]
			get {
				const string __id = "getAutoStart.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool CertificateValidation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getCertificateValidation' and count(parameter)=0]"
			[Register ("getCertificateValidation", "()Z", "GetGetCertificateValidationHandler")]
			get {
				const string __id = "getCertificateValidation.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool CrashReporting {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getCrashReporting' and count(parameter)=0]"
			[Register ("getCrashReporting", "()Z", "GetGetCrashReportingHandler")]
			get {
				const string __id = "getCrashReporting.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool DebugLogLevel {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getDebugLogLevel' and count(parameter)=0]"
			[Register ("getDebugLogLevel", "()Z", "GetGetDebugLogLevelHandler")]
			get {
				const string __id = "getDebugLogLevel.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe int GraceTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getGraceTime' and count(parameter)=0]"
			[Register ("getGraceTime", "()I", "GetGetGraceTimeHandler")]
			get {
				const string __id = "getGraceTime.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe bool HybridApp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getHybridApp' and count(parameter)=0]"
			[Register ("getHybridApp", "()Z", "GetGetHybridAppHandler")]
			get {
				const string __id = "getHybridApp.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe InstrumentationFlavor InstrumentationFlavor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getInstrumentationFlavor' and count(parameter)=0]"
			[Register ("getInstrumentationFlavor", "()Lcom/prisatix/android/agent/conf/InstrumentationFlavor;", "GetGetInstrumentationFlavorHandler")]
			get {
				const string __id = "getInstrumentationFlavor.()Lcom/prisatix/android/agent/conf/InstrumentationFlavor;";
				// Same reference handling as AgentStateListenerFactory, but the result is wrapped
				// as the InstrumentationFlavor class.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe bool IsRageTapDetectionEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='isRageTapDetectionEnabled' and count(parameter)=0]"
			[Register ("isRageTapDetectionEnabled", "()Z", "GetIsRageTapDetectionEnabledHandler")]
			get {
				const string __id = "isRageTapDetectionEnabled.()Z";
				// Keyed by the Java isRageTapDetectionEnabled name, unlike the get-prefixed keys
				// around it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool NoSendInBg {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getNoSendInBg' and count(parameter)=0]"
			[Register ("getNoSendInBg", "()Z", "GetGetNoSendInBgHandler")]
			get {
				const string __id = "getNoSendInBg.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool SendEmptyActions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getSendEmptyActions' and count(parameter)=0]"
			[Register ("getSendEmptyActions", "()Z", "GetGetSendEmptyActionsHandler")]
			get {
				const string __id = "getSendEmptyActions.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool StartupLoadBalancing {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getStartupLoadBalancing' and count(parameter)=0]"
			[Register ("getStartupLoadBalancing", "()Z", "GetGetStartupLoadBalancingHandler")]
			get {
				const string __id = "getStartupLoadBalancing.()Z";
				// StartupLoadBalancing is read only from Java; no managed constant backs it.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe bool UserOptIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getUserOptIn' and count(parameter)=0]"
			[Register ("getUserOptIn", "()Z", "GetGetUserOptInHandler")]
			get {
				const string __id = "getUserOptIn.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		public virtual unsafe int WaitTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getWaitTime' and count(parameter)=0]"
			[Register ("getWaitTime", "()I", "GetGetWaitTimeHandler")]
			get {
				const string __id = "getWaitTime.()I";
				// Int result like GraceTime; a subclass override returns through n_GetWaitTime.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		public virtual unsafe bool WebRequestTiming {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getWebRequestTiming' and count(parameter)=0]"
			[Register ("getWebRequestTiming", "()Z", "GetGetWebRequestTimingHandler")]
			get {
				const string __id = "getWebRequestTiming.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback pair for getMonitoredDomains. It is declared after the properties because
		/// GetMonitoredDomains is a method rather than a property.
		/// </summary>
		static Delegate cb_getMonitoredDomains;
#pragma warning disable 0169
		static Delegate GetGetMonitoredDomainsHandler ()
		{
			if (cb_getMonitoredDomains == null)
				cb_getMonitoredDomains = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMonitoredDomains);
			return cb_getMonitoredDomains;
		}

		static IntPtr n_GetMonitoredDomains (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a Java String[] from the managed array returned by the
			// override and returns its local reference to the Java caller.
			return JNIEnv.NewArray (__this.GetMonitoredDomains ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='generateImproperConfiguration' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("generateImproperConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.Configuration GenerateImproperConfiguration ()
		{
			// Static call, so no ConfigurationPreset instance is needed. The Obsolete attribute
			// makes every caller get a build warning.
			const string __id = "generateImproperConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;";
				// StaticMethods resolves the ID against the class itself; the null argument
				// pointer means no parameters are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetObject takes over the returned local reference and wraps it as Configuration.
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ConfigurationPreset']/method[@name='getMonitoredDomains' and count(parameter)=0]"
		[Register ("getMonitoredDomains", "()[Ljava/lang/String;", "GetGetMonitoredDomainsHandler")]
		public virtual unsafe string[] GetMonitoredDomains ()
		{
			// The ()[Ljava/lang/String; signature means no arguments and a String[] result.
			const string __id = "getMonitoredDomains.()[Ljava/lang/String;";
						// GetArray turns the Java array into a managed array and takes over the
						// local reference. The cast is needed because GetArray returns a plain
						// Array typed by the string element type passed last.
						return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}
	}
}
