using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android
{
    /// <summary>
    /// Used to give the Agent feedback about the result of the connection attempt.
    /// </summary>
    /// <remarks>
    /// Use NotifyConnectionState method with connectionSuccessful = true if the response code of the
    /// communication is ok, connectionSuccessful = false otherwise.
    /// Use the NotifyStateTooManyRequests with the responseCode which is from the server.
    /// With last two used flags, new server configuration is requested.
    /// Don't forget to call Stop() method if you don't need the monitor anymore.
    /// </remarks>
    [Register("com/prisatix/android/agent/ConnectionAttemptMonitor", DoNotGenerateAcw = true)]
    public sealed class ConnectionAttemptMonitor : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/ConnectionAttemptMonitor", typeof(ConnectionAttemptMonitor));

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

        internal ConnectionAttemptMonitor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='notifyConnectionState' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
        [Register("notifyConnectionState", "(ZZ)V", "")]
        public unsafe void NotifyConnectionState(bool p0, bool p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeAbstractVoidMethod("notifyConnectionState.(ZZ)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='notifyStateTooManyRequests' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("notifyStateTooManyRequests", "(I)V", "")]
        public unsafe void NotifyStateTooManyRequests(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod("notifyStateTooManyRequests.(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='restartTimer' and count(parameter)=0]"
        [Register("restartTimer", "()V", "")]
        private unsafe void RestartTimer()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("restartTimer.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='stop' and count(parameter)=0]"
        [Register("stop", "()V", "")]
        public unsafe void Stop()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("stop.()V", this, null);
        }
    }
}
