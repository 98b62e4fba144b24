/*
 * Wraps the Java LifecycleController so C# can build it from five collaborators and send it three
 * kinds of notice: a lifecycle event of an ActivityEventType for a component, the end of a
 * component's lifecycle, and the closing of a lifecycle action. Each notice method packs its
 * arguments into a JniArgumentValue array and invokes the Java method by name and signature
 * through the static _members table. Each also has a static native callback and a lazily cached
 * delegate, linked by its Register attribute, so that when Java calls that method on a managed
 * subclass the C# override runs. Every method passes this instance's Java handle, which the
 * constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Prisatix.Android.Agent.Events.Lifecycle;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle.Action;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Lifecycle.Event;

namespace Com.Prisatix.Android.Lifecycle
{
    [Register("com/prisatix/android/lifecycle/LifecycleController", DoNotGenerateAcw = true)]
    public class LifecycleController : Java.Lang.Object
    {
        /// <summary>
        /// Three delegate caches, one per overridable Java method; each stays null until the
        /// runtime first asks for its handler.
        /// </summary>
        private static Delegate cb_createEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_;
        private static Delegate cb_onLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_;
        private static Delegate cb_onUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the Java class and managed type this wrapper binds, which the runtime uses when
        /// choosing how to dispatch calls for subclasses.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer decides whether this
        /// wrapper must release the given reference.
        /// </summary>
        protected LifecycleController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The parameter order in this signature must match args[0] to args[4]; on the Java side
        /// the three interface parameters are typed LifecycleActionFactory, MeasurementProvider and
        /// ActionAggregator.
        /// </summary>
        [Register(".ctor", "(Lcom/prisatix/android/lifecycle/action/LifecycleActionFactory;Lcom/prisatix/android/agent/events/lifecycle/FinishedActionObserver;Lcom/prisatix/android/agent/events/lifecycle/StoreActionObserver;Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/ActionAggregator;)V", "")]
        public unsafe LifecycleController(ILifecycleActionFactory actionFactory, FinishedActionObserver finishedActionObserver, StoreActionObserver storeActionObserver, IMeasurementProvider measurementProvider, IActionAggregator actionAggregator) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object already backs this instance when the runtime activates it for one
            // created in Java, so no second Java object is built.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Unlike the LifecycleEvent constructor, no local references are created here: each
            // argument's existing handle is passed directly, so the finally block has nothing to
            // delete.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                // Interface arguments are cast to Java.Lang.Object to reach their JNI handle, so
                // an implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here; a null argument becomes a Java null.
                args[0] = new JniArgumentValue(actionFactory == null ? IntPtr.Zero : ((Java.Lang.Object)actionFactory).Handle);
                args[1] = new JniArgumentValue(finishedActionObserver == null ? IntPtr.Zero : finishedActionObserver.Handle);
                args[2] = new JniArgumentValue(storeActionObserver == null ? IntPtr.Zero : storeActionObserver.Handle);
                args[3] = new JniArgumentValue(measurementProvider == null ? IntPtr.Zero : ((Java.Lang.Object)measurementProvider).Handle);
                args[4] = new JniArgumentValue(actionAggregator == null ? IntPtr.Zero : ((Java.Lang.Object)actionAggregator).Handle);
                // Allocates the Java object for GetType(), so a managed subclass gets its matching
                // Java type, without yet running the Java constructor.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Lcom/prisatix/android/lifecycle/action/LifecycleActionFactory;Lcom/prisatix/android/agent/events/lifecycle/FinishedActionObserver;Lcom/prisatix/android/agent/events/lifecycle/StoreActionObserver;Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/ActionAggregator;)V", GetType(), args);
                // Attaching the handle before FinishCreateInstance lets any virtual call the Java
                // constructor makes back into managed code find this instance.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/prisatix/android/lifecycle/action/LifecycleActionFactory;Lcom/prisatix/android/agent/events/lifecycle/FinishedActionObserver;Lcom/prisatix/android/agent/events/lifecycle/StoreActionObserver;Lcom/prisatix/android/agent/measurement/MeasurementProvider;Lcom/prisatix/android/lifecycle/ActionAggregator;)V", this, args);
            }
            finally
            {
                // All five wrappers stay alive until FinishCreateInstance has returned, so their
                // handles remain valid for the whole Java constructor.
                GC.KeepAlive(actionFactory);
                GC.KeepAlive(finishedActionObserver);
                GC.KeepAlive(storeActionObserver);
                GC.KeepAlive(measurementProvider);
                GC.KeepAlive(actionAggregator);
            }
        }

        /// <summary>
        /// Found by the runtime through the connector name on CreateEvent; the wrapped delegate is
        /// built on first request and reused afterwards.
        /// </summary>
        private static Delegate GetCreateEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_Handler()
        {
            if (cb_createEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_ == null)
            {
                cb_createEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_CreateEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_));
            }
            return cb_createEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_;
        }

        /// <summary>
        /// Java keeps ownership of all three references, hence DoNotTransfer; a null Java argument
        /// arrives as IntPtr.Zero and becomes a null wrapper, so an override may receive null for
        /// either parameter.
        /// </summary>
        private static void n_CreateEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            LifecycleController self = Java.Lang.Object.GetObject<LifecycleController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ComponentIdentity componentIdentity = Java.Lang.Object.GetObject<ComponentIdentity>(native_p0, JniHandleOwnership.DoNotTransfer);
            ActivityEventType type = Java.Lang.Object.GetObject<ActivityEventType>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a C# override of CreateEvent runs when Java
            // invokes createEvent.
            self.CreateEvent(componentIdentity, type);
        }

        [Register("createEvent", "(Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;Lcom/prisatix/android/lifecycle/event/ActivityEventType;)V", "GetCreateEvent_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Lcom_prisatix_android_lifecycle_event_ActivityEventType_Handler")]
        public virtual unsafe void CreateEvent(ComponentIdentity componentIdentity, ActivityEventType type)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // Example: CreateEvent(identity, null) sets args[1] to IntPtr.Zero, so Java
                // receives a null event type; this method checks neither argument.
                args[0] = new JniArgumentValue(componentIdentity == null ? IntPtr.Zero : componentIdentity.Handle);
                args[1] = new JniArgumentValue(type == null ? IntPtr.Zero : type.Handle);
                // For a managed subclass the Java method is called non-virtually, so
                // base.CreateEvent from an override reaches Java instead of looping back.
                _members.InstanceMethods.InvokeVirtualVoidMethod("createEvent.(Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;Lcom/prisatix/android/lifecycle/event/ActivityEventType;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(componentIdentity);
                GC.KeepAlive(type);
            }
        }

        /// <summary>
        /// Found through the connector name on OnLifecycleCompleted and built once on first
        /// request.
        /// </summary>
        private static Delegate GetOnLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Handler()
        {
            if (cb_onLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_ == null)
            {
                cb_onLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_));
            }
            return cb_onLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_;
        }

        /// <summary>
        /// Resolves Java's this and the component without taking ownership, then dispatches to the
        /// virtual OnLifecycleCompleted.
        /// </summary>
        private static void n_OnLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LifecycleController self = Java.Lang.Object.GetObject<LifecycleController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ComponentIdentity componentIdentity = Java.Lang.Object.GetObject<ComponentIdentity>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.OnLifecycleCompleted(componentIdentity);
        }

        [Register("onLifecycleCompleted", "(Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;)V", "GetOnLifecycleCompleted_Lcom_prisatix_android_lifecycle_callback_ComponentIdentity_Handler")]
        public virtual unsafe void OnLifecycleCompleted(ComponentIdentity componentIdentity)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(componentIdentity == null ? IntPtr.Zero : componentIdentity.Handle);
                // Passes only the component handle; the Java side decides what completion
                // triggers.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onLifecycleCompleted.(Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(componentIdentity);
            }
        }

        /// <summary>
        /// Found through the connector name on OnUserActionClosed and built once on first request.
        /// </summary>
        private static Delegate GetOnUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler()
        {
            if (cb_onUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ == null)
            {
                cb_onUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_));
            }
            return cb_onUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;
        }

        private static void n_OnUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            LifecycleController self = Java.Lang.Object.GetObject<LifecycleController>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject with the interface type gives a wrapper that an override receives as
            // ILifecycleAction, whatever Java class implements it.
            ILifecycleAction lifecycleAction = Java.Lang.Object.GetObject<ILifecycleAction>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.OnUserActionClosed(lifecycleAction);
        }

        [Register("onUserActionClosed", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", "GetOnUserActionClosed_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler")]
        public virtual unsafe void OnUserActionClosed(ILifecycleAction lifecycleAction)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The cast to Java.Lang.Object is needed to reach the handle, and throws
                // InvalidCastException for an implementation not derived from it.
                args[0] = new JniArgumentValue(lifecycleAction == null ? IntPtr.Zero : ((Java.Lang.Object)lifecycleAction).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onUserActionClosed.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(lifecycleAction);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type; all calls above look up their Java
        /// members here.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/LifecycleController", typeof(LifecycleController));
    }
}
