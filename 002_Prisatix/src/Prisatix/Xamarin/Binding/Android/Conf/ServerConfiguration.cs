/*
 * Lets C# code read and build the Java agent's server settings through JNI, with a fluent builder
 * and a two-value status enum. Each read goes from a C# property or method through the cached
 * `_members` table, which finds the Java method by its name-and-signature string and wraps any
 * returned object reference in a managed peer. Calls from Java take the reverse path through the
 * `cb_` fields and `n_` methods. When a managed class overrides a virtual member, the runtime
 * fetches a delegate by the handler name in the `Register` attribute, and Java calls then land in
 * that override. `Builder` setters return a `Builder`, so calls chain until `Build` returns a
 * `ServerConfiguration`. The ways to get a builder are `InvokeBuilder`, `NewBuilder` and the three
 * `Builder` constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
    /// <summary>
    /// Managed peer for the Java class named in the attribute. `DoNotGenerateAcw=true` tells the
    /// Android build not to produce a Java callable wrapper for this type, because the Java class
    /// already exists and every instance here wraps one of its objects through a JNI handle.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/prisatix/android/agent/conf/ServerConfiguration", DoNotGenerateAcw=true)]
    public class ServerConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// Holds the JNI-callable delegate for `getCapture` once it has been created. The field is
        /// static, so one delegate serves every instance and every managed subclass.
        /// </summary>
        static System.Delegate cb_getCapture;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the `Register` attribute on `Capture`. The runtime finds it by that
        /// string when a managed subclass overrides `Capture`, and binds Java's `getCapture` to the
        /// returned delegate. Renaming this method without changing the attribute string breaks
        /// that binding at run time.
        /// </summary>
        static System.Delegate GetGetCaptureHandler ()
        {
            // Built on first request and reused afterwards. `CreateDelegate` wraps `n_GetCapture`
            // so that a managed exception thrown in an override is handed to Java as a Java
            // exception instead of unwinding through native frames. There is no lock, so two
            // racing threads may each build a delegate; the last write wins, and both delegates
            // wrap the same method.
            if (cb_getCapture == null)
                cb_getCapture = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCapture);
            return cb_getCapture;
        }
        /// <summary>
        /// Entry point that Java calls. `jnienv` is the calling thread's JNI environment, and
        /// `native__this` is a reference to the Java object whose `getCapture` was invoked.
        /// </summary>
        static int n_GetCapture (System.IntPtr jnienv, System.IntPtr native__this)
        {
            // Finds the managed peer for the Java object, or creates one. `DoNotTransfer` leaves
            // the reference with the JNI caller, which frees it when the native call returns;
            // taking ownership here would release it twice.
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property runs the managed override, which is the only reason
            // this path exists. The int goes back to Java unchanged.
            return __this.Capture;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `isCachingCrashes`. It stays null until the runtime asks
        /// `GetIsCachingCrashesHandler` for it.
        /// </summary>
        static System.Delegate cb_isCachingCrashes;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the `Register` attribute on `IsCachingCrashes`. The name string and
        /// this method must stay in step, or binding an override fails when the class is
        /// registered.
        /// </summary>
        static System.Delegate GetIsCachingCrashesHandler ()
        {
            // The cast picks the delegate type whose shape matches `n_IsCachingCrashes`: two
            // `IntPtr` arguments and a `bool` result. A mismatch would not compile.
            if (cb_isCachingCrashes == null)
                cb_isCachingCrashes = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCachingCrashes);
            return cb_isCachingCrashes;
        }
        /// <summary>
        /// Runs when Java calls `isCachingCrashes` on an object whose managed class overrides
        /// `IsCachingCrashes`. The `bool` goes back as a Java boolean.
        /// </summary>
        static bool n_IsCachingCrashes (System.IntPtr jnienv, System.IntPtr native__this)
        {
            // The peer found here may be an instance of a managed subclass, which is how the
            // override gets reached.
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsCachingCrashes;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `isCaptureOn`. Like the other `cb_` fields, it is filled lazily by
        /// its handler method.
        /// </summary>
        static System.Delegate cb_isCaptureOn;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the `Register` attribute on `IsCaptureOn`. It returns the
        /// cached delegate, creating it only on the first call.
        /// </summary>
        static System.Delegate GetIsCaptureOnHandler ()
        {
            if (cb_isCaptureOn == null)
                cb_isCaptureOn = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCaptureOn);
            return cb_isCaptureOn;
        }
        /// <summary>
        /// Bridges Java's `isCaptureOn` to the `IsCaptureOn` property of the managed peer.
        /// </summary>
        static bool n_IsCaptureOn (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch here selects the subclass override, not the base getter that would
            // call back into Java.
            return __this.IsCaptureOn;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `isSelfmonitoring`.
        /// </summary>
        static System.Delegate cb_isSelfmonitoring;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `IsSelfmonitoring`. It is reached only through the string in that
        /// property's `Register` attribute, never by a direct C# call.
        /// </summary>
        static System.Delegate GetIsSelfmonitoringHandler ()
        {
            if (cb_isSelfmonitoring == null)
                cb_isSelfmonitoring = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelfmonitoring);
            return cb_isSelfmonitoring;
        }
        /// <summary>
        /// Java-to-managed bridge for `isSelfmonitoring`. `jnienv` and `native__this` arrive from
        /// the JNI call and are used only for the peer lookup.
        /// </summary>
        static bool n_IsSelfmonitoring (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSelfmonitoring;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `isSwitchServer`.
        /// </summary>
        static System.Delegate cb_isSwitchServer;
#pragma warning disable 0169
        /// <summary>
        /// Connector referenced by the `Register` attribute on `IsSwitchServer`. It hands out one
        /// shared delegate.
        /// </summary>
        static System.Delegate GetIsSwitchServerHandler ()
        {
            if (cb_isSwitchServer == null)
                cb_isSwitchServer = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSwitchServer);
            return cb_isSwitchServer;
        }
        /// <summary>
        /// Bridges Java's `isSwitchServer` to the managed `IsSwitchServer` property. The result
        /// crosses back as a Java boolean.
        /// </summary>
        static bool n_IsSwitchServer (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSwitchServer;
        }
#pragma warning restore 0169

        /// <summary>
        /// Mirrors the Java static constant named in the attribute. Because it is a C# `const`, 150
        /// is copied into each calling assembly when that assembly is built, so a different Java
        /// value would not show up without rebuilding the callers.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("DEFAULT_MAX_BEACON_SIZE_KB_SAAS")]
        public const int DefaultMaxBeaconSizeKbSaas = 150;
        /// <summary>
        /// Delegate cache for `getMaxBeaconSizeKb`.
        /// </summary>
        static System.Delegate cb_getMaxBeaconSizeKb;
#pragma warning disable 0169
        /// <summary>
        /// Connector that the `Register` attribute on `MaxBeaconSizeKb` points to.
        /// </summary>
        static System.Delegate GetGetMaxBeaconSizeKbHandler ()
        {
            if (cb_getMaxBeaconSizeKb == null)
                cb_getMaxBeaconSizeKb = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxBeaconSizeKb);
            return cb_getMaxBeaconSizeKb;
        }
        /// <summary>
        /// Called by Java for `getMaxBeaconSizeKb` when a managed subclass overrides
        /// `MaxBeaconSizeKb`. The int result is returned as a Java int.
        /// </summary>
        static int n_GetMaxBeaconSizeKb (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxBeaconSizeKb;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getMaxCachedCrashesCount`.
        /// </summary>
        static System.Delegate cb_getMaxCachedCrashesCount;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `MaxCachedCrashesCount`. Its cast matches `n_GetMaxCachedCrashesCount`,
        /// which takes two pointers and returns an int.
        /// </summary>
        static System.Delegate GetGetMaxCachedCrashesCountHandler ()
        {
            if (cb_getMaxCachedCrashesCount == null)
                cb_getMaxCachedCrashesCount = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxCachedCrashesCount);
            return cb_getMaxCachedCrashesCount;
        }
        /// <summary>
        /// Bridges Java's `getMaxCachedCrashesCount` to the managed property of the peer.
        /// </summary>
        static int n_GetMaxCachedCrashesCount (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxCachedCrashesCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getMultiplicity`.
        /// </summary>
        static System.Delegate cb_getMultiplicity;
#pragma warning disable 0169
        /// <summary>
        /// Connector named by the `Register` attribute on `Multiplicity`.
        /// </summary>
        static System.Delegate GetGetMultiplicityHandler ()
        {
            if (cb_getMultiplicity == null)
                cb_getMultiplicity = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMultiplicity);
            return cb_getMultiplicity;
        }
        /// <summary>
        /// Runs the managed `Multiplicity` override for a call that starts in Java, and returns its
        /// int without conversion.
        /// </summary>
        static int n_GetMultiplicity (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Multiplicity;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getRageTapConfiguration`, which returns an object rather than a
        /// primitive.
        /// </summary>
        static System.Delegate cb_getRageTapConfiguration;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `RageTapConfiguration`. The cast targets a delegate that returns `IntPtr`,
        /// because object results cross JNI as references.
        /// </summary>
        static System.Delegate GetGetRageTapConfigurationHandler ()
        {
            if (cb_getRageTapConfiguration == null)
                cb_getRageTapConfiguration = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRageTapConfiguration);
            return cb_getRageTapConfiguration;
        }
        /// <summary>
        /// Java receives a JNI reference, so the managed object is turned into a handle before
        /// returning.
        /// </summary>
        static IntPtr n_GetRageTapConfiguration (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // `ToLocalJniHandle` creates a new local reference that the Java caller owns, leaving
            // the managed peer's own reference untouched. A null result becomes a null Java
            // reference.
            return JNIEnv.ToLocalJniHandle (__this.RageTapConfiguration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getReplayConfiguration`.
        /// </summary>
        static System.Delegate cb_getReplayConfiguration;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the `Register` attribute on `ReplayConfiguration`.
        /// </summary>
        static System.Delegate GetGetReplayConfigurationHandler ()
        {
            if (cb_getReplayConfiguration == null)
                cb_getReplayConfiguration = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReplayConfiguration);
            return cb_getReplayConfiguration;
        }
        /// <summary>
        /// Bridges Java's `getReplayConfiguration` to the managed override.
        /// </summary>
        static IntPtr n_GetReplayConfiguration (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is handed back as a new local reference for Java to own, the same
            // way as for `RageTapConfiguration`.
            return JNIEnv.ToLocalJniHandle (__this.ReplayConfiguration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getSendIntervalSec`.
        /// </summary>
        static System.Delegate cb_getSendIntervalSec;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `SendIntervalSec`.
        /// </summary>
        static System.Delegate GetGetSendIntervalSecHandler ()
        {
            if (cb_getSendIntervalSec == null)
                cb_getSendIntervalSec = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSendIntervalSec);
            return cb_getSendIntervalSec;
        }
        /// <summary>
        /// Returns the managed `SendIntervalSec` override's int to Java unchanged. No unit
        /// conversion happens on either side of the bridge.
        /// </summary>
        static int n_GetSendIntervalSec (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SendIntervalSec;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getServerId`.
        /// </summary>
        static System.Delegate cb_getServerId;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `ServerId`. It is used only when a managed subclass overrides that
        /// property.
        /// </summary>
        static System.Delegate GetGetServerIdHandler ()
        {
            if (cb_getServerId == null)
                cb_getServerId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetServerId);
            return cb_getServerId;
        }
        /// <summary>
        /// Bridges Java's `getServerId` to the managed peer's `ServerId`.
        /// </summary>
        static int n_GetServerId (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ServerId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getSessionSplitConfiguration`.
        /// </summary>
        static System.Delegate cb_getSessionSplitConfiguration;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `SessionSplitConfiguration`. It returns the shared delegate for the
        /// object-returning bridge.
        /// </summary>
        static System.Delegate GetGetSessionSplitConfigurationHandler ()
        {
            if (cb_getSessionSplitConfiguration == null)
                cb_getSessionSplitConfiguration = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSessionSplitConfiguration);
            return cb_getSessionSplitConfiguration;
        }
        /// <summary>
        /// Calls the managed `SessionSplitConfiguration` override and converts the result to a JNI
        /// reference.
        /// </summary>
        static IntPtr n_GetSessionSplitConfiguration (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A fresh local reference for Java. The managed peer keeps its own, so neither side
            // frees the other's.
            return JNIEnv.ToLocalJniHandle (__this.SessionSplitConfiguration);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getTimestamp`, the only 64-bit getter among the properties.
        /// </summary>
        static System.Delegate cb_getTimestamp;
#pragma warning disable 0169
        static System.Delegate GetGetTimestampHandler ()
        {
            // The cast matches `n_GetTimestamp`, whose `long` result must stay 64 bits all the way
            // back to Java.
            if (cb_getTimestamp == null)
                cb_getTimestamp = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimestamp);
            return cb_getTimestamp;
        }
        /// <summary>
        /// Bridges Java's `getTimestamp` to the managed `Timestamp` override. The long comes back
        /// as a Java long, without narrowing.
        /// </summary>
        static long n_GetTimestamp (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Timestamp;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getTrafficControlPercentage`.
        /// </summary>
        static System.Delegate cb_getTrafficControlPercentage;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the `Register` attribute on `TrafficControlPercentage`.
        /// </summary>
        static System.Delegate GetGetTrafficControlPercentageHandler ()
        {
            if (cb_getTrafficControlPercentage == null)
                cb_getTrafficControlPercentage = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTrafficControlPercentage);
            return cb_getTrafficControlPercentage;
        }
        /// <summary>
        /// Returns the managed override's int to Java as is. This bridge neither clamps nor scales
        /// the value.
        /// </summary>
        static int n_GetTrafficControlPercentage (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.TrafficControlPercentage;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for `getVisitStoreVersion`, whose result type lives in the `Data`
        /// namespace instead of `Conf`.
        /// </summary>
        static System.Delegate cb_getVisitStoreVersion;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `VisitStoreVersion`.
        /// </summary>
        static System.Delegate GetGetVisitStoreVersionHandler ()
        {
            if (cb_getVisitStoreVersion == null)
                cb_getVisitStoreVersion = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisitStoreVersion);
            return cb_getVisitStoreVersion;
        }
        /// <summary>
        /// Bridges Java's `getVisitStoreVersion` to the managed override and returns the result as
        /// a JNI reference.
        /// </summary>
        static IntPtr n_GetVisitStoreVersion (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null `VisitStoreVersion` from the override reaches Java as a null reference.
            return JNIEnv.ToLocalJniHandle (__this.VisitStoreVersion);
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI class handle for the Java class, taken from the shared `_members` table. Other
        /// binding code can use it without creating an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base `Java.Lang.Object` this class's member table, so lookups inherited from
        /// the base resolve against the `ServerConfiguration` Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class handle that marks where this binding's members begin in the class hierarchy.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with `ThresholdClass`. Virtual calls compare the runtime type
        /// against it to choose between virtual and non-virtual Java dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as one returned by `Build`. `transfer`
        /// says whether the peer takes over the given reference, and no Java constructor runs.
        /// </summary>
        protected ServerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared lookup table for the Java class. The class-name string must match the Java class
        /// exactly, or the first member access fails to find the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfiguration", typeof (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration));

        /// <summary>
        /// Reads `getCapture` through JNI on every access. Nothing is cached on the managed side,
        /// so two reads can differ if the Java object changes between them.
        /// </summary>
        public virtual unsafe int Capture {
            [global::Android.Runtime.Register ("getCapture", "()I", "GetGetCaptureHandler")]
            get {
                // Lookup key made of the Java method name, a dot, then the JNI descriptor; `()I`
                // means no arguments and an int result. If it does not match the Java method, the
                // first call fails with a `NoSuchMethodError` instead of failing at build time.
                const string __id = "getCapture.()I";
                    // The call dispatches virtually when this object's type is exactly
                    // `ServerConfiguration`. For a managed subclass it calls this Java class's own
                    // implementation, so a `base` call from an override does not bounce through
                    // Java back into the override.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Boolean read of `isCachingCrashes`. The descriptor `()Z` marks a Java boolean result.
        /// </summary>
        public virtual unsafe bool IsCachingCrashes {
            [global::Android.Runtime.Register ("isCachingCrashes", "()Z", "GetIsCachingCrashesHandler")]
            get {
                const string __id = "isCachingCrashes.()Z";
                    // A Java boolean maps directly onto a C# `bool`, so no conversion code is
                    // needed.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Reads `isCaptureOn` from the Java object on each access.
        /// </summary>
        public virtual unsafe bool IsCaptureOn {
            [global::Android.Runtime.Register ("isCaptureOn", "()Z", "GetIsCaptureOnHandler")]
            get {
                const string __id = "isCaptureOn.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Reads `isSelfmonitoring`. The C# name keeps the Java spelling, with a lowercase `m`.
        /// </summary>
        public virtual unsafe bool IsSelfmonitoring {
            [global::Android.Runtime.Register ("isSelfmonitoring", "()Z", "GetIsSelfmonitoringHandler")]
            get {
                const string __id = "isSelfmonitoring.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Reads `isSwitchServer` from the Java object through a JNI boolean call.
        /// </summary>
        public virtual unsafe bool IsSwitchServer {
            [global::Android.Runtime.Register ("isSwitchServer", "()Z", "GetIsSwitchServerHandler")]
            get {
                const string __id = "isSwitchServer.()Z";
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Live limit read from the Java object. Unlike the constant `DefaultMaxBeaconSizeKbSaas`,
        /// it reflects whatever the Java instance holds when the getter runs.
        /// </summary>
        public virtual unsafe int MaxBeaconSizeKb {
            [global::Android.Runtime.Register ("getMaxBeaconSizeKb", "()I", "GetGetMaxBeaconSizeKbHandler")]
            get {
                const string __id = "getMaxBeaconSizeKb.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Int read of `getMaxCachedCrashesCount`. No managed bound is applied to the result.
        /// </summary>
        public virtual unsafe int MaxCachedCrashesCount {
            [global::Android.Runtime.Register ("getMaxCachedCrashesCount", "()I", "GetGetMaxCachedCrashesCountHandler")]
            get {
                const string __id = "getMaxCachedCrashesCount.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Int read of `getMultiplicity`, passed through as Java returns it.
        /// </summary>
        public virtual unsafe int Multiplicity {
            [global::Android.Runtime.Register ("getMultiplicity", "()I", "GetGetMultiplicityHandler")]
            get {
                const string __id = "getMultiplicity.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Object-valued getter. Each access makes one JNI call and yields a peer for the returned
        /// Java `RageTapConfiguration`.
        /// </summary>
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration RageTapConfiguration {
            [global::Android.Runtime.Register ("getRageTapConfiguration", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration;", "GetGetRageTapConfigurationHandler")]
            get {
                const string __id = "getRageTapConfiguration.()Lcom/prisatix/android/agent/conf/RageTapConfiguration;";
                    // `TransferLocalRef` gives the returned local reference to the wrapper, which
                    // releases it. `GetObject` reuses an existing managed peer for the same Java
                    // object or makes a new one, and a Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Object-valued getter for `getReplayConfiguration`. It follows the same wrapping rules as
        /// `RageTapConfiguration`.
        /// </summary>
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration ReplayConfiguration {
            [global::Android.Runtime.Register ("getReplayConfiguration", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration;", "GetGetReplayConfigurationHandler")]
            get {
                const string __id = "getReplayConfiguration.()Lcom/prisatix/android/agent/conf/ReplayConfiguration;";
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Int read of `getSendIntervalSec`. The value crosses JNI unchanged.
        /// </summary>
        public virtual unsafe int SendIntervalSec {
            [global::Android.Runtime.Register ("getSendIntervalSec", "()I", "GetGetSendIntervalSecHandler")]
            get {
                const string __id = "getSendIntervalSec.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Int read of `getServerId`.
        /// </summary>
        public virtual unsafe int ServerId {
            [global::Android.Runtime.Register ("getServerId", "()I", "GetGetServerIdHandler")]
            get {
                const string __id = "getServerId.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Object-valued getter for `getSessionSplitConfiguration`. Its descriptor names the Java
        /// class, so the managed type and the Java class must correspond.
        /// </summary>
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration SessionSplitConfiguration {
            [global::Android.Runtime.Register ("getSessionSplitConfiguration", "()Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;", "GetGetSessionSplitConfigurationHandler")]
            get {
                const string __id = "getSessionSplitConfiguration.()Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;";
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// `()J` is a Java long, read through the 64-bit call into a C# long, so the full range
        /// survives; an int-sized read would drop the upper 32 bits.
        /// </summary>
        public virtual unsafe long Timestamp {
            [global::Android.Runtime.Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
            get {
                const string __id = "getTimestamp.()J";
                    return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
            }
        }

        /// <summary>
        /// Int read of `getTrafficControlPercentage`. The managed side applies no range check to
        /// what Java returns.
        /// </summary>
        public virtual unsafe int TrafficControlPercentage {
            [global::Android.Runtime.Register ("getTrafficControlPercentage", "()I", "GetGetTrafficControlPercentageHandler")]
            get {
                const string __id = "getTrafficControlPercentage.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Object-valued getter returning a wrapper from the `Data` namespace; its descriptor names
        /// the Java `data` package.
        /// </summary>
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion VisitStoreVersion {
            [global::Android.Runtime.Register ("getVisitStoreVersion", "()Lcom/prisatix/android/agent/data/VisitStoreVersion;", "GetGetVisitStoreVersionHandler")]
            get {
                const string __id = "getVisitStoreVersion.()Lcom/prisatix/android/agent/data/VisitStoreVersion;";
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls Java's static `builder()` through `StaticMethods`, so no instance is needed. The
        /// C# name differs from the Java one because a class cannot have a member with the same
        /// name as its nested `Builder` type. The connector is empty because a static method cannot
        /// be overridden.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("builder", "()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "")]
        public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder InvokeBuilder ()
        {
                const string __id = "builder.()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                    // The static call has no arguments, so it passes null for the argument
                    // pointer, and the returned `Builder` reference is handed to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                        _members.StaticMethods.InvokeObjectMethod (__id, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for `getStatus`.
        /// </summary>
        static System.Delegate cb_getStatus;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the `Register` attribute on `GetStatus`.
        /// </summary>
        static System.Delegate GetGetStatusHandler ()
        {
            if (cb_getStatus == null)
                cb_getStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
            return cb_getStatus;
        }
        /// <summary>
        /// Hands the managed override's `Status` back to Java as a new local reference, so the
        /// constant the override picks becomes the Java return value.
        /// </summary>
        static IntPtr n_GetStatus (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetStatus ());
        }
#pragma warning restore 0169

        /// <summary>
        /// A method rather than a `Status` property, because that name is already taken by the
        /// nested `Status` type.
        /// </summary>
        [global::Android.Runtime.Register ("getStatus", "()Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;", "GetGetStatusHandler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status GetStatus ()
        {
            const string __id = "getStatus.()Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;";
                // The Java enum constant is wrapped as a `Status` peer. A Java null becomes null.
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for `maxSendLength`.
        /// </summary>
        static System.Delegate cb_maxSendLength;
#pragma warning disable 0169
        /// <summary>
        /// Connector for `MaxSendLength`. The cast matches a bridge that returns a `long`.
        /// </summary>
        static System.Delegate GetMaxSendLengthHandler ()
        {
            if (cb_maxSendLength == null)
                cb_maxSendLength = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_MaxSendLength);
            return cb_maxSendLength;
        }
        /// <summary>
        /// Bridges Java's `maxSendLength` to the managed override and returns its 64-bit value.
        /// </summary>
        static long n_MaxSendLength (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxSendLength ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Exposed as a method because the Java member is not a getter. The `()J` descriptor reads
        /// a Java long.
        /// </summary>
        [global::Android.Runtime.Register ("maxSendLength", "()J", "GetMaxSendLengthHandler")]
        public virtual unsafe long MaxSendLength ()
        {
            const string __id = "maxSendLength.()J";
                return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
        }

        /// <summary>
        /// Delegate cache for the argument-free `newBuilder`. It is kept apart from
        /// `cb_newBuilder_Z` so that each overload has its own delegate.
        /// </summary>
        static System.Delegate cb_newBuilder;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the argument-free `NewBuilder` overload.
        /// </summary>
        static System.Delegate GetNewBuilderHandler ()
        {
            if (cb_newBuilder == null)
                cb_newBuilder = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewBuilder);
            return cb_newBuilder;
        }
        /// <summary>
        /// Bridges Java's `newBuilder()` to the managed override and returns the `Builder` as a
        /// local reference.
        /// </summary>
        static IntPtr n_NewBuilder (System.IntPtr jnienv, System.IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewBuilder ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks the Java object for a `Builder` and wraps the result. What that builder is seeded
        /// with is decided on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("newBuilder", "()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetNewBuilderHandler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder NewBuilder ()
        {
            const string __id = "newBuilder.()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                        JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate cache for `newBuilder(boolean)`. The `_Z` suffix follows the Java parameter
        /// list and keeps it apart from the argument-free overload.
        /// </summary>
        static System.Delegate cb_newBuilder_Z;
#pragma warning disable 0169
        /// <summary>
        /// The cast must match `n_NewBuilder_Z`, which takes an extra `bool` after the two JNI
        /// pointers.
        /// </summary>
        static System.Delegate GetNewBuilder_ZHandler ()
        {
            if (cb_newBuilder_Z == null)
                cb_newBuilder_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_NewBuilder_Z);
            return cb_newBuilder_Z;
        }
        /// <summary>
        /// Java's boolean argument arrives as `p0` and is passed on to the managed override
        /// unchanged.
        /// </summary>
        static IntPtr n_NewBuilder_Z (System.IntPtr jnienv, System.IntPtr native__this, bool p0)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewBuilder (p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Overload that sends one boolean to Java's `newBuilder(boolean)`. Its descriptor `(Z)`
        /// differs from the other overload's, which is how JNI tells them apart.
        /// </summary>
        [global::Android.Runtime.Register ("newBuilder", "(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetNewBuilder_ZHandler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder NewBuilder (bool p0)
        {
            const string __id = "newBuilder.(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
            // `stackalloc` keeps the one-element argument array on the stack for this call only.
            // Java reads it during the invocation, and nothing holds it afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // `p0` becomes a Java boolean. Its meaning is up to the Java method.
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                        _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                        JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Managed peer for the nested Java `Builder` class. JNI names a nested class with a `$`
        /// separator, and that name keys this type's own member table.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/prisatix/android/agent/conf/ServerConfiguration$Builder", DoNotGenerateAcw=true)]
        public class Builder : Java.Lang.Object
        {

            /// <summary>
            /// JNI class handle for the nested `Builder` class, separate from the outer class's
            /// handle.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base class the `Builder` member table, so inherited lookups resolve
            /// against the nested Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// `Builder` class handle that marks where this binding's members begin for dispatch
            /// decisions.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type compared against the runtime type to decide whether `Builder` calls use
            /// virtual or non-virtual Java dispatch.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java `Builder` that already exists, such as one returned by `InvokeBuilder`
            /// or a `With` method. No Java constructor runs.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Member table for the nested Java class. A wrong class string fails at the first
            /// member access.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfiguration$Builder", typeof (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder));

            /// <summary>
            /// Creates a new Java `Builder` through the constructor that takes a
            /// `ServerConfiguration`. The base call starts this peer with no Java object, and the
            /// body attaches one.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "")]
            public unsafe Builder (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object already backs this peer, as when Java
                // itself constructs a managed subclass, so no second Java object is made.
                if (Handle != IntPtr.Zero)
                    return;

                // The `try` exists so that `p0` is kept alive even if creating the Java object
                // throws.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Only the raw handle of `p0` is passed. A null `p0` sends a Java null, and
                    // the Java constructor decides what that means.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // `StartCreateInstance` makes the Java object. When `GetType()` is a managed
                    // subclass, it allocates an instance of that subclass's Java class without
                    // running a constructor yet.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", GetType (), __args);
                    // Binding the handle before the Java constructor runs lets any virtual call
                    // made from that constructor find this managed peer. `TransferLocalRef` hands
                    // the local reference to the peer.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor on the object from `StartCreateInstance` when that
                    // step left it unconstructed. Both calls need the same descriptor and
                    // arguments.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", this, __args);
                } finally {
                    // Keeps `p0` reachable until the Java call has returned, so its finalizer
                    // cannot release the Java object whose handle was just passed.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Constructor taking a `ServerConfiguration` and a boolean. The descriptor `(L…;Z)V`
            /// selects the matching Java constructor.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Z)V", "")]
            public unsafe Builder (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creating a Java object when a handle is already attached, for the same
                // reason as in the one-argument constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Two argument slots, filled in the order of the Java parameter list: the
                    // configuration first, then the boolean.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null `p0` is sent as a Java null, as in the other constructor.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue (p1);
                    // Creates the Java object of the runtime type. The handle is bound before the
                    // Java constructor runs in `FinishCreateInstance`.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/ServerConfiguration;Z)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/ServerConfiguration;Z)V", this, __args);
                } finally {
                    // Only `p0` needs keeping alive, because `p1` is a plain value copied into the
                    // argument slot.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Creates an empty Java `Builder` through the no-argument Java constructor. Every
            /// setting then comes from the `With` calls.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns at once if a Java object is already attached, so no second Java instance
                // is created.
                if (Handle != IntPtr.Zero)
                    return;

                // With no arguments, null is passed instead of an argument array. The start, bind,
                // finish order matches the other constructors.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Delegate cache for `build`.
            /// </summary>
            static System.Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Connector named in the `Register` attribute on `Build`.
            /// </summary>
            static System.Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
                return cb_build;
            }
            /// <summary>
            /// Bridges Java's `build()` to a managed override and returns the new
            /// `ServerConfiguration` as a local reference.
            /// </summary>
            static IntPtr n_Build (System.IntPtr jnienv, System.IntPtr native__this)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Ends a chain of `With` calls by asking Java to produce a `ServerConfiguration`. The
            /// result is a wrapper around the Java object that `build` returns.
            /// </summary>
            [global::Android.Runtime.Register ("build", "()Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetBuildHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration Build ()
            {
                const string __id = "build.()Lcom/prisatix/android/agent/conf/ServerConfiguration;";
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withCapture(int)`. The `_I` suffix follows the Java parameter
            /// list.
            /// </summary>
            static System.Delegate cb_withCapture_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the `Register` attribute on `WithCapture`.
            /// </summary>
            static System.Delegate GetWithCapture_IHandler ()
            {
                if (cb_withCapture_I == null)
                    cb_withCapture_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithCapture_I);
                return cb_withCapture_I;
            }
            /// <summary>
            /// Java passes the int argument straight through as `p0`, and the returned `Builder`
            /// goes back as a fresh local reference.
            /// </summary>
            static IntPtr n_WithCapture_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithCapture (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends `p0` to Java's `withCapture(int)` and wraps whatever `Builder` Java returns.
            /// If Java returns this same object, `GetObject` hands back this managed instance
            /// rather than a second wrapper.
            /// </summary>
            [global::Android.Runtime.Register ("withCapture", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithCapture_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithCapture (int p0)
            {
                const string __id = "withCapture.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Any int is passed, with no managed range check. For example, `WithCapture(0)`
                // and `WithCapture(-1)` both reach Java unchanged.
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withCaptureOff`, which takes no arguments.
            /// </summary>
            static System.Delegate cb_withCaptureOff;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithCaptureOff`.
            /// </summary>
            static System.Delegate GetWithCaptureOffHandler ()
            {
                if (cb_withCaptureOff == null)
                    cb_withCaptureOff = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_WithCaptureOff);
                return cb_withCaptureOff;
            }
            /// <summary>
            /// Bridges Java's `withCaptureOff()` to a managed override.
            /// </summary>
            static IntPtr n_WithCaptureOff (System.IntPtr jnienv, System.IntPtr native__this)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithCaptureOff ());
            }
#pragma warning restore 0169

            /// <summary>
            /// Argument-free setter. It passes null for the argument pointer and wraps the
            /// `Builder` Java returns.
            /// </summary>
            [global::Android.Runtime.Register ("withCaptureOff", "()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithCaptureOffHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithCaptureOff ()
            {
                const string __id = "withCaptureOff.()Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withMaxBeaconSizeKb(int)`.
            /// </summary>
            static System.Delegate cb_withMaxBeaconSizeKb_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the `Register` attribute on `WithMaxBeaconSizeKb`.
            /// </summary>
            static System.Delegate GetWithMaxBeaconSizeKb_IHandler ()
            {
                if (cb_withMaxBeaconSizeKb_I == null)
                    cb_withMaxBeaconSizeKb_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithMaxBeaconSizeKb_I);
                return cb_withMaxBeaconSizeKb_I;
            }
            /// <summary>
            /// Java's int argument arrives as `p0` and is passed to the managed override unchanged.
            /// </summary>
            static IntPtr n_WithMaxBeaconSizeKb_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithMaxBeaconSizeKb (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends a size in the unit its name gives to Java. Nothing here compares it with
            /// `DefaultMaxBeaconSizeKbSaas` or limits it.
            /// </summary>
            [global::Android.Runtime.Register ("withMaxBeaconSizeKb", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithMaxBeaconSizeKb_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithMaxBeaconSizeKb (int p0)
            {
                const string __id = "withMaxBeaconSizeKb.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withMaxCachedCrashesCount(int)`.
            /// </summary>
            static System.Delegate cb_withMaxCachedCrashesCount_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithMaxCachedCrashesCount`.
            /// </summary>
            static System.Delegate GetWithMaxCachedCrashesCount_IHandler ()
            {
                if (cb_withMaxCachedCrashesCount_I == null)
                    cb_withMaxCachedCrashesCount_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithMaxCachedCrashesCount_I);
                return cb_withMaxCachedCrashesCount_I;
            }
            /// <summary>
            /// Bridges Java's `withMaxCachedCrashesCount` to the managed override, with the count
            /// arriving as `p0`.
            /// </summary>
            static IntPtr n_WithMaxCachedCrashesCount_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithMaxCachedCrashesCount (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the count to Java unchanged. Zero and negative values are not filtered here.
            /// </summary>
            [global::Android.Runtime.Register ("withMaxCachedCrashesCount", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithMaxCachedCrashesCount_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithMaxCachedCrashesCount (int p0)
            {
                const string __id = "withMaxCachedCrashesCount.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withMultiplicity(int)`.
            /// </summary>
            static System.Delegate cb_withMultiplicity_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithMultiplicity`.
            /// </summary>
            static System.Delegate GetWithMultiplicity_IHandler ()
            {
                if (cb_withMultiplicity_I == null)
                    cb_withMultiplicity_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithMultiplicity_I);
                return cb_withMultiplicity_I;
            }
            /// <summary>
            /// Bridges Java's `withMultiplicity` to the managed override.
            /// </summary>
            static IntPtr n_WithMultiplicity_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithMultiplicity (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes `p0` to Java's `withMultiplicity(int)` and returns the wrapped `Builder` for
            /// chaining.
            /// </summary>
            [global::Android.Runtime.Register ("withMultiplicity", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithMultiplicity_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithMultiplicity (int p0)
            {
                const string __id = "withMultiplicity.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withRageTapConfiguration`. The long suffix is the Java
            /// parameter's class name with separators replaced, so overloads taking other classes
            /// would not collide.
            /// </summary>
            static System.Delegate cb_withRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// Connector whose name must match the string in the `Register` attribute on
            /// `WithRageTapConfiguration` character for character.
            /// </summary>
            static System.Delegate GetWithRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_Handler ()
            {
                if (cb_withRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_ == null)
                    cb_withRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_);
                return cb_withRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_;
            }
            /// <summary>
            /// Entry point for Java callers. `native_p0` is the Java `RageTapConfiguration`
            /// reference passed in.
            /// </summary>
            static IntPtr n_WithRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The argument is wrapped with `DoNotTransfer`, because the reference belongs to
                // the JNI caller and is freed when the call returns.
                global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithRageTapConfiguration (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes a `RageTapConfiguration` to the Java builder. The `try`/`finally` keeps the
            /// argument's wrapper alive for the whole call.
            /// </summary>
            [global::Android.Runtime.Register ("withRageTapConfiguration", "(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithRageTapConfiguration_Lcom_prisatix_android_agent_conf_RageTapConfiguration_Handler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithRageTapConfiguration (global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration p0)
            {
                const string __id = "withRageTapConfiguration.(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Only the handle crosses JNI. A null `p0` becomes a Java null.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Without this, `p0` could be collected after its handle was read, and its
                    // Java reference released while Java was still using it.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for `withReplayConfiguration`.
            /// </summary>
            static System.Delegate cb_withReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the `Register` attribute on `WithReplayConfiguration`.
            /// </summary>
            static System.Delegate GetWithReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Handler ()
            {
                if (cb_withReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_ == null)
                    cb_withReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_);
                return cb_withReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_;
            }
            /// <summary>
            /// Bridges a Java call to the managed override, wrapping the incoming
            /// `ReplayConfiguration` without taking ownership of its reference.
            /// </summary>
            static IntPtr n_WithReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithReplayConfiguration (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes a `ReplayConfiguration` to Java. A null `p0` is sent as a Java null, and Java
            /// decides how to handle it.
            /// </summary>
            [global::Android.Runtime.Register ("withReplayConfiguration", "(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithReplayConfiguration_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Handler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithReplayConfiguration (global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration p0)
            {
                const string __id = "withReplayConfiguration.(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // The result comes back as a raw local reference, which the next line turns
                    // into a `Builder` peer that owns it.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for `withSelfmonitoring(boolean)`.
            /// </summary>
            static System.Delegate cb_withSelfmonitoring_Z;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithSelfmonitoring`. The cast matches a bridge that takes a `bool`
            /// after the JNI pointers.
            /// </summary>
            static System.Delegate GetWithSelfmonitoring_ZHandler ()
            {
                if (cb_withSelfmonitoring_Z == null)
                    cb_withSelfmonitoring_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithSelfmonitoring_Z);
                return cb_withSelfmonitoring_Z;
            }
            /// <summary>
            /// Java's boolean arrives as `p0` and is passed to the managed override.
            /// </summary>
            static IntPtr n_WithSelfmonitoring_Z (System.IntPtr jnienv, System.IntPtr native__this, bool p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithSelfmonitoring (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends one boolean to Java's `withSelfmonitoring` and wraps the returned `Builder`.
            /// </summary>
            [global::Android.Runtime.Register ("withSelfmonitoring", "(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithSelfmonitoring_ZHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithSelfmonitoring (bool p0)
            {
                const string __id = "withSelfmonitoring.(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withSendIntervalSec(int)`.
            /// </summary>
            static System.Delegate cb_withSendIntervalSec_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithSendIntervalSec`.
            /// </summary>
            static System.Delegate GetWithSendIntervalSec_IHandler ()
            {
                if (cb_withSendIntervalSec_I == null)
                    cb_withSendIntervalSec_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithSendIntervalSec_I);
                return cb_withSendIntervalSec_I;
            }
            /// <summary>
            /// Bridges Java's `withSendIntervalSec` to the managed override.
            /// </summary>
            static IntPtr n_WithSendIntervalSec_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithSendIntervalSec (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the interval to Java as is. For example, 30 reaches Java as 30, with no
            /// conversion to another unit.
            /// </summary>
            [global::Android.Runtime.Register ("withSendIntervalSec", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithSendIntervalSec_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithSendIntervalSec (int p0)
            {
                const string __id = "withSendIntervalSec.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withServerId(int)`.
            /// </summary>
            static System.Delegate cb_withServerId_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithServerId`.
            /// </summary>
            static System.Delegate GetWithServerId_IHandler ()
            {
                if (cb_withServerId_I == null)
                    cb_withServerId_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithServerId_I);
                return cb_withServerId_I;
            }
            /// <summary>
            /// Bridges Java's `withServerId` to the managed override, with the id arriving as `p0`.
            /// </summary>
            static IntPtr n_WithServerId_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithServerId (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes the id to Java's `withServerId(int)`. Any int value is forwarded.
            /// </summary>
            [global::Android.Runtime.Register ("withServerId", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithServerId_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithServerId (int p0)
            {
                const string __id = "withServerId.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withSessionSplitConfiguration`.
            /// </summary>
            static System.Delegate cb_withSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the `Register` attribute on `WithSessionSplitConfiguration`.
            /// </summary>
            static System.Delegate GetWithSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_Handler ()
            {
                if (cb_withSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_ == null)
                    cb_withSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_);
                return cb_withSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_;
            }
            /// <summary>
            /// Bridges a Java call to the managed override. The incoming reference stays owned by
            /// the JNI caller.
            /// </summary>
            static IntPtr n_WithSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithSessionSplitConfiguration (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes a `SessionSplitConfiguration` to the Java builder, following the same null
            /// handling and keep-alive rule as the other object setters.
            /// </summary>
            [global::Android.Runtime.Register ("withSessionSplitConfiguration", "(Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithSessionSplitConfiguration_Lcom_prisatix_android_agent_conf_SessionSplitConfiguration_Handler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithSessionSplitConfiguration (global::Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration p0)
            {
                const string __id = "withSessionSplitConfiguration.(Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for `withStatus`, whose parameter is the nested `Status` enum.
            /// </summary>
            static System.Delegate cb_withStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithStatus`.
            /// </summary>
            static System.Delegate GetWithStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_Handler ()
            {
                if (cb_withStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_ == null)
                    cb_withStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_);
                return cb_withStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_;
            }
            /// <summary>
            /// Wraps the incoming Java enum constant as a `Status` peer before handing it to the
            /// managed override.
            /// </summary>
            static IntPtr n_WithStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithStatus (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sets the status from a `Status` constant, for example
            /// `Builder.WithStatus(ServerConfiguration.Status.Error)`. The constant is passed to
            /// Java by its reference.
            /// </summary>
            [global::Android.Runtime.Register ("withStatus", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithStatus_Lcom_prisatix_android_agent_conf_ServerConfiguration_Status_Handler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithStatus (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status p0)
            {
                const string __id = "withStatus.(Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null `Status` is sent as a Java null rather than being rejected on the
                    // managed side.
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Delegate cache for `withSwitchServer(boolean)`.
            /// </summary>
            static System.Delegate cb_withSwitchServer_Z;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithSwitchServer`.
            /// </summary>
            static System.Delegate GetWithSwitchServer_ZHandler ()
            {
                if (cb_withSwitchServer_Z == null)
                    cb_withSwitchServer_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithSwitchServer_Z);
                return cb_withSwitchServer_Z;
            }
            /// <summary>
            /// Bridges Java's `withSwitchServer` to the managed override, with the flag arriving as
            /// `p0`.
            /// </summary>
            static IntPtr n_WithSwitchServer_Z (System.IntPtr jnienv, System.IntPtr native__this, bool p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithSwitchServer (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends one boolean to Java and wraps the returned `Builder` for chaining.
            /// </summary>
            [global::Android.Runtime.Register ("withSwitchServer", "(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithSwitchServer_ZHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithSwitchServer (bool p0)
            {
                const string __id = "withSwitchServer.(Z)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withTimestamp(long)`. The `_J` suffix follows the Java parameter
            /// list.
            /// </summary>
            static System.Delegate cb_withTimestamp_J;
#pragma warning disable 0169
            /// <summary>
            /// The cast must match `n_WithTimestamp_J`, which takes a 64-bit value after the JNI
            /// pointers.
            /// </summary>
            static System.Delegate GetWithTimestamp_JHandler ()
            {
                if (cb_withTimestamp_J == null)
                    cb_withTimestamp_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_WithTimestamp_J);
                return cb_withTimestamp_J;
            }
            /// <summary>
            /// Java's long arrives intact as `p0` and is passed to the managed override.
            /// </summary>
            static IntPtr n_WithTimestamp_J (System.IntPtr jnienv, System.IntPtr native__this, long p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithTimestamp (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends a 64-bit timestamp to Java. `JniArgumentValue(long)` keeps the full range, so
            /// no value is truncated on the way.
            /// </summary>
            [global::Android.Runtime.Register ("withTimestamp", "(J)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithTimestamp_JHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithTimestamp (long p0)
            {
                const string __id = "withTimestamp.(J)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withTrafficControlPercentage(int)`.
            /// </summary>
            static System.Delegate cb_withTrafficControlPercentage_I;
#pragma warning disable 0169
            /// <summary>
            /// Connector for `WithTrafficControlPercentage`.
            /// </summary>
            static System.Delegate GetWithTrafficControlPercentage_IHandler ()
            {
                if (cb_withTrafficControlPercentage_I == null)
                    cb_withTrafficControlPercentage_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithTrafficControlPercentage_I);
                return cb_withTrafficControlPercentage_I;
            }
            /// <summary>
            /// Bridges Java's `withTrafficControlPercentage` to the managed override.
            /// </summary>
            static IntPtr n_WithTrafficControlPercentage_I (System.IntPtr jnienv, System.IntPtr native__this, int p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithTrafficControlPercentage (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Sends the value to Java unchanged. For example, 150 or -5 is forwarded as is,
            /// because no clamp happens here.
            /// </summary>
            [global::Android.Runtime.Register ("withTrafficControlPercentage", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithTrafficControlPercentage_IHandler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithTrafficControlPercentage (int p0)
            {
                const string __id = "withTrafficControlPercentage.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (
                            _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle,
                            JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Delegate cache for `withVisitStoreVersion`, whose parameter type comes from the Java
            /// `data` package.
            /// </summary>
            static System.Delegate cb_withVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_;
#pragma warning disable 0169
            /// <summary>
            /// Connector named by the `Register` attribute on `WithVisitStoreVersion`.
            /// </summary>
            static System.Delegate GetWithVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_Handler ()
            {
                if (cb_withVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_ == null)
                    cb_withVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_);
                return cb_withVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_;
            }
            /// <summary>
            /// Bridges a Java call to the managed override, wrapping the incoming
            /// `VisitStoreVersion` without taking its reference.
            /// </summary>
            static IntPtr n_WithVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_ (System.IntPtr jnienv, System.IntPtr native__this, System.IntPtr native_p0)
            {
                global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.WithVisitStoreVersion (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// Passes a `VisitStoreVersion` to the Java builder. A null is sent as a Java null, and
            /// `p0` is kept alive until the call returns.
            /// </summary>
            [global::Android.Runtime.Register ("withVisitStoreVersion", "(Lcom/prisatix/android/agent/data/VisitStoreVersion;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;", "GetWithVisitStoreVersion_Lcom_prisatix_android_agent_data_VisitStoreVersion_Handler")]
            public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder WithVisitStoreVersion (global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion p0)
            {
                const string __id = "withVisitStoreVersion.(Lcom/prisatix/android/agent/data/VisitStoreVersion;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
        }

        /// <summary>
        /// Wraps the Java enum nested in `ServerConfiguration`. It is sealed and has an internal
        /// constructor, so the only instances come from Java through `Ok`, `Error`, `ValueOf` and
        /// `Values`.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/prisatix/android/agent/conf/ServerConfiguration$Status", DoNotGenerateAcw=true)]
        public sealed class Status : global::Java.Lang.Enum
        {
            /// <summary>
            /// Member table for the nested enum class. `Ok`, `Error`, `ValueOf` and `Values` all
            /// read through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ServerConfiguration$Status", typeof (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status));
            /// <summary>
            /// `new` hides the `class_ref` inherited from `Java.Lang.Enum`, so that lookups through
            /// this type use the `Status` class handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base enum wrapper this type's member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Class handle used for dispatch decisions on `Status` instances.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed type paired with `ThresholdClass` for `Status`.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java enum constant that already exists. Because the constructor is internal,
            /// outside code cannot make new constants.
            /// </summary>
            internal Status (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up a constant by its exact Java name. `ValueOf("OK")` yields the same Java
            /// constant as `Ok`, while `ValueOf("ok")` fails, because Java's `valueOf` matches
            /// names case-sensitively and throws `IllegalArgumentException` for an unknown name.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;", "")]
            public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status ValueOf (string p0)
            {
                // Makes a Java string as a local reference that this method must free itself.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    const string __id = "valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;";
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args[0] = new JniArgumentValue (native_p0);
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Always frees the string's local reference, even when `valueOf` throws, so
                    // that repeated calls do not fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Returns a new managed array on each call, holding the constants in the order Java's
            /// `values()` gives them. Editing the array changes nothing on the Java side.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;", "")]
            public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status[] Values ()
            {
                const string __id = "values.()[Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;";
                // `GetArray` copies the elements into a `Status[]`, and with `TransferLocalRef` it
                // releases the Java array reference once copied.
                return (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status));
            }

            /// <summary>
            /// Reads the Java static field `OK` on every access. The text after the dot in the key
            /// is the field's JNI type descriptor.
            /// </summary>
            [global::Android.Runtime.Register ("OK")]
            public static global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status Ok {
                get {
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status> (_members.StaticFields.GetObjectValue ("OK.Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the Java static field `ERROR` the same way as `Ok`, with a fresh JNI field
            /// read on each access.
            /// </summary>
            [global::Android.Runtime.Register ("ERROR")]
            public static global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status Error {
                get {
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration.Status> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/prisatix/android/agent/conf/ServerConfiguration$Status;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
