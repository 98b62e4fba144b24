/*
 * Wraps a Java cookie-handling class so managed code can construct it and call its four void
 * methods, and so calls that start in Java can reach managed overrides. Managed-to-Java calls go
 * through the static _members table, which finds each Java method by a "name.(signature)" key and
 * invokes it virtually on this object's handle. Java-to-managed calls enter through the static n_*
 * methods, which the third argument of each Register attribute reaches through a Get*Handler
 * method that builds a delegate once and caches it in a cb_* field. Each n_* method turns raw JNI
 * handles into managed peers and then calls the public virtual method, so a managed override
 * receives calls that start in Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;

namespace Com.Prisatix.Android.Agent.Cookie
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this exact
    /// type, because the named Java class already exists; the JNI name here must match the one
    /// given to _members.
    /// </summary>
    [global::Android.Runtime.Register("com/prisatix/android/agent/cookie/CookieHandler", DoNotGenerateAcw = true)]
    public class CookieHandler : global::Java.Lang.Object
    {
        /// <summary>
        /// Cached callback delegates, one per Java-overridable method, each null until its
        /// Get*Handler first runs; holding them in static fields keeps them reachable for as long
        /// as Java may call through them.
        /// </summary>
        static Delegate? cb_onAgentStart_Landroid_content_Context_;
        static Delegate? cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
        static Delegate? cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_;
        static Delegate? cb_restoreCookies;

        /// <summary>
        /// The JNI handle of the Java class itself, taken from _members; "new" hides the base
        /// type's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own member table so that base-class code resolves fields and methods
        /// against this Java class rather than a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a managed peer must wrap a Java object that already exists; transfer says
        /// whether this wrapper takes over the given JNI reference or leaves it to the caller.
        /// </summary>
        protected CookieHandler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// One static table per bound class; its JNI name and typeof must agree with the Register
        /// attribute above, or method lookups target the wrong class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/cookie/CookieHandler", typeof(CookieHandler));

        /// <summary>
        /// Creates a new Java instance from a Set of strings and an AgentMode, then binds this
        /// managed object to it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA500:Explicit new array type allocation", Justification = "Required to match Java API")]
        [global::Android.Runtime.Register(".ctor", "(Ljava/util/Set;Lcom/prisatix/android/agent/conf/AgentMode;)V", "")]
        public unsafe CookieHandler(ICollection<string> p0, AgentMode p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when this peer is being attached to a Java object that
            // exists, so the constructor stops instead of creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the collection into a new Java Set and returns a local reference that this
            // method owns; the finally block deletes it whether or not construction succeeds.
            IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle(p0);
            try
            {
                // Stack memory for the two JNI arguments, valid only until this method returns, so
                // it must not be stored.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // A null AgentMode is passed to Java as a null reference instead of throwing.
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);

                // Passing GetType() lets a managed subclass create an instance of its own Java
                // wrapper class rather than of the base Java class.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("(Ljava/util/Set;Lcom/prisatix/android/agent/conf/AgentMode;)V", GetType(), __args);
                // The peer takes over the new local reference; SetHandle has to run before
                // FinishCreateInstance because that call is made on this object.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);

                // Runs the Java constructor with the same arguments on the object that
                // StartCreateInstance allocated.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/util/Set;Lcom/prisatix/android/agent/conf/AgentMode;)V", this, __args);
            }
            finally
            {
                // Only the local reference to the temporary Set is released; if the Java side kept
                // the Set, its own reference keeps it alive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                // Only raw handles went to Java, so both managed arguments are kept reachable
                // until the call has finished.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// The Register attribute on OnAgentStart names this method; the null check is not locked,
        /// so two threads can each build a delegate and the later write replaces the earlier one.
        /// </summary>
        static Delegate GetOnAgentStart_Landroid_content_Context_Handler()
        {
            if (cb_onAgentStart_Landroid_content_Context_ == null)
                cb_onAgentStart_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnAgentStart_Landroid_content_Context_);
            return cb_onAgentStart_Landroid_content_Context_;
        }

        /// <summary>
        /// Entry point for Java calls: it finds the managed peer for the Java receiver, wraps the
        /// Context without taking ownership, and dispatches to the virtual method; a null Java
        /// argument reaches OnAgentStart as null.
        /// </summary>
        static void n_OnAgentStart_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CookieHandler __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Cookie.CookieHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnAgentStart(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.cookie']/class[@name='CookieHandler']/method[@name='onAgentStart' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("onAgentStart", "(Landroid/content/Context;)V", "GetOnAgentStart_Landroid_content_Context_Handler")]
        public virtual unsafe void OnAgentStart(global::Android.Content.Context? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Context is sent as IntPtr.Zero, so Java receives null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);

                // Dispatch is virtual on the Java side, so an overriding Java subclass method
                // runs; the key is the Java method name, a dot and its JNI signature.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onAgentStart.(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same lazy caching as the other handlers, but the delegate type has two reference
        /// parameters to match the Session and String arguments.
        /// </summary>
        static Delegate GetOnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler()
        {
            if (cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ == null)
                cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_);
            return cb_onSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
        }

        static void n_OnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            CookieHandler __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Cookie.CookieHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            Session? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string; DoNotTransfer leaves the caller's
            // local reference untouched.
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnSessionStart(p0, p1);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.cookie']/class[@name='CookieHandler']/method[@name='onSessionStart' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("onSessionStart", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", "GetOnSessionStart_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler")]
        public virtual unsafe void OnSessionStart(Session? p0, string? p1)
        {
            // Creates a Java string as a local reference owned by this method; the finally block
            // deletes it after the call, even if the call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSessionStart.(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees the temporary Java string; p1 itself is a managed string and needs no
                // KeepAlive.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Builds and caches the delegate that the Register attribute on OnTrafficControlUpdate
        /// points to.
        /// </summary>
        static Delegate GetOnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_Handler()
        {
            if (cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_ == null)
                cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_);
            return cb_onTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_;
        }

        /// <summary>
        /// Java-to-managed path for OnTrafficControlUpdate: resolves the receiver and the Session
        /// peer, then makes the virtual call.
        /// </summary>
        static void n_OnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            CookieHandler __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Cookie.CookieHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Prisatix.Xamarin.Binding.Android.Data.Session? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnTrafficControlUpdate(p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.cookie']/class[@name='CookieHandler']/method[@name='onTrafficControlUpdate' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
        [global::Android.Runtime.Register("onTrafficControlUpdate", "(Lcom/prisatix/android/agent/data/Session;)V", "GetOnTrafficControlUpdate_Lcom_prisatix_android_agent_data_Session_Handler")]
        public virtual unsafe void OnTrafficControlUpdate(global::Prisatix.Xamarin.Binding.Android.Data.Session? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Session is used directly as a Java object here, so its Handle is read without a
                // cast; a null Session becomes a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTrafficControlUpdate.(Lcom/prisatix/android/agent/data/Session;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// The handler for a method with no arguments, so its delegate type carries only the JNI
        /// environment and the receiver.
        /// </summary>
        static Delegate GetRestoreCookiesHandler()
        {
            if (cb_restoreCookies == null)
                cb_restoreCookies = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_RestoreCookies);
            return cb_restoreCookies;
        }

        /// <summary>
        /// Resolves the managed peer and calls RestoreCookies; no arguments need converting.
        /// </summary>
        static void n_RestoreCookies(IntPtr jnienv, IntPtr native__this)
        {
            CookieHandler __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Cookie.CookieHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RestoreCookies();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.cookie']/class[@name='CookieHandler']/method[@name='restoreCookies' and count(parameter)=0]"
        [global::Android.Runtime.Register("restoreCookies", "()V", "GetRestoreCookiesHandler")]
        public virtual unsafe void RestoreCookies()
        {
            // With no arguments, a null argument pointer is passed and nothing needs to be kept
            // alive.
            _members.InstanceMethods.InvokeVirtualVoidMethod("restoreCookies.()V", this, null);
        }
    }
}
