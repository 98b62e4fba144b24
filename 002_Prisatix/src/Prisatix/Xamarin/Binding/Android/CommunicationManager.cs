/*
 * A managed C# wrapper for the Java class com/prisatix/android/agent/CommunicationManager,
 * exposing its protected dao field and three overridable void methods. All Java access goes
 * through the one static _members table, which looks up fields and methods by "name.signature"
 * strings. Each virtual method has three parts: a static n_ callback, a cached delegate, and a
 * handler getter named in its Register attribute, so a call made from Java can reach a C#
 * override. The nested WriteLock wrapper repeats the pattern for a single boolean method.
 * Instances are only built around an existing Java reference.
 */
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.DB;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android
{
    [Register("com/prisatix/android/agent/CommunicationManager", DoNotGenerateAcw = true)]
    public class CommunicationManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Static member table shared by all instances and keyed by the JNI class name. If this
        /// string stops matching the Java class, every field and method lookup fails at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/CommunicationManager", typeof(CommunicationManager));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/field[@name='dao']"
        [Register("dao")]
        protected DataAccessObject Dao
        {
            get
            {
                // GetObjectValue returns a local reference. TransferLocalRef gives that reference
                // to GetObject, which takes ownership of it instead of leaving it to be freed
                // here.
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject>(_members.InstanceFields.GetObjectValue("dao.Lcom/prisatix/android/agent/db/DataAccessObject;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Makes a new local reference for value, which SetValue below stores into the Java
                // field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("dao.Lcom/prisatix/android/agent/db/DataAccessObject;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // The local reference is deleted in finally, so it is freed even if SetValue
                    // throws. The Java field keeps its own reference to the object, not this local
                    // one.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        internal static IntPtr class_ref
        {
            // Handle of the Java class held by the shared member table; the same handle
            // ThresholdClass returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Together with ThresholdType, this tells the base Java.Lang.Object which Java class
            // and managed type mark this wrapper's dispatch boundary.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
        /// javaReference or only borrows it.
        /// </summary>
        protected CommunicationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-C# route into FlushEvents; it is built lazily by
        /// GetFlushEventsHandler.
        /// </summary>
        static Delegate cb_flushEvents;

        static Delegate GetFlushEventsHandler()
        {
            // Built on the first request and cached; later calls return the same delegate
            // instance.
            if (cb_flushEvents == null)
                cb_flushEvents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_FlushEvents));
            return cb_flushEvents;
        }

        static void n_FlushEvents(IntPtr jnienv, IntPtr native__this)
        {
            // Entry point for calls from Java. It finds or creates the managed wrapper for
            // native__this without taking ownership of the caller's reference, then makes a
            // virtual call so that any C# override of FlushEvents runs.
            global::Java.Lang.Object.GetObject<CommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FlushEvents();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='flushEvents' and count(parameter)=0]"
        [Register("flushEvents", "()V", "GetFlushEventsHandler")]
        protected virtual unsafe void FlushEvents()
        {
            // Calls the Java flushEvents with no arguments, resolved through the "name.signature"
            // key.
            _members.InstanceMethods.InvokeVirtualVoidMethod("flushEvents.()V", this, null);
        }

        static Delegate cb_shutdown_J;

        static Delegate GetShutdown_JHandler()
        {
            if (cb_shutdown_J == null)
                cb_shutdown_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_Shutdown_J));
            return cb_shutdown_J;
        }

        static void n_Shutdown_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            // p0 is passed on unchanged to the managed Shutdown as a Java long.
            global::Java.Lang.Object.GetObject<CommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shutdown(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("shutdown", "(J)V", "GetShutdown_JHandler")]
        protected virtual unsafe void Shutdown(long p0)
        {
            // One-slot argument buffer on the stack. It only lives for this call, which is enough
            // because the Java invocation below returns before the method exits.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A C# long maps to the JNI 'J' type named in the "(J)V" signature.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("shutdown.(J)V", this, __args);
        }

        static Delegate cb_stopTimerLoop;

        static Delegate GetStopTimerLoopHandler()
        {
            if (cb_stopTimerLoop == null)
                cb_stopTimerLoop = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_StopTimerLoop));
            return cb_stopTimerLoop;
        }

        static void n_StopTimerLoop(IntPtr jnienv, IntPtr native__this)
        {
            // Same route as n_FlushEvents: the reference is borrowed, not owned, and the virtual
            // StopTimerLoop is called.
            global::Java.Lang.Object.GetObject<CommunicationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopTimerLoop();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='stopTimerLoop' and count(parameter)=0]"
        [Register("stopTimerLoop", "()V", "GetStopTimerLoopHandler")]
        protected virtual unsafe void StopTimerLoop()
        {
            // Calls the Java stopTimerLoop with no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stopTimerLoop.()V", this, null);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager.WriteLock']"
        [Register("com/prisatix/android/agent/CommunicationManager$WriteLock", DoNotGenerateAcw = true)]
        protected internal class WriteLock : global::Java.Lang.Object
        {
            /// <summary>
            /// WriteLock's own member table, keyed by the nested-class JNI name, which uses '$'
            /// between the outer and inner class names.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/CommunicationManager$WriteLock", typeof(WriteLock));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java WriteLock; ownership follows transfer, as in the outer class.
            /// </summary>
            protected WriteLock(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static Delegate cb_available;

            static Delegate GetAvailableHandler()
            {
                // Built once and cached; it marshals a Java boolean return through
                // _JniMarshal_PP_Z.
                if (cb_available == null)
                    cb_available = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_Available));
                return cb_available;
            }

            static bool n_Available(IntPtr jnienv, IntPtr native__this)
            {
                // Borrows the Java reference, calls the possibly overridden Available, and returns
                // its result to Java as a boolean.
                return global::Java.Lang.Object.GetObject<WriteLock>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Available();
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager.WriteLock']/method[@name='available' and count(parameter)=0]"
            [Register("available", "()Z", "GetAvailableHandler")]
            public virtual unsafe bool Available()
            {
                // Calls the Java available() method, whose "()Z" signature returns a boolean, and
                // passes that value back unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("available.()Z", this, null);
            }
        }
    }
}
