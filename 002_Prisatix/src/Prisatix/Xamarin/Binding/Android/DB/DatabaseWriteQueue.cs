/*
 * Wraps the Java DatabaseWriteQueue, a java.lang.Thread subclass, so managed code can get its
 * shared instance, hand it DatabaseRecord objects, flush it and stop it. Each member forwards
 * through the static _members table to the Java method of the same name; no queue state is kept in
 * managed code. The class is sealed and its only constructor is internal, so code outside this
 * assembly gets instances from Instance. Records are built with the nested DatabaseRecord wrapper
 * and passed to Accept.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Data;
using Java.Interop;
using Java.Lang;

namespace Prisatix.Xamarin.Binding.Android.DB
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/db/DatabaseWriteQueue", DoNotGenerateAcw=true)]
    public sealed partial class DatabaseWriteQueue : global::Java.Lang.Thread {
        /// <summary>
        /// JNI lookup table for the Java class; Instance, Accept, FlushQueue and StopThread all
        /// resolve their methods through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/DatabaseWriteQueue", typeof (DatabaseWriteQueue));

        internal static new IntPtr class_ref {
            get {
                // JNI class handle; new hides the Thread base class's class_ref.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points the base peer logic at this class's method table instead of Thread's.
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Together with ThresholdType, identifies the exact Java class and managed type this
            // wrapper binds.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // This constructor is declared with "internal" visibility in C# in order to hide it from the developer.
        internal DatabaseWriteQueue (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue']/method[@name='getInstance' and count(parameter)=0]"
        public unsafe static global::Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue Instance {
            [global::Android.Runtime.Register ("getInstance", "()Lcom/prisatix/android/agent/db/DatabaseWriteQueue;", "")]
            get {
                const string __id = "getInstance.()Lcom/prisatix/android/agent/db/DatabaseWriteQueue;";
			try { 
				// Calls the static Java getInstance on every read; whether the same Java object
				// comes back each time is up to the Java side, and GetObject takes ownership of
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.db.DatabaseWriteQueue.DatabaseRecord']]"
        [global::Android.Runtime.Register ("accept", "(Lcom/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord;)V", "")]
        public unsafe void Accept (global::Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue.DatabaseRecord p0)
        {
            // The id pairs the method name with its JNI signature; $ separates the outer class
            // from the nested DatabaseRecord class.
            const string __id = "accept.(Lcom/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null record is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Because the class is sealed, no managed subclass can override accept, so the
                // call goes straight to the Java method without a subclass check.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the record's wrapper alive until the call returns, since only its raw
                // handle was passed.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue']/method[@name='flushQueue' and count(parameter)=0]"
        [global::Android.Runtime.Register ("flushQueue", "()V", "")]
        public unsafe void FlushQueue ()
        {
            const string __id = "flushQueue.()V";
            try {
                // No parameters, so null is passed instead of an argument array.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue']/method[@name='stopThread' and count(parameter)=0]"
        [global::Android.Runtime.Register ("stopThread", "()V", "")]
        public unsafe void StopThread ()
        {
            const string __id = "stopThread.()V";
            try {
                // Forwards to the Java stopThread method on this same Java object.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
            } finally {
            }
        }

    }
}
