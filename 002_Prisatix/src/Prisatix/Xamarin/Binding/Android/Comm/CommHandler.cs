/*
 * Maps a managed peer type onto the matching Java class so managed code can create that Java
 * object through JNI. A static member table resolves the JNI class once, and the constructor
 * either keeps a handle already set during activation or creates a new Java object and binds it to
 * this instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Comm
{
    [Register("com/prisatix/android/agent/comm/CommHandler", DoNotGenerateAcw = true)]
    public class CommHandler : Java.Lang.Object
    {
        /// <summary>
        /// Caches JNI lookups of the class and its members by name and signature; one table serves
        /// every instance of this type.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/prisatix/android/agent/comm/CommHandler", typeof(CommHandler));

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
        /// Used by the runtime to wrap a Java object that already exists; transfer tells whether
        /// the given reference is taken over or only borrowed.
        /// </summary>
        protected CommHandler(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CommHandler()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero handle here means this instance was already bound to a Java object, so
            // creating a second one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is bound between StartCreateInstance and FinishCreateInstance, so the
            // Java object is already linked to this instance when construction completes.
            JniObjectReference created = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }
    }
}
