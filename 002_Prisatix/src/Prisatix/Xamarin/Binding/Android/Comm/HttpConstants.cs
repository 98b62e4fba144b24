/*
 * Reads and writes static fields of a Java class holding HTTP settings and a string constant. Each
 * property goes to the Java field through JNI on every get and set, so no value is held on the
 * managed side and changes made from either side are seen by the other. Object-valued setters turn
 * the managed value into a temporary local JNI reference, store it in the field and then delete
 * that reference. The instance constructor follows the same create-and-bind steps as the other
 * peers here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Javax.Net.Ssl;

namespace Prisatix.Xamarin.Binding.Android.Comm
{
    [Register("com/prisatix/android/agent/comm/HttpConstants", DoNotGenerateAcw = true)]
    public class HttpConstants : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/prisatix/android/agent/comm/HttpConstants", typeof(HttpConstants));

        /// <summary>
        /// A C# const is copied into calling code when it is compiled, so a changed value reaches
        /// callers only after they are rebuilt.
        /// </summary>
        [Register("MAKRO_NOW")]
        public const string MakroNow = "__tsNow__";

        [Register("bGHttps")]
        public static bool BGHttps
        {
            get
            {
                // Field ids pair the Java field name with its JNI type descriptor, so Z here
                // selects a boolean field.
                const string id = "bGHttps.Z";
                return _members.StaticFields.GetBooleanValue(id);
            }
            set
            {
                const string id = "bGHttps.Z";
                // Writes straight into the Java static field; every managed and Java reader sees
                // the new value at once.
                _members.StaticFields.SetValue(id, value);
            }
        }

        [Register("bGHttpsAnyCert")]
        public static bool BGHttpsAnyCert
        {
            get
            {
                const string id = "bGHttpsAnyCert.Z";
                return _members.StaticFields.GetBooleanValue(id);
            }
            set
            {
                const string id = "bGHttpsAnyCert.Z";
                _members.StaticFields.SetValue(id, value);
            }
        }

        [Register("customBeaconHeaders")]
        public static IDictionary CustomBeaconHeaders
        {
            get
            {
                const string id = "customBeaconHeaders.Ljava/util/Map;";
                JniObjectReference reference = _members.StaticFields.GetObjectValue(id);
                // TransferLocalRef lets the returned dictionary wrapper take over the local
                // reference produced by the field read.
                return global::Android.Runtime.JavaDictionary.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "customBeaconHeaders.Ljava/util/Map;";
                // The Java field keeps its own reference to the map after SetValue, so the local
                // handle made here only carries the value across the call.
                IntPtr handle = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    // The Invalid reference type only wraps the raw handle for the call; the
                    // handle stays a local reference owned by this setter.
                    _members.StaticFields.SetValue(id, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    // Runs even when SetValue throws, so every set releases its local reference
                    // instead of leaking a slot in the local reference table.
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        [Register("keyMgrs")]
        public static IList<IKeyManager> KeyMgrs
        {
            get
            {
                const string id = "keyMgrs.[Ljavax/net/ssl/KeyManager;";
                JniObjectReference reference = _members.StaticFields.GetObjectValue(id);
                // The array descriptor in the id, starting with [, must match the Java field's
                // array type, or the field lookup fails.
                return global::Android.Runtime.JavaArray<IKeyManager>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "keyMgrs.[Ljavax/net/ssl/KeyManager;";
                IntPtr handle = global::Android.Runtime.JavaArray<IKeyManager>.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(id, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        [Register("keyStore")]
        public static Java.Security.KeyStore KeyStore
        {
            get
            {
                const string id = "keyStore.Ljava/security/KeyStore;";
                JniObjectReference reference = _members.StaticFields.GetObjectValue(id);
                // GetObject returns a managed wrapper for the Java key store read from the field,
                // taking over the local reference.
                return GetObject<Java.Security.KeyStore>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "keyStore.Ljava/security/KeyStore;";
                // Converts the managed key store into a local JNI reference; like the other object
                // setters, it is deleted once the field has been written.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(id, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected HttpConstants(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe HttpConstants()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
