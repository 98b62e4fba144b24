/*
 * Lets C# code work with two Java types through JNI. LifecycleEvent is built in Java from an enum
 * value and a MeasurementPoint, and its three read-only properties ask the Java object for the
 * event type, sequence number and timestamp. ActivityEventType is a Java enum whose constants and
 * valueOf/values lookups are read from the Java side. Each class keeps a static _members table
 * that names its Java class, and every call goes through that table with JNI name-and-signature
 * strings. For each LifecycleEvent property, a static native callback and a lazily cached delegate
 * let Java calls on a managed subclass reach the overriding C# getter.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Prisatix.Android.Agent.Measurement;

namespace Com.Prisatix.Android.Lifecycle.Event
{
    /// <summary>
    /// The registered Java name ties this wrapper to an existing Java class, and DoNotGenerateAcw
    /// means no Java callable wrapper is produced for this type itself.
    /// </summary>
    [Register("com/prisatix/android/lifecycle/event/LifecycleEvent", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T extends java.lang.Enum<T>" })]
    public class LifecycleEvent : Java.Lang.Object
    {
        // Delegate caches, one per overridable getter; each stays null until the runtime first
        // asks for its handler, and is then reused.
        private static Delegate cb_getEventType;
        private static Delegate cb_getSequenceNumber;
        private static Delegate cb_getTimestamp;

        // Handle of the Java class reference held by _members.
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        // ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        // binds, which the runtime compares with an instance's actual type when choosing how to
        // dispatch Java calls.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        // Used when the runtime wraps an existing Java object; transfer says whether this wrapper
        // takes over the given reference and must release it.
        protected LifecycleEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // The signature lists the Java parameter types in the same order as args[0] and args[1]
        // below.
        [Register(".ctor", "(Ljava/lang/Enum;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "")]
        public unsafe LifecycleEvent(Java.Lang.Object lifecycleEventType, MeasurementPoint point) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this instance, as when the
            // runtime activates it for an object created on the Java side, so no second Java
            // object is built.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Makes a local JNI reference for the enum argument, or IntPtr.Zero for null, which
            // Java sees as null; the finally block deletes it on every path.
            IntPtr nativeEventType = JNIEnv.ToLocalJniHandle(lifecycleEventType);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeEventType);
                // A null point is passed to Java as null instead of being rejected in C#.
                args[1] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
                // StartCreateInstance allocates the Java object, using GetType() so a managed
                // subclass gets its matching Java type; the Java constructor has not run yet.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Enum;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", GetType(), args);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // any virtual call the constructor makes back into managed code already finds this
                // instance; the wrapper now owns the local reference.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Enum;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeEventType);
                // Keeps both argument wrappers from being collected, and their Java references
                // released, until the native calls that used their handles have returned.
                GC.KeepAlive(lifecycleEventType);
                GC.KeepAlive(point);
            }
        }

        // The runtime reaches this through the connector name in the Register attribute on
        // EventType; the delegate is built once and wrapped by JNINativeWrapper so a managed
        // exception is handed back to Java instead of crossing the native boundary unhandled.
        private static Delegate GetGetEventTypeHandler()
        {
            if (cb_getEventType == null)
            {
                cb_getEventType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEventType));
            }
            return cb_getEventType;
        }

        // Runs when Java calls getEventType on a managed subclass: it finds the managed instance
        // without taking ownership of Java's reference, reads the virtual EventType, and returns a
        // new local reference, or IntPtr.Zero for a null result.
        private static IntPtr n_GetEventType(IntPtr jnienv, IntPtr native__this)
        {
            LifecycleEvent self = Java.Lang.Object.GetObject<LifecycleEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.EventType);
        }

        public virtual unsafe Java.Lang.Object EventType
        {
            [Register("getEventType", "()Ljava/lang/Enum;", "GetGetEventTypeHandler")]
            get
            {
                // For a managed subclass the Java method is called non-virtually, so a base call
                // from an override reaches the Java implementation instead of looping back into
                // the override.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEventType.()Ljava/lang/Enum;", this, null);
                // TransferLocalRef lets the returned wrapper take and later free the local
                // reference; a Java null gives null.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetSequenceNumberHandler()
        {
            if (cb_getSequenceNumber == null)
            {
                cb_getSequenceNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetSequenceNumber));
            }
            return cb_getSequenceNumber;
        }

        // Same path as n_GetEventType, but an int result needs no reference handling.
        private static int n_GetSequenceNumber(IntPtr jnienv, IntPtr native__this)
        {
            LifecycleEvent self = Java.Lang.Object.GetObject<LifecycleEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.SequenceNumber;
        }

        public virtual unsafe int SequenceNumber
        {
            [Register("getSequenceNumber", "()I", "GetGetSequenceNumberHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getSequenceNumber.()I", this, null);
            }
        }

        private static Delegate GetGetTimestampHandler()
        {
            if (cb_getTimestamp == null)
            {
                cb_getTimestamp = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetTimestamp));
            }
            return cb_getTimestamp;
        }

        private static long n_GetTimestamp(IntPtr jnienv, IntPtr native__this)
        {
            LifecycleEvent self = Java.Lang.Object.GetObject<LifecycleEvent>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Timestamp;
        }

        public virtual unsafe long Timestamp
        {
            [Register("getTimestamp", "()J", "GetGetTimestampHandler")]
            get
            {
                // The Java long is returned as is; this wrapper applies no unit or epoch
                // conversion.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getTimestamp.()J", this, null);
            }
        }

        // Binds the Java class name to this managed type; every member above finds its Java method
        // or field through this table by name plus signature.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/event/LifecycleEvent", typeof(LifecycleEvent));
    }

    /// <summary>
    /// Sealed, with only an internal runtime constructor, so instances come only from Java.
    /// </summary>
    [Register("com/prisatix/android/lifecycle/event/ActivityEventType", DoNotGenerateAcw = true)]
    public sealed class ActivityEventType : Java.Lang.Enum
    {
        [Register("ON_CREATE")]
        public static ActivityEventType OnCreate
        {
            get
            {
                // Each read fetches the Java static field again and wraps the returned reference;
                // the getter keeps nothing between reads.
                JniObjectReference value = _members.StaticFields.GetObjectValue("ON_CREATE.Lcom/prisatix/android/lifecycle/event/ActivityEventType;");
                return Java.Lang.Object.GetObject<ActivityEventType>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ON_RESUME")]
        public static ActivityEventType OnResume
        {
            get
            {
                JniObjectReference value = _members.StaticFields.GetObjectValue("ON_RESUME.Lcom/prisatix/android/lifecycle/event/ActivityEventType;");
                return Java.Lang.Object.GetObject<ActivityEventType>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("ON_START")]
        public static ActivityEventType OnStart
        {
            get
            {
                JniObjectReference value = _members.StaticFields.GetObjectValue("ON_START.Lcom/prisatix/android/lifecycle/event/ActivityEventType;");
                return Java.Lang.Object.GetObject<ActivityEventType>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only the runtime uses this, to wrap enum references handed back by Java.
        /// </summary>
        internal ActivityEventType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Looks up a constant by its exact Java name through Java's valueOf, so "ON_START" yields
        /// the same constant as OnStart; under standard Java enum rules an unknown name throws
        /// IllegalArgumentException and a null name, passed as IntPtr.Zero, throws
        /// NullPointerException, both surfacing as Java exceptions in C#.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/lifecycle/event/ActivityEventType;", "")]
        public static unsafe ActivityEventType ValueOf(string p0)
        {
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/lifecycle/event/ActivityEventType;", args);
                return Java.Lang.Object.GetObject<ActivityEventType>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the string reference made above, even when valueOf throws.
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [Register("values", "()[Lcom/prisatix/android/lifecycle/event/ActivityEventType;", "")]
        public static unsafe ActivityEventType[] Values()
        {
            // Java's values() returns the constants in declaration order; GetArray turns that
            // array into a managed ActivityEventType[] and, with TransferLocalRef, releases the
            // Java array reference.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/prisatix/android/lifecycle/event/ActivityEventType;", null);
            return (ActivityEventType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(ActivityEventType));
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/event/ActivityEventType", typeof(ActivityEventType));
    }
}
