/*
 * A C# facade over the Java class com/prisatix/android/agent/Core. Most public members marshal
 * their arguments into JNI values and call the matching static Java method or field, looked up by
 * a "name.signature" string in the shared _members table. Object arguments are passed as raw
 * handles, with null becoming a zero handle, and GC.KeepAlive keeps each managed wrapper reachable
 * until the Java call returns. String arguments are copied into a temporary Java string that is
 * deleted afterwards. The getters wrap the returned local references in managed objects that take
 * ownership of them.
 */
using Android.Runtime;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android
{
    /// <summary>
    /// Core module of the Prisatix Agent
    /// </summary>
    [Register("com/prisatix/android/agent/Core", DoNotGenerateAcw = true)]
    public sealed class Core : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table used for every static and instance lookup on Core; its key must match the
        /// JNI class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/Core", typeof(Core));

        internal static IntPtr class_ref
        {
            // Handle of the Java Core class held by the shared table.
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
            // Dispatch-boundary class and type that the base Java.Lang.Object reads for this
            // wrapper.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java Core; transfer decides whether the reference is owned or
        /// borrowed.
        /// </summary>
        internal Core(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/constructor[@name='Core' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Core() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if this wrapper already has a Java handle, so no second Java object is
            // created for it.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating a Java Core through its no-argument "()V" constructor and returns a
            // local reference to the new object.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Binds the new reference to this wrapper, which takes ownership of it. This must
            // happen before FinishCreateInstance, which operates on this wrapper.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='modifyUserAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.UserActionModifier']]"
        [Register("modifyUserAction", "(Lcom/prisatix/android/agent/UserActionModifier;)V", "")]
        public static unsafe void ModifyUserAction(IUserActionModifier p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // p0 is cast to Java.Lang.Object to reach its Handle. Any IUserActionModifier
                // passed here must therefore derive from Java.Lang.Object, or the cast throws
                // InvalidCastException. A null p0 becomes a zero handle, which Java sees as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.StaticMethods.InvokeVoidMethod("modifyUserAction.(Lcom/prisatix/android/agent/UserActionModifier;)V", __args);
            }
            finally
            {
                // Keeps p0 reachable until the static call has returned, so its handle cannot be
                // released while Java is still using it.
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/field[@name='DEFAULT_PURGE_DATA_TIMEOUT_MS']"
        [Register("DEFAULT_PURGE_DATA_TIMEOUT_MS")]
        public const int DefaultPurgeDataTimeoutMs = (int) 540000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/field[@name='dao']"
        [Register("dao")]
        public static global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject Dao
        {
            get
            {
                // Reads the static dao field; no instance is needed. The returned local reference
                // is handed to GetObject, which takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject>(_members.StaticFields.GetObjectValue("dao.Lcom/prisatix/android/agent/db/DataAccessObject;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // New local reference for value, used only by SetValue below.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("dao.Lcom/prisatix/android/agent/db/DataAccessObject;", new JniObjectReference(native_value));
                }
                finally
                {
                    // Deleted even if SetValue throws; the static field holds its own reference.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='removeFromCalloutTable' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
        [Register("removeFromCalloutTable", "(Lcom/prisatix/android/agent/CustomSegment;)V", "")]
        public static unsafe void RemoveFromCalloutTable(CustomSegment p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null segment is sent as a zero handle, which reaches Java as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.StaticMethods.InvokeVoidMethod("removeFromCalloutTable.(Lcom/prisatix/android/agent/CustomSegment;)V", __args);
            }
            finally
            {
                // Keeps the managed segment alive until removeFromCalloutTable returns.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='saveSegment' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
        [Register("saveSegment", "(Lcom/prisatix/android/agent/CustomSegment;)V", "")]
        public static unsafe void SaveSegment(CustomSegment p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same marshalling as RemoveFromCalloutTable: the handle, or zero for null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                _members.StaticMethods.InvokeVoidMethod("saveSegment.(Lcom/prisatix/android/agent/CustomSegment;)V", __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='startNewSession' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.prisatix.android.agent.conf.PrivacyRules']]"
        [Register("startNewSession", "(ZLcom/prisatix/android/agent/conf/PrivacyRules;)V", "")]
        public static unsafe void StartNewSession(bool p0, PrivacyRules p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Argument order must match the "(Z...PrivacyRules;)V" signature: first the
                // boolean, then the PrivacyRules handle.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.StaticMethods.InvokeVoidMethod("startNewSession.(ZLcom/prisatix/android/agent/conf/PrivacyRules;)V", __args);
            }
            finally
            {
                // Only p1 needs KeepAlive, because p0 is a plain value with no handle.
                GC.KeepAlive(p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='startNewSession' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='boolean']]"
        [Register("startNewSession", "(Lcom/prisatix/android/agent/data/Session;Z)V", "")]
        public static unsafe void StartNewSession(global::Prisatix.Xamarin.Binding.Android.Data.Session p0, bool p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // In this overload the order is reversed: the Session handle comes first and the
                // boolean second, matching "(L...Session;Z)V".
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1);
                _members.StaticMethods.InvokeVoidMethod("startNewSession.(Lcom/prisatix/android/agent/data/Session;Z)V", __args);
            }
            finally
            {
                // Keeps the Session wrapper alive for the duration of the call.
                GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='forceCloseActiveActions']"
        [Register("forceCloseActiveActions", "(Ljava/lang/String;)V", "")]
        public static unsafe void ForceCloseActiveActions(string p0)
        {
            // Copies p0 into a new Java string, held as a local reference that this method owns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod("forceCloseActiveActions.(Ljava/lang/String;)V", __args);
            }
            finally
            {
                // Frees the temporary Java string whether the call succeeds or throws.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='getApplicationStartMonitor' and count(parameter)=0]"
        public static unsafe ApplicationStartMonitor ApplicationStartMonitor
        {
            [Register("getApplicationStartMonitor", "()Lcom/prisatix/android/lifecycle/appstart/ApplicationStartMonitor;", "")]
            get
            {
                // Each access calls the Java getter again and wraps the result; the value is not
                // cached on the C# side.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.ApplicationStartMonitor>(_members.StaticMethods.InvokeObjectMethod("getApplicationStartMonitor.()Lcom/prisatix/android/lifecycle/appstart/ApplicationStartMonitor;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='endVisit' and count(parameter)=0]"
        [Register("endVisit", "()V", "")]
        private static unsafe void EndVisit()
        {
            // Private, so it can only be called from within Core.
            _members.StaticMethods.InvokeVoidMethod("endVisit.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='getCalloutTable' and count(parameter)=0]"
        public static unsafe CalloutTable CalloutTable
        {
            [Register("getCalloutTable", "()Lcom/prisatix/android/agent/CalloutTable;", "")]
            get
            {
                // As with ApplicationStartMonitor, every read calls getCalloutTable and wraps the
                // returned local reference in a managed CalloutTable.
                return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable>(_members.StaticMethods.InvokeObjectMethod("getCalloutTable.()Lcom/prisatix/android/agent/CalloutTable;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='resetLifecycleData' and count(parameter)=0]"
        [Register("resetLifecycleData", "()V", "")]
        public static unsafe void ResetLifecycleData()
        {
            // Static call with no arguments or return value.
            _members.StaticMethods.InvokeVoidMethod("resetLifecycleData.()V", null);
        }
    }
}
