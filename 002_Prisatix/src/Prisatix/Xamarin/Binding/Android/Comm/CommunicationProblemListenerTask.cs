/*
 * Exposes a Java runnable that pairs a communication problem listener with a Java throwable. The
 * constructor hands both arguments to the Java constructor through JNI, and Run calls the Java run
 * method. A lazily built delegate, named in the Register attribute on Run, lets Java call back
 * into an overriding managed Run through n_Run, which finds the managed peer for the Java
 * reference and dispatches to it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Comm
{
    [Register("com/prisatix/android/agent/comm/CommunicationProblemListenerTask", DoNotGenerateAcw = true)]
    public class CommunicationProblemListenerTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/prisatix/android/agent/comm/CommunicationProblemListenerTask", typeof(CommunicationProblemListenerTask));

        /// <summary>
        /// Holds the native callback for run once GetRunHandler has built it, so the delegate is
        /// created only once per process.
        /// </summary>
        private static Delegate cb_run;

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

        protected CommunicationProblemListenerTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;Ljava/lang/Throwable;)V", "")]
        public unsafe CommunicationProblemListenerTask(ICommunicationProblemListener p0, Java.Lang.Throwable p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature string must match the Java constructor exactly, or the JNI lookup of
            // the constructor fails.
            const string signature = "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;Ljava/lang/Throwable;)V";
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null listener or throwable is passed as a zero handle, which Java receives as
                // null; a non-null listener must be backed by a Java.Lang.Object, or the cast
                // throws before any Java call.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps both wrappers reachable until the JNI calls that read their raw handles
                // have returned, so a collection cannot release those handles mid-call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// The Register attribute on Run names this method as the connector that supplies the
        /// native callback for Java's run.
        /// </summary>
        private static Delegate GetRunHandler()
        {
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Run));
            return cb_run;
        }

        private static void n_Run(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference Java passes in is borrowed for the call
            // and must not be released by the wrapper.
            CommunicationProblemListenerTask self = GetObject<CommunicationProblemListenerTask>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Run();
        }

        [Register("run", "()V", "GetRunHandler")]
        public virtual unsafe void Run()
        {
            const string id = "run.()V";
            // Looks up run by name plus JNI signature and calls it on the bound Java object with
            // no arguments.
            _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, null);
        }
    }
}
