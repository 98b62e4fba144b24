/*
 * Wraps the Java SimpleClassNameGenerator, an IActionNameCustomizer whose single operation maps
 * one string to another by calling Java's customize. The no-argument constructor creates the Java
 * object. Customize sends a managed string across JNI and converts the Java result back. A native
 * callback with a cached delegate lets Java calls to customize reach a C# override in a subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle
{
    [Register("com/prisatix/android/lifecycle/SimpleClassNameGenerator", DoNotGenerateAcw = true)]
    public class SimpleClassNameGenerator : Java.Lang.Object, Com.Prisatix.Android.Useraction.IActionNameCustomizer
    {
        private static Delegate cb_customize_Ljava_lang_String_;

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

        protected SimpleClassNameGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// With no parameters the signature is "()V" and null is passed for the argument array.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SimpleClassNameGenerator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips building a Java object when the runtime has already attached one during
            // activation.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // The handle is set between StartCreateInstance and FinishCreateInstance so that the
            // Java constructor's callbacks find this instance.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetCustomize_Ljava_lang_String_Handler()
        {
            if (cb_customize_Ljava_lang_String_ == null)
            {
                cb_customize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_Customize_Ljava_lang_String_));
            }
            return cb_customize_Ljava_lang_String_;
        }

        /// <summary>
        /// Java's argument is read as a borrowed reference (DoNotTransfer); the managed result goes
        /// back as a new local reference, and a null result as IntPtr.Zero, which Java sees as
        /// null.
        /// </summary>
        private static IntPtr n_Customize_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            SimpleClassNameGenerator self = Java.Lang.Object.GetObject<SimpleClassNameGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Customize(name));
        }

        [Register("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler")]
        public virtual unsafe string Customize(string p0)
        {
            // A null p0 becomes IntPtr.Zero, so Java receives null; the local string reference is
            // freed in finally whether or not the call throws.
            IntPtr nativeName = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("customize.(Ljava/lang/String;)Ljava/lang/String;", this, args);
                // GetString takes over and releases the returned local reference; a Java null
                // comes back as a C# null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type for the constructor and customize
        /// lookups.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/SimpleClassNameGenerator", typeof(SimpleClassNameGenerator));
    }
}
