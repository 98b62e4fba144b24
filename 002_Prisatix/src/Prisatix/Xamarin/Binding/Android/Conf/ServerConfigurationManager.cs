/*
 * Exposes a Java server-configuration manager to .NET by forwarding each managed call across JNI
 * and wrapping the results as managed peers. The public constructor and the virtual methods turn
 * strings and dictionaries into JNI local references. They then invoke the Java method by its
 * exact signature through the shared _members table and release those references in finally
 * blocks. The static n_ methods handle the other direction: when Java calls into a managed
 * subclass, the runtime gets a delegate from the matching Get...Handler, which resolves the
 * managed objects and calls the virtual method. Every Java lookup goes through the one static
 * _members instance.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
    /// <summary>
    /// Maps this class to the Java type name. DoNotGenerateAcw = true means no Android callable
    /// wrapper is produced for this class itself, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/prisatix/android/agent/conf/ServerConfigurationManager", DoNotGenerateAcw = true)]
    public class ServerConfigurationManager : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParser
    {
        /// <summary>
        /// Hides the base class_ref and returns the handle of the Java class that _members resolved
        /// from the registered type name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member table, so method and
        /// constructor lookups resolve against this Java class and not java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares this Java class against the instance's real type. That tells it
        /// when a managed subclass is involved and a call must go non-virtually to this class's
        /// Java implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. An instance whose GetType() differs from this
        /// type is a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor the runtime uses to wrap an existing Java reference. transfer
        /// says whether this wrapper takes over that reference or only borrows it.
        /// </summary>
        protected ServerConfigurationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ServerConfigurationManager(string p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This JNI signature must match the Java constructor, which takes one String and
            // returns void, or the lookup fails.
            const string __id = "(Ljava/lang/String;)V";

            // A nonzero Handle means the Java side already created this object and bound it, so
            // making a second Java instance would orphan one of them.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Arguments live on the stack only for the duration of the call, which is why the
                // method is unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Passing GetType() lets a managed subclass get an instance of its own Java class.
                // The handle is bound through SetHandle before FinishCreateInstance completes
                // construction, so callbacks during construction can find this managed object.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // The temporary Java string is released even if construction throws. If the Java
                // object kept the string, it holds its own reference.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of fromJSON. It stays null until the runtime
        /// first asks for the handler.
        /// </summary>
        static Delegate cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on FromJSON. The runtime calls it when binding native
        /// methods for a Java subclass, and it builds the marshalling delegate once and reuses it.
        /// </summary>
        static Delegate GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler()
        {
            if (cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ == null)
                cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_);
            return cb_fromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls fromJSON on a managed subclass. Arguments use DoNotTransfer
        /// because Java still owns those references.
        /// </summary>
        static IntPtr n_FromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual method, so a managed override runs instead of looping back
            // to Java.
            var __ret = __this.FromJSON(p0, p1);
            // The result becomes a fresh local reference that Java owns after return; a null
            // result becomes a null reference.
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        [Register("fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration FromJSON(global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, string p1)
        {
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null configuration is passed to Java as a null reference, not rejected here.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // The key is name plus JNI signature. When this object is a managed subclass, the
                // call is made non-virtually so an override calling base does not recurse.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("fromJSON.(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
                // TransferLocalRef makes the wrapper take over and free the returned local
                // reference; a null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                // Keeps p0 reachable until the Java call returns, so its finalizer cannot release
                // the handle that was passed in.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of fromMap, built on first request.
        /// </summary>
        static Delegate cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
#pragma warning disable 0169
        static Delegate GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler()
        {
            if (cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ == null)
                cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_);
            return cb_fromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_;
        }

        static IntPtr n_FromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java map as a string-to-string dictionary without taking
            // ownership of Java's reference.
            global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode>(native_p1, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.FromMap(p0, p1);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        [Register("fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration FromMap(global::System.Collections.Generic.IDictionary<string, string> p0, global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode p1)
        {
            // Converts the managed dictionary into a Java map local reference, which is released
            // in the finally block below.
            IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null agent mode is forwarded to Java as a null reference.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("fromMap.(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Both arguments stay reachable until the Java call has finished using their
                // handles.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of fromMemory, built on first request.
        /// </summary>
        static Delegate cb_fromMemory_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetFromMemory_Ljava_lang_String_Handler()
        {
            if (cb_fromMemory_Ljava_lang_String_ == null)
                cb_fromMemory_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_FromMemory_Ljava_lang_String_);
            return cb_fromMemory_Ljava_lang_String_;
        }

        static IntPtr n_FromMemory_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied into a managed string; Java keeps ownership of the
            // original reference.
            string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.FromMemory(p0);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        [Register("fromMemory", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMemory_Ljava_lang_String_Handler")]
        public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration FromMemory(string p0)
        {
            // The stored text becomes a temporary Java string that is deleted in finally whatever
            // the call does.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("fromMemory.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of generateStorableConfiguration, built on
        /// first request.
        /// </summary>
        static Delegate cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
        static Delegate GetGenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler()
        {
            if (cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
                cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
            return cb_generateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
        }

        static IntPtr n_GenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.GenerateStorableConfiguration(p0);
            // The managed string result is turned into a new Java string reference for the caller;
            // null gives a null reference.
            return JNIEnv.NewString(__ret);
        }
#pragma warning restore 0169

        [Register("generateStorableConfiguration", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)Ljava/lang/String;", "GetGenerateStorableConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
        public virtual unsafe string GenerateStorableConfiguration(global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
        {
            // No temporary reference is created here, so the finally block exists only to keep p0
            // alive across the call.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("generateStorableConfiguration.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)Ljava/lang/String;", this, __args);
                // Reads the returned Java string into managed text and frees the local reference;
                // a null Java result gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Single member table for the Java class, shared by every instance and static callback.
        /// The class name must match the Register attribute, or handle and method lookups resolve
        /// against the wrong type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/conf/ServerConfigurationManager", typeof(ServerConfigurationManager));

    }
}
