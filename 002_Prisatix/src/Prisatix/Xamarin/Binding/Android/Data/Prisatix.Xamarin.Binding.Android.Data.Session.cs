/*
 * Exposes a Java session object to managed code over JNI. Each property and method forwards to the
 * Java member with the matching name and JNI signature through the shared static _members table,
 * and any Java object that comes back is wrapped as a managed peer. Fields are read and written
 * directly, while the is/get and void methods are called virtually so that Java-side overrides
 * run. Each virtual member also has a lazily built callback delegate, which lets Java reach a
 * managed subclass's override. The static methods return Session wrappers for Java-side sessions,
 * and the public constructor creates a new Java session from five arguments.
 */
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Prisatix.Xamarin.Binding.Android.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/data/Session", DoNotGenerateAcw = true)]
	public class Session : global::Java.Lang.Object
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/field[@name='multiplicity']"
		[global::Android.Runtime.Register("multiplicity")]
		public int Multiplicity {
			// Reads the Java int field directly, using its name plus the JNI type code "I", so no
			// Java accessor method is involved.
			get {
				return _members.InstanceFields.GetInt32Value ("multiplicity.I", this);
			}
			set {
				// Writes straight into the Java field; the managed side does no range check, so
				// any int is stored as given.
				_members.InstanceFields.SetValue ("multiplicity.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/field[@name='sequenceNumber']"
		[global::Android.Runtime.Register("sequenceNumber")]
		public int SequenceNumber {
			get {
				// Same direct field read as Multiplicity, with no Java-side logic in between.
				return _members.InstanceFields.GetInt32Value ("sequenceNumber.I", this);
			}
			set {
				// Overwrites the Java field in place; nothing here keeps it in step with SessionId
				// or other fields.
				_members.InstanceFields.SetValue ("sequenceNumber.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/field[@name='sessionId']"
		[global::Android.Runtime.Register("sessionId")]
		public long SessionId {
			get {
				// "J" is the JNI code for long, so the full 64-bit value comes across unchanged.
				return _members.InstanceFields.GetInt64Value ("sessionId.J", this);
			}
			set {
				// Direct 64-bit field write, with no validation on the managed side.
				_members.InstanceFields.SetValue ("sessionId.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/field[@name='visitStoreVersion']"
		[global::Android.Runtime.Register("visitStoreVersion")]
		public global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion VisitStoreVersion {
			get {
				// The field read returns a JNI local reference. TransferLocalRef hands it to
				// GetObject, which releases it, so repeated reads do not pile up local references.
				// Enum constants are single Java objects, so each read maps to a peer of the same
				// Java instance.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (_members.InstanceFields.GetObjectValue ("visitStoreVersion.Lcom/prisatix/android/agent/data/VisitStoreVersion;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the value's Java object, and
				// this reference must be released after the write. A null value becomes
				// IntPtr.Zero, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("visitStoreVersion.Lcom/prisatix/android/agent/data/VisitStoreVersion;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write still frees the local
					// reference; the JNI local reference table is limited, and repeated sets could
					// otherwise fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/field[@name='visitorId']"
		[global::Android.Runtime.Register("visitorId")]
		public long VisitorId {
			get {
				// Reads the 64-bit visitorId field, also by JNI code "J".
				return _members.InstanceFields.GetInt64Value ("visitorId.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("visitorId.J", this, value);
			}
		}

		/// <summary>
		/// Handle of the JNI class reference held by _members, shared by all instances; `new` hides
		/// the inherited class_ref so this binding's own Java class is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static _members tells the Java.Lang.Object base which JNI class and
			// which member-ID cache belong to this type.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names this binding's Java class and managed type to the
			// base class's call-dispatch logic.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(Session), as set when _members was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object from a raw handle; transfer says whether this
		/// wrapper takes over the reference. GetObject uses this constructor whenever Java hands
		/// back a Session that has no managed peer yet.
		/// </summary>
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/constructor[@name='Session' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='java.util.Random'] and parameter[3][@type='com.prisatix.android.agent.data.VisitStoreVersion'] and parameter[4][@type='com.prisatix.android.agent.conf.PrivacyRules'] and parameter[5][@type='com.prisatix.android.agent.conf.RageTapConfiguration']]"
		[Register (".ctor", "(JLjava/util/Random;Lcom/prisatix/android/agent/data/VisitStoreVersion;Lcom/prisatix/android/agent/conf/PrivacyRules;Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", "")]
		public unsafe Session (long p0, global::Java.Util.Random p1, global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion p2, global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3, global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already bound to a Java object, so creating
			// a second one here would leave it orphaned.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five JNI argument slots on the stack. Their order must match the signature:
				// long, Random, VisitStoreVersion, PrivacyRules, RageTapConfiguration.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				// A null argument is passed as Java null (IntPtr.Zero); the cast to
				// Java.Lang.Object is only there to reach Handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
				// StartCreateInstance allocates the Java object. Passing GetType() lets a managed
				// subclass be created as its own Java class rather than plain Session.
				var o = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/Random;Lcom/prisatix/android/agent/data/VisitStoreVersion;Lcom/prisatix/android/agent/conf/PrivacyRules;Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so that virtual callbacks
				// made during construction can already find this managed peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same arguments.
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/Random;Lcom/prisatix/android/agent/data/VisitStoreVersion;Lcom/prisatix/android/agent/conf/PrivacyRules;Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return; otherwise a
				// collected wrapper could free the Java reference whose raw handle still sits in
				// __args.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused after. The check-then-assign
		/// is unsynchronized, so a race only builds a second, equivalent delegate.
		/// </summary>
		static Delegate cb_isActive;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in IsActive's Register attribute; the runtime calls it when registering
		/// native methods for a managed subclass that overrides IsActive.
		/// </summary>
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsActive);
			return cb_isActive;
		}

		/// <summary>
		/// Entry point for Java calls into managed code. It finds the managed peer for the Java
		/// `this` with DoNotTransfer, because that reference belongs to the JNI call, then reads
		/// IsActive, which may be a subclass override.
		/// </summary>
		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsActive;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsActive {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='isActive' and count(parameter)=0]"
			[Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				// Calls Java isActive() virtually, with no arguments (null).
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isActive.()Z", this, null);
			}
		}

		static Delegate cb_isConfigurationApplied;
#pragma warning disable 0169
		static Delegate GetIsConfigurationAppliedHandler ()
		{
			if (cb_isConfigurationApplied == null)
				cb_isConfigurationApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConfigurationApplied);
			return cb_isConfigurationApplied;
		}

		/// <summary>
		/// Same callback path as n_IsActive, for isConfigurationApplied.
		/// </summary>
		static bool n_IsConfigurationApplied (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConfigurationApplied;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsConfigurationApplied {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='isConfigurationApplied' and count(parameter)=0]"
			[Register ("isConfigurationApplied", "()Z", "GetIsConfigurationAppliedHandler")]
			get {
				// Virtual call, so a Java subclass's isConfigurationApplied answers when the
				// object is one.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConfigurationApplied.()Z", this, null);
			}
		}

		static Delegate cb_isSelfMonitoringLimitReached;
#pragma warning disable 0169
		static Delegate GetIsSelfMonitoringLimitReachedHandler ()
		{
			if (cb_isSelfMonitoringLimitReached == null)
				cb_isSelfMonitoringLimitReached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelfMonitoringLimitReached);
			return cb_isSelfMonitoringLimitReached;
		}

		static bool n_IsSelfMonitoringLimitReached (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelfMonitoringLimitReached;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsSelfMonitoringLimitReached {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='isSelfMonitoringLimitReached' and count(parameter)=0]"
			[Register ("isSelfMonitoringLimitReached", "()Z", "GetIsSelfMonitoringLimitReachedHandler")]
			get {
				// Virtual call to Java isSelfMonitoringLimitReached(); AddSelfMonitoringEvent is
				// the only other self-monitoring member here.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSelfMonitoringLimitReached.()Z", this, null);
			}
		}

		static Delegate cb_getPrivacyRules;
#pragma warning disable 0169
		static Delegate GetGetPrivacyRulesHandler ()
		{
			if (cb_getPrivacyRules == null)
				cb_getPrivacyRules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivacyRules);
			return cb_getPrivacyRules;
		}

		static IntPtr n_GetPrivacyRules (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed result's Java object; Java receives
			// it as the native method's return value.
			return JNIEnv.ToLocalJniHandle (__this.PrivacyRules);
		}
#pragma warning restore 0169

		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules PrivacyRules {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getPrivacyRules' and count(parameter)=0]"
			[Register ("getPrivacyRules", "()Lcom/prisatix/android/agent/conf/PrivacyRules;", "GetGetPrivacyRulesHandler")]
			get {
				// Java returns a local reference, and TransferLocalRef lets GetObject take and
				// free it while producing the PrivacyRules peer.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPrivacyRules.()Lcom/prisatix/android/agent/conf/PrivacyRules;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRageTapConfiguration;
#pragma warning disable 0169
		static Delegate GetGetRageTapConfigurationHandler ()
		{
			if (cb_getRageTapConfiguration == null)
				cb_getRageTapConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRageTapConfiguration);
			return cb_getRageTapConfiguration;
		}

		static IntPtr n_GetRageTapConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same return path as n_GetPrivacyRules, for the rage-tap configuration object.
			return JNIEnv.ToLocalJniHandle (__this.RageTapConfiguration);
		}
#pragma warning restore 0169

		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration RageTapConfiguration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getRageTapConfiguration' and count(parameter)=0]"
			[Register ("getRageTapConfiguration", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration;", "GetGetRageTapConfigurationHandler")]
			get {
				// Same ownership rule as PrivacyRules: GetObject releases the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRageTapConfiguration.()Lcom/prisatix/android/agent/conf/RageTapConfiguration;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRunningTime;
#pragma warning disable 0169
		static Delegate GetGetRunningTimeHandler ()
		{
			if (cb_getRunningTime == null)
				cb_getRunningTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRunningTime);
			return cb_getRunningTime;
		}

		static long n_GetRunningTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long crosses JNI by value, so the managed override's result is passed back
			// unchanged.
			return __this.RunningTime;
		}
#pragma warning restore 0169

		public virtual unsafe long RunningTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getRunningTime' and count(parameter)=0]"
			[Register ("getRunningTime", "()J", "GetGetRunningTimeHandler")]
			get {
				// Returns Java's long as is; its unit is set on the Java side.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getRunningTime.()J", this, null);
			}
		}

		static Delegate cb_getSessionStartTime;
#pragma warning disable 0169
		static Delegate GetGetSessionStartTimeHandler ()
		{
			if (cb_getSessionStartTime == null)
				cb_getSessionStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionStartTime);
			return cb_getSessionStartTime;
		}

		static long n_GetSessionStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionStartTime;
		}
#pragma warning restore 0169

		public virtual unsafe long SessionStartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getSessionStartTime' and count(parameter)=0]"
			[Register ("getSessionStartTime", "()J", "GetGetSessionStartTimeHandler")]
			get {
				// Same virtual long call as RunningTime; the two values are separate Java methods,
				// and neither is derived from the other here.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getSessionStartTime.()J", this, null);
			}
		}

		static Delegate cb_addSelfMonitoringEvent;
#pragma warning disable 0169
		static Delegate GetAddSelfMonitoringEventHandler ()
		{
			if (cb_addSelfMonitoringEvent == null)
				cb_addSelfMonitoringEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddSelfMonitoringEvent);
			return cb_addSelfMonitoringEvent;
		}

		static void n_AddSelfMonitoringEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards a Java-side call to the managed AddSelfMonitoringEvent, which a subclass
			// may override.
			__this.AddSelfMonitoringEvent ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='addSelfMonitoringEvent' and count(parameter)=0]"
		[Register ("addSelfMonitoringEvent", "()V", "GetAddSelfMonitoringEventHandler")]
		public virtual unsafe void AddSelfMonitoringEvent ()
		{
			// The key joins the method name and JNI signature; _members uses it to look up and
			// cache the Java method ID.
			const string __id = "addSelfMonitoringEvent.()V";
			try {
				// No-argument void call, dispatched virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='currentSession' and count(parameter)=0]"
		[Register ("currentSession", "()Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session CurrentSession ()
		{
			const string __id = "currentSession.()Lcom/prisatix/android/agent/data/Session;";
			try {
				// Static call with no instance. GetObject reuses an existing managed peer for the
				// returned Java object, or makes one through the protected handle constructor.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='determineActiveSession' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("determineActiveSession", "(ZZ)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session DetermineActiveSession (bool p0, bool p1)
		{
			const string __id = "determineActiveSession.(ZZ)Lcom/prisatix/android/agent/data/Session;";
			try {
				// The two booleans are passed as JNI booleans in the order p0, p1; what each one
				// selects is decided in Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The returned session is wrapped the same way as in CurrentSession, taking over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='determineActiveSessionForInternalEvent' and count(parameter)=0]"
		[Register ("determineActiveSessionForInternalEvent", "()Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session DetermineActiveSessionForInternalEvent ()
		{
			const string __id = "determineActiveSessionForInternalEvent.()Lcom/prisatix/android/agent/data/Session;";
			try {
				// Static, no-argument variant; it returns a wrapped session like
				// DetermineActiveSession.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The field name encodes the method name and its parameter signature, so each overload
		/// would get its own cached delegate.
		/// </summary>
		static Delegate cb_handleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_;
#pragma warning disable 0169
		static Delegate GetHandleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_Handler ()
		{
			if (cb_handleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_ == null)
				cb_handleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_HandleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_);
			return cb_handleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_;
		}

		/// <summary>
		/// Java passes p0 and p1 as ints and the listener as a raw handle.
		/// </summary>
		static void n_HandleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle as the IAgentStateListener interface without taking over
			// the reference, since the caller still owns it.
			IAgentStateListener p2 = global::Java.Lang.Object.GetObject<IAgentStateListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.HandleTrafficLimitation (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='handleTrafficLimitation' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.prisatix.android.agent.AgentStateListener']]"
		[Register ("handleTrafficLimitation", "(IILcom/prisatix/android/agent/AgentStateListener;)V", "GetHandleTrafficLimitation_IILcom_prisatix_android_agent_AgentStateListener_Handler")]
		public virtual unsafe void HandleTrafficLimitation (int p0, int p1, IAgentStateListener p2)
		{
			const string __id = "handleTrafficLimitation.(IILcom/prisatix/android/agent/AgentStateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The cast to Java.Lang.Object throws InvalidCastException when the listener
				// implementation does not derive from Java.Lang.Object; a null listener is passed
				// as Java null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call has used its handle.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_;
#pragma warning disable 0169
		/// <summary>
		/// Marked [Obsolete] to match the deprecated InternalSetPrivacyRules it connects to.
		/// </summary>
		[Obsolete]
		static Delegate GetInternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler ()
		{
			if (cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ == null)
				cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_);
			return cb_internalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		}

		[Obsolete]
		static void n_InternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming PrivacyRules handle without taking ownership, then passes it to
			// the managed override.
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InternalSetPrivacyRules (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='internalSetPrivacyRules' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.PrivacyRules']]"
		[Obsolete ("deprecated")]
		[Register ("internalSetPrivacyRules", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)V", "GetInternalSetPrivacyRules_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler")]
		public virtual unsafe void InternalSetPrivacyRules (global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p0)
		{
			const string __id = "internalSetPrivacyRules.(Lcom/prisatix/android/agent/conf/PrivacyRules;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes Java null when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='startNewSession' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.PrivacyRules']]"
		[Register ("startNewSession", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session StartNewSession (global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p0)
		{
			// Static call: no Session instance is needed to start one.
			const string __id = "startNewSession.(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// __rm holds the returned local reference until GetObject takes it over on the
				// next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive through the call, because its raw handle sits in __args.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='startNewSessionIfNeeded' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.PrivacyRules']]"
		[Register ("startNewSessionIfNeeded", "(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session StartNewSessionIfNeeded (global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p0)
		{
			// Same marshalling as StartNewSession; whether a new session is actually created is
			// decided on the Java side.
			const string __id = "startNewSessionIfNeeded.(Lcom/prisatix/android/agent/conf/PrivacyRules;)Lcom/prisatix/android/agent/data/Session;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps whichever session Java returns, new or existing.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_updateLastInteractionTime_J;
#pragma warning disable 0169
		static Delegate GetUpdateLastInteractionTime_JHandler ()
		{
			if (cb_updateLastInteractionTime_J == null)
				cb_updateLastInteractionTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_UpdateLastInteractionTime_J);
			return cb_updateLastInteractionTime_J;
		}

		static void n_UpdateLastInteractionTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Data.Session __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java long to the managed UpdateLastInteractionTime, which a subclass
			// may override.
			__this.UpdateLastInteractionTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='updateLastInteractionTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("updateLastInteractionTime", "(J)V", "GetUpdateLastInteractionTime_JHandler")]
		public virtual unsafe void UpdateLastInteractionTime (long p0)
		{
			const string __id = "updateLastInteractionTime.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Passes p0 as a JNI long; its unit and any checks against earlier times are up to
				// Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		/// <summary>
		/// One table per class, built at type initialization. It holds the JNI class handle and
		/// caches the field and method IDs keyed by the name-plus-signature strings, and every
		/// member above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/prisatix/android/agent/data/Session", typeof (Session));
	}
}
