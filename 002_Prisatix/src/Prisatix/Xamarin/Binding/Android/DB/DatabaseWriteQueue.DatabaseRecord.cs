/*
 * Exposes the nested Java type DatabaseWriteQueue$DatabaseRecord to managed code as a peer object
 * whose properties read and write the Java instance fields directly through JNI. No value is kept
 * on the managed side. Each property finds its field through the shared static _members table,
 * using the field name plus its JNI type code: "I" for int, "J" for long, and object descriptors
 * for String and Session. String and Session setters make a temporary local JNI reference, store
 * it in the field and delete it in finally. The public constructor creates the Java object through
 * its six-argument constructor and binds this wrapper to it.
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
    public partial class DatabaseWriteQueue
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']"
        [global::Android.Runtime.Register ("com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord", DoNotGenerateAcw = true)]
        public class DatabaseRecord : global::Java.Lang.Object
        {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='eventId']"
            [Register ("eventId")]
            public int EventId {
                get {
                    // Reads the Java int field on every access, so a change made on the Java side
                    // is seen at once; "eventId.I" pairs the field name with JNI type code I
                    // (int).
                    return _members.InstanceFields.GetInt32Value ("eventId.I", this);
                }
                set {
                    // Writes straight into the Java object, with no managed copy to keep in sync.
                    _members.InstanceFields.SetValue ("eventId.I", this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='eventStart']"
            [Register ("eventStart")]
            public long EventStart {
                get {
                    // JNI code J is a 64-bit Java long, which is why the Int64 accessor is used; a
                    // mismatched code would make the field lookup fail.
                    return _members.InstanceFields.GetInt64Value ("eventStart.J", this);
                }
                set {
                    _members.InstanceFields.SetValue ("eventStart.J", this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='sOa']"
            [Register ("sOa")]
            public string SOa {
                get {
                    // The field read returns a local reference; TransferLocalRef hands it to
                    // GetString, which converts the java.lang.String to a .NET string and releases
                    // that reference.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sOa.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // NewString creates a new java.lang.String and a local reference to it; once
                    // the field holds the string, Java keeps it reachable, so the local reference
                    // can be dropped.
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("sOa.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        // Deleting in finally frees the slot in the limited JNI local-reference
                        // table even when SetValue throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='sObvc']"
            [Register ("sObvc")]
            public string SObvc {
                get {
                    // Same pattern as SOa: the field is read fresh each time and the local
                    // reference is released by the conversion.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("sObvc.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("sObvc.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='serverId']"
            [Register ("serverId")]
            public int ServerId {
                get {
                    // Another direct int field read, like EventId.
                    return _members.InstanceFields.GetInt32Value ("serverId.I", this);
                }
                set {
                    _members.InstanceFields.SetValue ("serverId.I", this, value);
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/field[@name='session']"
            [Register ("session")]
            public global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
                get {
                    // GetObject returns a managed Session peer for the Java object held in the
                    // field, taking ownership of the local reference the read produced.
                    return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.InstanceFields.GetObjectValue ("session.Lcom/prisatix/android/agent/data/Session;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Creates a new local reference to the Java object behind value; the cast
                    // requires value to be a bound Java object.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject)value);
                    try {
                        _members.InstanceFields.SetValue ("session.Lcom/prisatix/android/agent/data/Session;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Per-type JNI lookup table keyed by the Java class name; every field access and the
            /// constructor in this class go through it, so the name must match the Register
            /// attribute.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord", typeof (DatabaseRecord));

            internal static new IntPtr class_ref {
                get {
                    // JNI class handle of the bound Java class; declared new to hide the base
                    // class's class_ref.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                // Tells the base Java.Lang.Object code to use this class's field and method table.
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // ThresholdClass and ThresholdType mark the Java class and managed type this
                // wrapper binds, so the base code can tell an instance of exactly this type from a
                // managed subclass.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // This constructor is declared with "protected" visibility in C# in order to hide it from the developer, while still allowing subclasses to forward JNI constructor chains.
            protected DatabaseRecord (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DatabaseWriteQueue.DatabaseRecord']/constructor[@name='DatabaseWriteQueue.DatabaseRecord' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.prisatix.android.agent.data.Session'] and parameter[4][@type='int'] and parameter[5][@type='long'] and parameter[6][@type='int']]"
            [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IJI)V", "")]
            public unsafe DatabaseRecord (string p0, string p1, global::Prisatix.Xamarin.Binding.Android.Data.Session p2, int p3, long p4, int p5)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle means a Java object is already bound to this wrapper, so
                // creating another here would leave it orphaned; the constructor returns early
                // instead.
                if (Handle != IntPtr.Zero)
                    return;

                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // Six slots in the same order as the Java signature: String, String, Session,
                    // int, long, int.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    // A null Session is passed to Java as a null reference.
                    __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    __args [3] = new JniArgumentValue (p3);
                    __args [4] = new JniArgumentValue (p4);
                    __args [5] = new JniArgumentValue (p5);
                    // Passing GetType() rather than the fixed type lets a managed subclass be
                    // matched to its own Java class.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IJI)V", GetType (), __args);
                    // The wrapper is bound to the new Java object before FinishCreateInstance runs
                    // the Java constructor, so callbacks made during construction can find this
                    // peer.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;IJI)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    // Keeps p2's wrapper alive until here, because only its raw handle was placed
                    // in __args and collecting the wrapper early could invalidate it.
                    global::System.GC.KeepAlive (p2);
                }
            }

        }
    }
}
