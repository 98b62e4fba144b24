/*
 * Wraps a Java rage-tap detection API for .NET on Android. RageTap reads a Java object's first
 * tap, last tap and tap count through JNI calls, and the listener types carry onRageTap callbacks
 * across the boundary in both directions. When Java calls onRageTap on a .NET-backed listener, the
 * static n_ callback finds the managed peers and calls IRageTapListenerImplementor. That class
 * raises its Handler with a RageTapEventArgs holding the three arguments. When .NET holds a
 * Java-implemented listener, IRageTapListenerInvoker looks up the Java method once and calls it
 * with the arguments packed into a JValue buffer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Detection
{
    /// <summary>
    /// Holds the three onRageTap arguments, built fresh by IRageTapListenerImplementor.OnRageTap
    /// for each callback; the properties return them unchanged, null included.
    /// </summary>
    public class RageTapEventArgs : EventArgs
    {
        global::Prisatix.Xamarin.Binding.Android.Data.Session p0;
        RageTap p1;
        bool p2;

        public RageTapEventArgs(global::Prisatix.Xamarin.Binding.Android.Data.Session p0, RageTap p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public global::Prisatix.Xamarin.Binding.Android.Data.Session P0
        {
            get { return p0; }
        }
        public RageTap P1
        {
            get { return p1; }
        }
        public bool P2
        {
            get { return p2; }
        }
    }

    /// <summary>
    /// DoNotGenerateAcw means no Java class is produced for this type; it only wraps an existing
    /// Java object that implements RageTapListener.
    /// </summary>
    [Register("com/prisatix/android/ragetap/detection/RageTapListener", DoNotGenerateAcw=true)]
    internal class IRageTapListenerInvoker : Java.Lang.Object, IRageTapListener
    {
        /// <summary>
        /// Peer-member table keyed by the Java interface name; java_class_ref reads the interface
        /// class handle from it, and Validate uses that handle for its instance check.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/ragetap/detection/RageTapListener", typeof (IRageTapListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the wrapped object's concrete Java class captured in the constructor, not the
        /// interface class held by _members.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, created in the constructor and
        /// released in Dispose; OnRageTap resolves its method id against it.
        /// </summary>
        IntPtr class_ref;

        public static IRageTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRageTapListener> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement
        /// RageTapListener throws InvalidCastException naming both types instead of producing a
        /// peer.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.ragetap.detection.RageTapListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference and zeroes it, so a second Dispose call skips
        /// DeleteGlobalRef.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IRageTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that lives only for the current JNI frame,
            // so it is promoted to a global one that stays valid for later OnRageTap calls, and
            // then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }


        /// <summary>
        /// Cached delegate for calls from Java into .NET, created on first request by the handler
        /// getter below and reused afterwards.
        /// </summary>
        static Delegate cb_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z;
#pragma warning disable 0169
        static Delegate GetOnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_ZHandler ()
        {
            if (cb_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z == null)
                cb_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z);
            return cb_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z;
        }

        /// <summary>
        /// Java calls this entry point. Each incoming handle is wrapped with DoNotTransfer, so the
        /// managed peers do not take ownership of the caller's references. The call is then
        /// forwarded to the listener's OnRageTap, with p2 passed through as a plain bool.
        /// </summary>
        static void n_OnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Prisatix.Android.Ragetap.Detection.RageTap p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTap> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnRageTap (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method id cached per instance; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z;
        public unsafe void OnRageTap (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2)
        {
            // The descriptor (Session, RageTap, boolean) returning void must match the Java method
            // exactly, or the lookup fails.
            if (id_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z == IntPtr.Zero)
                id_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z = JNIEnv.GetMethodID (class_ref, "onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V");
            JValue* __args = stackalloc JValue [3];
            // A null managed argument is sent to Java as a null reference (IntPtr.Zero).
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_Z, __args);
        }

    }

    /// <summary>
    /// Java-side class paired with this .NET object; onRageTap calls made on the Java instance are
    /// forwarded here so .NET handlers can observe rage taps.
    /// </summary>
    [Register ("mono/com/prisatix/android/ragetap/detection/RageTapListenerImplementor")]
    internal sealed class IRageTapListenerImplementor : Java.Lang.Object, global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener
    {

        /// <summary>
        /// Passed as the sender of every Handler invocation; fixed at construction.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance builds the Java object with its no-argument constructor and the base
        /// takes over that local reference. FinishCreateInstance then completes construction once
        /// the managed peer is attached.
        /// </summary>
        public IRageTapListenerImplementor (object sender)
            : base (
                JNIEnv.StartCreateInstance ("mono/com/prisatix/android/ragetap/detection/RageTapListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public EventHandler<RageTapEventArgs> Handler;

        public void OnRageTap (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2)
        {
            // Copying Handler to a local means a removal between the null check and the call
            // cannot cause a NullReferenceException; with no handler the callback is dropped.
            var __h = Handler;
            if (__h != null)
                __h (sender, new RageTapEventArgs (p0, p1, p2));
        }

        /// <summary>
        /// True when no handler is attached, so callers can tell whether the implementor still has
        /// anyone to notify.
        /// </summary>
        internal static bool __IsEmpty (IRageTapListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Wraps an existing Java RageTap class; each property calls the matching Java getter through
    /// the shared _members table.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTap", DoNotGenerateAcw=true)]
    public class RageTap : global::Java.Lang.Object {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/ragetap/detection/RageTap", typeof (RageTap));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object from a handle without running any Java constructor.
        /// </summary>
        protected RageTap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;I)V", "")]
        public unsafe RageTap (global::Com.Prisatix.Android.Ragetap.Detection.TapData p0, global::Com.Prisatix.Android.Ragetap.Detection.TapData p1, int p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java instance is already attached to this peer, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                // Passing GetType() lets a .NET subclass get its own Java class instantiated.
                // SetHandle ties the new local reference to this object before
                // FinishCreateInstance runs the constructor with the two TapData handles and p2.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;I)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;I)V", this, __args);
            } finally {
                // Keeps p0 and p1 from being collected, and their handles from being freed, until
                // the Java constructor has used them.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_getFirstTap;
        /// <summary>
        /// Calls getFirstTap virtually, so a Java override is honoured. The returned local
        /// reference goes to GetObject with TransferLocalRef, so the wrapper owns and releases it;
        /// a null Java result gives null.
        /// </summary>
        public unsafe virtual global::Com.Prisatix.Android.Ragetap.Detection.TapData FirstTap {
            [global::Android.Runtime.Register ("getFirstTap", "()Lcom/prisatix/android/ragetap/detection/TapData;", "GetGetFirstTapHandler")]
            get {
                const string __id = "getFirstTap.()Lcom/prisatix/android/ragetap/detection/TapData;";
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetFirstTapHandler ()
        {
            if (cb_getFirstTap == null)
                cb_getFirstTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstTap);
            return cb_getFirstTap;
        }

        /// <summary>
        /// Used when Java calls getFirstTap on a .NET subclass. It reads the managed property and
        /// returns a new local reference, or zero for null.
        /// </summary>
        static IntPtr n_GetFirstTap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Ragetap.Detection.RageTap __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.FirstTap);
        }
#pragma warning restore 0169

        static Delegate cb_getLastTap;
        /// <summary>
        /// Same pattern as FirstTap, calling getLastTap and taking ownership of the returned local
        /// reference.
        /// </summary>
        public unsafe virtual global::Com.Prisatix.Android.Ragetap.Detection.TapData LastTap {
            [global::Android.Runtime.Register ("getLastTap", "()Lcom/prisatix/android/ragetap/detection/TapData;", "GetGetLastTapHandler")]
            get {
                const string __id = "getLastTap.()Lcom/prisatix/android/ragetap/detection/TapData;";
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetLastTapHandler ()
        {
            if (cb_getLastTap == null)
                cb_getLastTap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastTap);
            return cb_getLastTap;
        }

        /// <summary>
        /// Mirror of n_GetFirstTap for getLastTap: returns a local reference to the managed
        /// LastTap, or zero for null.
        /// </summary>
        static IntPtr n_GetLastTap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Ragetap.Detection.RageTap __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastTap);
        }
#pragma warning restore 0169

        static Delegate cb_getNumOfTaps;
        /// <summary>
        /// Returns the int from getNumOfTaps directly; no handle ownership is involved.
        /// </summary>
        public unsafe virtual int NumOfTaps {
            [global::Android.Runtime.Register ("getNumOfTaps", "()I", "GetGetNumOfTapsHandler")]
            get {
                const string __id = "getNumOfTaps.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

#pragma warning disable 0169
        static Delegate GetGetNumOfTapsHandler ()
        {
            if (cb_getNumOfTaps == null)
                cb_getNumOfTaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumOfTaps);
            return cb_getNumOfTaps;
        }

        /// <summary>
        /// Used when Java calls getNumOfTaps on a .NET subclass; returns the managed NumOfTaps
        /// value unchanged.
        /// </summary>
        static int n_GetNumOfTaps (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Ragetap.Detection.RageTap __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.NumOfTaps;
        }
#pragma warning restore 0169

	}
}
