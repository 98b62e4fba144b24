/*
 * Binds a Java privacy settings type and its builder. UserPrivacyOptions instances arrive only
 * from Java, through Builder.Build or a Java return value, because the only constructor is
 * internal and only wraps an existing handle; the getters read the crash and data collection
 * settings by calling Java methods. InvokeBuilder returns a builder from Java's static builder
 * method, NewBuilder one from an existing options object, and each With method passes one setting
 * to Java and returns the builder Java hands back, so calls can be chained before Build. Each
 * builder method also has a lazily built native callback so Java can reach a managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
    /// <summary>
    /// Sealed, so no managed subclass can exist and every instance is a plain wrapper of a Java
    /// object.
    /// </summary>
    [Register("com/prisatix/android/agent/conf/UserPrivacyOptions", DoNotGenerateAcw = true)]
    public sealed class UserPrivacyOptions : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/prisatix/android/agent/conf/UserPrivacyOptions", typeof(UserPrivacyOptions));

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

        /// <summary>
        /// The only constructor, and internal, so callers cannot create options directly and must
        /// go through a builder.
        /// </summary>
        internal UserPrivacyOptions(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public unsafe DataCollectionLevel DataCollectionLevel
        {
            [Register("getDataCollectionLevel", "()Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
            get
            {
                const string id = "getDataCollectionLevel.()Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
                // Calls the Java getter on the bound object; the returned level is wrapped as a
                // managed DataCollectionLevel that takes over the local reference.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
                return GetObject<DataCollectionLevel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool IsCrashReplayOptedIn
        {
            [Register("isCrashReplayOptedIn", "()Z", "")]
            get
            {
                const string id = "isCrashReplayOptedIn.()Z";
                // Each read calls into Java, so the value reflects the Java object at that moment
                // and nothing is cached here.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(id, this, null);
            }
        }

        public unsafe bool IsCrashReportingOptedIn
        {
            [Register("isCrashReportingOptedIn", "()Z", "")]
            get
            {
                const string id = "isCrashReportingOptedIn.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(id, this, null);
            }
        }

        [Register("builder", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;", "")]
        public static unsafe Builder InvokeBuilder()
        {
            const string id = "builder.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;";
            // Static call with no arguments; the builder returned comes from Java's static builder
            // method, not from the Builder constructor.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(id, null);
            return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("newBuilder", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;", "")]
        public unsafe Builder NewBuilder()
        {
            const string id = "newBuilder.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;";
            // Asks this options object for a builder through Java's newBuilder, so the result
            // comes from whatever that method returns.
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null);
            return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Nested peer for the Java builder; its settings live in the Java object, and the managed
        /// side only forwards calls.
        /// </summary>
        [Register("com/prisatix/android/agent/conf/UserPrivacyOptions$Builder", DoNotGenerateAcw = true)]
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// This table hides the outer class's table of the same name, so builder methods
            /// resolve against the builder's Java class.
            /// </summary>
            private static readonly JniPeerMembers _members =
                new XAPeerMembers("com/prisatix/android/agent/conf/UserPrivacyOptions$Builder", typeof(Builder));

            /// <summary>
            /// Each field caches one native callback created by its Get...Handler method; they stay
            /// null until Java first needs that callback.
            /// </summary>
            private static Delegate cb_build;
            private static Delegate cb_withCrashReplayOptedIn_Z;
            private static Delegate cb_withCrashReportingOptedIn_Z;
            private static Delegate cb_withDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_;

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

            protected Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            public unsafe Builder()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "()V";
                // Same guard as the other peers: an already bound handle means the Java object
                // exists and must not be created again.
                if (Handle != IntPtr.Zero)
                    return;

                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }

            /// <summary>
            /// Named as the connector in Build's Register attribute; the delegate is created once
            /// and then reused.
            /// </summary>
            private static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Build));
                return cb_build;
            }

            private static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                Builder self = GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Build result goes back to Java as a new local reference, which Java takes as
                // the return value of build.
                return JNIEnv.ToLocalJniHandle(self.Build());
            }

            [Register("build", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;", "GetBuildHandler")]
            public virtual unsafe UserPrivacyOptions Build()
            {
                const string id = "build.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
                // Virtual invoke, so an override of build in a Java subclass of the bound object
                // still runs.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return GetObject<UserPrivacyOptions>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetWithCrashReplayOptedIn_ZHandler()
            {
                if (cb_withCrashReplayOptedIn_Z == null)
                    cb_withCrashReplayOptedIn_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_WithCrashReplayOptedIn_Z));
                return cb_withCrashReplayOptedIn_Z;
            }

            private static IntPtr n_WithCrashReplayOptedIn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                Builder self = GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Routes Java's call to the managed virtual method, then returns the resulting
                // builder to Java as a local reference.
                return JNIEnv.ToLocalJniHandle(self.WithCrashReplayOptedIn(p0));
            }

            [Register("withCrashReplayOptedIn", "(Z)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;", "GetWithCrashReplayOptedIn_ZHandler")]
            public virtual unsafe Builder WithCrashReplayOptedIn(bool p0)
            {
                const string id = "withCrashReplayOptedIn.(Z)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;";
                // One argument slot on the stack holds the boolean; it lives only for this call,
                // which is all the JNI invoke needs.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // The builder returned here wraps whatever object the Java method returns, taking
                // over its local reference.
                return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetWithCrashReportingOptedIn_ZHandler()
            {
                if (cb_withCrashReportingOptedIn_Z == null)
                    cb_withCrashReportingOptedIn_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool, IntPtr>(n_WithCrashReportingOptedIn_Z));
                return cb_withCrashReportingOptedIn_Z;
            }

            private static IntPtr n_WithCrashReportingOptedIn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                Builder self = GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.WithCrashReportingOptedIn(p0));
            }

            [Register("withCrashReportingOptedIn", "(Z)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;", "GetWithCrashReportingOptedIn_ZHandler")]
            public virtual unsafe Builder WithCrashReportingOptedIn(bool p0)
            {
                const string id = "withCrashReportingOptedIn.(Z)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;";
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                // Same pattern as WithCrashReplayOptedIn: one boolean argument in, the Java
                // method's returned builder out.
                return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            private static Delegate GetWithDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_Handler()
            {
                // Built lazily on first use, like the other connectors, and then kept in its
                // static field.
                if (cb_withDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_ == null)
                    cb_withDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_ =
                        JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_WithDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_));
                return cb_withDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_;
            }

            private static IntPtr n_WithDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                Builder self = GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The level argument is wrapped with DoNotTransfer because Java still owns the
                // argument reference during the call.
                DataCollectionLevel level = GetObject<DataCollectionLevel>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.WithDataCollectionLevel(level));
            }

            [Register("withDataCollectionLevel", "(Lcom/prisatix/android/agent/conf/DataCollectionLevel;)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;", "GetWithDataCollectionLevel_Lcom_prisatix_android_agent_conf_DataCollectionLevel_Handler")]
            public virtual unsafe Builder WithDataCollectionLevel(DataCollectionLevel p0)
            {
                const string id = "withDataCollectionLevel.(Lcom/prisatix/android/agent/conf/DataCollectionLevel;)Lcom/prisatix/android/agent/conf/UserPrivacyOptions$Builder;";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null level is passed as a zero handle, so Java receives null and its own
                    // method decides what that means.
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                    JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
                    return GetObject<Builder>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the level wrapper alive until the Java call that reads its handle has
                    // returned.
                    GC.KeepAlive(p0);
                }
            }
        }
    }
}
