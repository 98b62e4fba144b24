/*
 * Exposes a Java enum from the agent's conf package to managed code as a sealed class deriving
 * from Java.Lang.Enum. Every member goes through the one JniPeerMembers instance bound to the Java
 * class: static field reads for the three constants, static calls for lookup, casting and listing,
 * and an instance call for the numeric value. Each Java object returned by these calls is wrapped
 * with its local reference handed over to the wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
    [Register ("com/prisatix/android/agent/conf/DataCollectionLevel", DoNotGenerateAcw = true)]
    public sealed class DataCollectionLevel : Java.Lang.Enum
    {
        /// <summary>
        /// Shared by every member below; it resolves field and method ids against this Java class
        /// and maps it to this managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/DataCollectionLevel", typeof (DataCollectionLevel));

        [Register ("OFF")]
        public static DataCollectionLevel Off {
            get {
                // The id joins the Java field name with its JNI type signature, separated by a
                // dot. Each read performs a new static field lookup.
                const string __id = "OFF.Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef gives the returned local reference to the wrapper, so it is not
                // released here.
                return Java.Lang.Object.GetObject<DataCollectionLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("PERFORMANCE")]
        public static DataCollectionLevel Performance {
            get {
                const string __id = "PERFORMANCE.Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DataCollectionLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("USER_BEHAVIOR")]
        public static DataCollectionLevel UserBehavior {
            get {
                const string __id = "USER_BEHAVIOR.Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return Java.Lang.Object.GetObject<DataCollectionLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw handle of the Java class, read from the same peer members as ThresholdClass below.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            // ThresholdClass and ThresholdType both report this binding's own Java class and
            // managed type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Takes an existing Java reference; transfer says whether the new wrapper takes ownership
        /// of it.
        /// </summary>
        internal DataCollectionLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe int JavaScriptValue {
            [Register ("getJavaScriptValue", "()I", "")]
            get {
                const string __id = "getJavaScriptValue.()I";
                // Invokes the no-argument Java getter on this object's Java instance and returns
                // its int result.
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
        }

        [Register ("castJavaScriptValue", "(I)Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
        public static unsafe DataCollectionLevel CastJavaScriptValue (int p0)
        {
            const string __id = "castJavaScriptValue.(I)Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
            // A one-slot argument buffer on the stack, valid only for the duration of this call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return Java.Lang.Object.GetObject<DataCollectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
        public static unsafe DataCollectionLevel ValueOf (string p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
            // Creates a Java string local reference from p0. The finally block deletes it whether
            // the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return Java.Lang.Object.GetObject<DataCollectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        [Register ("values", "()[Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
        public static unsafe DataCollectionLevel[] Values ()
        {
            const string __id = "values.()[Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray converts the returned Java array into a managed array of wrappers, taking
            // over the array's local reference.
            return (DataCollectionLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (DataCollectionLevel));
        }
    }
}
