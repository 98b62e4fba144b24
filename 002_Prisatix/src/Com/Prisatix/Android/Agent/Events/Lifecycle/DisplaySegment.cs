/*
 * Exposes a Java display-segment object and its nested builder to managed code through JNI, with
 * no logic of its own beyond marshalling. Each getter and each builder method looks up its Java
 * method by a "name.signature" key in a static per-class member table, invokes it on the wrapped
 * Java instance, and wraps the returned local reference as a managed object. For every member a
 * static delegate is also kept, created lazily, so that when a managed subclass overrides that
 * member, Java calls arrive in an n_ method that finds the managed instance, calls the override
 * and returns a new local reference. A segment is obtained by creating a Builder, chaining
 * with-calls that each return a Builder wrapper, and calling Build; this class itself adds only
 * getters for the measurement points.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Prisatix.Android.Agent;

namespace Com.Prisatix.Android.Agent.Events.Lifecycle
{
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/events/lifecycle/DisplaySegment", DoNotGenerateAcw=true)]
    public partial class DisplaySegment : global::Prisatix.Xamarin.Binding.Android.CustomSegment
    {
        /// <summary>
        /// Per-class JNI member table for the Java DisplaySegment class. Every getter below
        /// resolves and caches its method ID through it, and class_ref, JniPeerMembers,
        /// ThresholdClass and ThresholdType all read from this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/lifecycle/DisplaySegment", typeof (DisplaySegment));

        /// <summary>
        /// Raw JNI class handle taken from the shared table, for callers that need the Java class
        /// reference directly rather than a wrapper.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Handing the runtime this class's own table makes instance calls resolve against
        /// DisplaySegment's Java class instead of the base segment class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType this names the exact Java class and managed type this
        /// wrapper binds. The runtime compares an instance's type with it: for this exact type it
        /// calls Java methods virtually, for a managed subclass it calls this class's Java
        /// implementation non-virtually, so an override that calls base does not bounce back
        /// through Java into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type the runtime compares against the instance's GetType() when making the
        /// virtual or non-virtual dispatch choice described for ThresholdClass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime must wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected DisplaySegment(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback for the getActionCreationPoint override path; stays null until its
        /// handler getter runs once.
        /// </summary>
        static Delegate cb_getActionCreationPoint;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on ActionCreationPoint names this method, and the runtime calls
        /// it only when a managed subclass overrides the property and needs a native entry point
        /// for the Java method.
        /// </summary>
        static Delegate GetGetActionCreationPointHandler ()
        {
            // Created on the first request and reused afterwards, so every later registration gets
            // the same delegate instance.
            if (cb_getActionCreationPoint == null)
                cb_getActionCreationPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionCreationPoint);
            // The delegate has the shape (JNI env, Java this) -> object handle, matching a
            // no-argument Java method that returns an object.
            return cb_getActionCreationPoint;
        }

        /// <summary>
        /// Entry point Java calls for an overridden getter. native__this is looked up with
        /// DoNotTransfer because the Java caller still owns that reference and it must not be
        /// released here.
        /// </summary>
        static IntPtr n_GetActionCreationPoint (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the property value, which the
            // Java side owns once this returns; the managed wrapper keeps its own reference.
            return JNIEnv.ToLocalJniHandle (__this.ActionCreationPoint);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the Java getter on each access; nothing is cached on the managed side, so two
        /// reads make two JNI calls.
        /// </summary>
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint ActionCreationPoint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/method[@name='getActionCreationPoint' and count(parameter)=0]"
            [Register ("getActionCreationPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetActionCreationPointHandler")]
            get {
                // The key joins the Java method name and its JNI signature: "()" means no
                // parameters and "L...MeasurementPoint;" an object return, so
                // getActionCreationPoint is found even if overloads exist.
                const string __id = "getActionCreationPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
                // No arguments are needed, so the argument pointer is null; dispatch follows the
                // ThresholdClass rule for subclasses.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // call, so it is not left pending in the JNI frame; a zero handle yields null, and
                // a Java object that already has a wrapper gets that existing wrapper back.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached override callback for getCreateEvent, filled lazily by the handler getter that
        /// follows.
        /// </summary>
        static Delegate cb_getCreateEvent;
#pragma warning disable 0169
        /// <summary>
        /// Named by CreateEvent's Register attribute; called by the runtime only for managed
        /// subclasses that override CreateEvent.
        /// </summary>
        static Delegate GetGetCreateEventHandler ()
        {
            // First call creates the delegate; later calls return the stored one.
            if (cb_getCreateEvent == null)
                cb_getCreateEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreateEvent);
            return cb_getCreateEvent;
        }

        /// <summary>
        /// Resolves the managed instance for the Java this without taking ownership, then reads the
        /// possibly overridden CreateEvent.
        /// </summary>
        static IntPtr n_GetCreateEvent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a fresh local reference for Java to own.
            return JNIEnv.ToLocalJniHandle (__this.CreateEvent);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same call path as ActionCreationPoint, bound to getCreateEvent, and also read from Java
        /// on every access.
        /// </summary>
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint CreateEvent
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/method[@name='getCreateEvent' and count(parameter)=0]"
            [Register ("getCreateEvent", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetCreateEventHandler")]
            get {
                // Zero parameters and a MeasurementPoint return, keyed under getCreateEvent.
                const string __id = "getCreateEvent.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
                // Null argument pointer because the Java getter takes nothing.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the returned local reference; a Java null becomes a managed null.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached override callback for getEndpoint, filled lazily.
        /// </summary>
        static Delegate cb_getEndpoint;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by Endpoint's Register attribute for the managed override path.
        /// </summary>
        static Delegate GetGetEndpointHandler ()
        {
            // Built once on first use and then reused.
            if (cb_getEndpoint == null)
                cb_getEndpoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndpoint);
            return cb_getEndpoint;
        }

        /// <summary>
        /// Bridges a Java call to the managed Endpoint getter when a subclass overrides it.
        /// </summary>
        static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.Endpoint);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getEndpoint method; the builder's matching setter is spelled
        /// withEndPoint, so searches by name need both spellings.
        /// </summary>
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint Endpoint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/method[@name='getEndpoint' and count(parameter)=0]"
            [Register ("getEndpoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndpointHandler")]
            get {
                // Key for getEndpoint with no parameters and a MeasurementPoint return.
                const string __id = "getEndpoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
                // Invoked with no argument array, like the other getters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Ownership of the returned local reference moves to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached override callback for getResumeEvent, filled lazily.
        /// </summary>
        static Delegate cb_getResumeEvent;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in ResumeEvent's Register attribute.
        /// </summary>
        static Delegate GetGetResumeEventHandler ()
        {
            // Lazy one-time creation of the delegate.
            if (cb_getResumeEvent == null)
                cb_getResumeEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResumeEvent);
            return cb_getResumeEvent;
        }

        /// <summary>
        /// Java-to-managed bridge for an overridden ResumeEvent getter; this lookup does not take
        /// ownership.
        /// </summary>
        static IntPtr n_GetResumeEvent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Hands Java a local reference it owns after return.
            return JNIEnv.ToLocalJniHandle (__this.ResumeEvent);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as the other getters, bound to getResumeEvent.
        /// </summary>
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint ResumeEvent
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/method[@name='getResumeEvent' and count(parameter)=0]"
            [Register ("getResumeEvent", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetResumeEventHandler")]
            get {
                // Key for getResumeEvent: no parameters, MeasurementPoint return.
                const string __id = "getResumeEvent.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
                // No arguments are passed.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Wraps the result, reusing an existing wrapper when there is one.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached override callback for getStartEvent, filled lazily.
        /// </summary>
        static Delegate cb_getStartEvent;
#pragma warning disable 0169
        /// <summary>
        /// Handler named in StartEvent's Register attribute.
        /// </summary>
        static Delegate GetGetStartEventHandler ()
        {
            // Created only the first time it is asked for.
            if (cb_getStartEvent == null)
                cb_getStartEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartEvent);
            return cb_getStartEvent;
        }

        /// <summary>
        /// Bridges a Java call to an overridden StartEvent getter.
        /// </summary>
        static IntPtr n_GetStartEvent (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the value.
            return JNIEnv.ToLocalJniHandle (__this.StartEvent);
        }
#pragma warning restore 0169

        /// <summary>
        /// Final getter; it reads getStartEvent from Java on every access.
        /// </summary>
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint StartEvent
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/method[@name='getStartEvent' and count(parameter)=0]"
            [Register ("getStartEvent", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartEventHandler")]
            get {
                // Key for getStartEvent: no parameters, MeasurementPoint return.
                const string __id = "getStartEvent.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
                // Called with a null argument pointer.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']"
        [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder", DoNotGenerateAcw=true)]
        public partial class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Inside Builder, _members means Builder's own table declared at the end of this
            /// class, which hides the outer one, so this handle is the DisplaySegment$Builder class
            /// and not DisplaySegment.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the Builder table so its with-methods and build resolve against the
            /// builder's Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Same dispatch threshold as in the outer class, applied to the builder: subclasses of
            /// Builder get non-virtual calls to its Java implementation.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Managed Builder type used in the dispatch comparison.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java builder, for example the one returned from a with-call.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/constructor[@name='DisplaySegment.Builder' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor is passed a zero handle, so Handle is non-zero here only if
                // the runtime already attached this wrapper to a Java object before running the
                // constructor; building another Java object then would leave the wrapper pointing
                // at the wrong one.
                if (Handle != IntPtr.Zero)
                    return;

                // Passing GetType() rather than typeof(Builder) makes a managed subclass get an
                // instance of its own Java class; "()V" selects the no-argument constructor.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The wrapper takes its handle before construction is finished, so the Java object
                // is already bound to this managed instance when FinishCreateInstance runs.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction on the Java side for the same "()V" constructor.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Cached override callback for build, filled lazily.
            /// </summary>
            static Delegate cb_build;
#pragma warning disable 0169
            /// <summary>
            /// Named by Build's Register attribute; used only when a managed subclass overrides
            /// Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                // Delegate created on first request and kept.
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java-to-managed bridge for an overridden Build; the Java this is borrowed, not taken
            /// over.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The built segment goes back to Java as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
            [Register ("build", "()Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment;", "GetBuildHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment Build ()
            {
                // "()" means build takes no parameters, and the return is a DisplaySegment object,
                // not a Builder.
                const string __id = "build.()Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment;";
                // No arguments; dispatch follows the Builder threshold rule.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A Java null result becomes a managed null.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached override callback for withActionCreationPoint, filled lazily.
            /// </summary>
            static Delegate cb_withActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithActionCreationPoint's Register attribute; the long name encodes
            /// the Java parameter type so overloads cannot collide.
            /// </summary>
            static Delegate GetWithActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
            {
                // Created once, on first use.
                if (cb_withActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Both the Java this and the argument are looked up with DoNotTransfer, since the Java
            /// caller keeps ownership of both references; a null argument arrives as a managed
            /// null.
            /// </summary>
            static IntPtr n_WithActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The builder returned by the override goes back as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithActionCreationPoint (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withActionCreationPoint' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
            [Register ("withActionCreationPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithActionCreationPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithActionCreationPoint (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                // The signature has one MeasurementPoint parameter and returns
                // DisplaySegment$Builder, the "$" marking the nested class.
                const string __id = "withActionCreationPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block runs even if the Java call throws.
                try {
                    // A one-slot argument array on the stack is enough, because the Java call
                    // returns before this frame ends.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null point is sent as a zero handle, which Java receives as null;
                    // otherwise the wrapper's current Java reference is passed.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withActionCreationPoint with that single argument.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The result is wrapped as a Builder; if Java returns the same object, the
                    // existing wrapper is found rather than a new one made.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until the call has finished, so the garbage collector
                    // cannot finalize it and release the Java reference stored in the argument
                    // slot while Java is still using it.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withCreateEvent, filled lazily.
            /// </summary>
            static Delegate cb_withCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithCreateEvent's Register attribute.
            /// </summary>
            static Delegate GetWithCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
            {
                // Lazy one-time creation.
                if (cb_withCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Borrows both Java references to find the managed builder and argument, then calls
            /// the override.
            /// </summary>
            static IntPtr n_WithCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The resulting builder is returned as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithCreateEvent (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withCreateEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
            [Register ("withCreateEvent", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithCreateEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithCreateEvent (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                // One MeasurementPoint parameter; returns the Builder.
                const string __id = "withCreateEvent.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block keeps the argument alive for the whole call.
                try {
                    // Single argument slot on the stack.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null is passed to Java as a zero handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withCreateEvent.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until Java has returned.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withEndPoint, filled lazily.
            /// </summary>
            static Delegate cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithEndPoint's Register attribute.
            /// </summary>
            static Delegate GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
            {
                // Built on first request only.
                if (cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Java-to-managed bridge for an overridden WithEndPoint; both references are borrowed.
            /// </summary>
            static IntPtr n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithEndPoint (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withEndPoint' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
            [Register ("withEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithEndPoint (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                // One MeasurementPoint parameter; returns the Builder.
                const string __id = "withEndPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block guards the argument's lifetime.
                try {
                    // One stack slot for the argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A zero handle stands for a null point.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withEndPoint.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Prevents p0 from being collected mid-call.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withEventType, filled lazily.
            /// </summary>
            static Delegate cb_withEventType_Lcom_prisatix_android_agent_EventType_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithEventType's Register attribute.
            /// </summary>
            static Delegate GetWithEventType_Lcom_prisatix_android_agent_EventType_Handler ()
            {
                // Created once and reused.
                if (cb_withEventType_Lcom_prisatix_android_agent_EventType_ == null)
                    cb_withEventType_Lcom_prisatix_android_agent_EventType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithEventType_Lcom_prisatix_android_agent_EventType_);
                return cb_withEventType_Lcom_prisatix_android_agent_EventType_;
            }

            /// <summary>
            /// The argument is wrapped as the managed EventType type, which binds the Java
            /// com/.../agent/EventType class named in the signature.
            /// </summary>
            static IntPtr n_WithEventType_Lcom_prisatix_android_agent_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.EventType p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithEventType (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withEventType' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.EventType']]"
            [Register ("withEventType", "(Lcom/prisatix/android/agent/EventType;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithEventType_Lcom_prisatix_android_agent_EventType_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithEventType (global::Prisatix.Xamarin.Binding.Android.EventType p0)
            {
                // One EventType parameter; returns the Builder.
                const string __id = "withEventType.(Lcom/prisatix/android/agent/EventType;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block keeps the EventType wrapper alive across the call.
                try {
                    // Single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast reads the Java handle from the wrapper; a null type is sent as a
                    // zero handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withEventType.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until Java returns.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withLifecycleOwner, filled lazily.
            /// </summary>
            static Delegate cb_withLifecycleOwner_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithLifecycleOwner's Register attribute.
            /// </summary>
            static Delegate GetWithLifecycleOwner_Ljava_lang_String_Handler ()
            {
                // Lazy one-time creation.
                if (cb_withLifecycleOwner_Ljava_lang_String_ == null)
                    cb_withLifecycleOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithLifecycleOwner_Ljava_lang_String_);
                return cb_withLifecycleOwner_Ljava_lang_String_;
            }

            /// <summary>
            /// Unlike the object arguments, the Java string is read into a managed string, so the
            /// override receives text rather than a wrapper.
            /// </summary>
            static IntPtr n_WithLifecycleOwner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithLifecycleOwner (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withLifecycleOwner' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("withLifecycleOwner", "(Ljava/lang/String;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithLifecycleOwner_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithLifecycleOwner (string p0)
            {
                // One java.lang.String parameter; returns the Builder.
                const string __id = "withLifecycleOwner.(Ljava/lang/String;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // Creates a Java string local reference from p0 that no wrapper owns, so this
                // method must free it itself.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                // The finally block releases that string even if the call throws.
                try {
                    // Single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The new Java string is passed directly.
                    __args [0] = new JniArgumentValue (native_p0);
                    // Invokes withLifecycleOwner.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the temporary Java string; without this each call would leave a local
                    // reference in the JNI frame until the thread returns to Java.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached override callback for withParentActionId, filled lazily.
            /// </summary>
            static Delegate cb_withParentActionId_J;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithParentActionId's Register attribute; the "J" suffix is JNI's
            /// code for a long.
            /// </summary>
            static Delegate GetWithParentActionId_JHandler ()
            {
                // The delegate takes a plain long, since primitives cross JNI by value.
                if (cb_withParentActionId_J == null)
                    cb_withParentActionId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_WithParentActionId_J);
                return cb_withParentActionId_J;
            }

            /// <summary>
            /// Only the Java this needs resolving; the long arrives ready to use.
            /// </summary>
            static IntPtr n_WithParentActionId_J (IntPtr jnienv, IntPtr native__this, long p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithParentActionId (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withParentActionId' and count(parameter)=1 and parameter[1][@type='long']]"
            [Register ("withParentActionId", "(J)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithParentActionId_JHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithParentActionId (long p0)
            {
                // "(J)" is one 64-bit long parameter; returns the Builder.
                const string __id = "withParentActionId.(J)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // No try/finally is needed: a primitive holds no Java reference to release or keep
                // alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The long is copied into the slot unchanged, so the full 64-bit range is passed
                // through.
                __args [0] = new JniArgumentValue (p0);
                // Invokes withParentActionId.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned builder.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached override callback for withResumeEvent, filled lazily.
            /// </summary>
            static Delegate cb_withResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithResumeEvent's Register attribute.
            /// </summary>
            static Delegate GetWithResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
            {
                // Built once on first use.
                if (cb_withResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Borrows both Java references and calls the managed override.
            /// </summary>
            static IntPtr n_WithResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithResumeEvent (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withResumeEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
            [Register ("withResumeEvent", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithResumeEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithResumeEvent (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                // One MeasurementPoint parameter; returns the Builder.
                const string __id = "withResumeEvent.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block guards the argument's lifetime.
                try {
                    // Single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null point is sent as a zero handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withResumeEvent.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until Java has returned.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withServerId, filled lazily; "I" is JNI's code for a
            /// 32-bit int.
            /// </summary>
            static Delegate cb_withServerId_I;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithServerId's Register attribute.
            /// </summary>
            static Delegate GetWithServerId_IHandler ()
            {
                // The delegate takes the int directly.
                if (cb_withServerId_I == null)
                    cb_withServerId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithServerId_I);
                return cb_withServerId_I;
            }

            /// <summary>
            /// Only the Java this is resolved; the int is passed through.
            /// </summary>
            static IntPtr n_WithServerId_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithServerId (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withServerId' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("withServerId", "(I)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithServerId_IHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithServerId (int p0)
            {
                // "(I)" is one int parameter; returns the Builder.
                const string __id = "withServerId.(I)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // No cleanup is needed for a primitive argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int is copied as is, negatives included.
                __args [0] = new JniArgumentValue (p0);
                // Invokes withServerId.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned builder.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached override callback for withSession, filled lazily.
            /// </summary>
            static Delegate cb_withSession_Lcom_prisatix_android_agent_data_Session_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithSession's Register attribute.
            /// </summary>
            static Delegate GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler ()
            {
                // Created once and reused.
                if (cb_withSession_Lcom_prisatix_android_agent_data_Session_ == null)
                    cb_withSession_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSession_Lcom_prisatix_android_agent_data_Session_);
                return cb_withSession_Lcom_prisatix_android_agent_data_Session_;
            }

            /// <summary>
            /// The argument is wrapped as the managed Session type bound to
            /// com/.../agent/data/Session.
            /// </summary>
            static IntPtr n_WithSession_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithSession (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withSession' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
            [Register ("withSession", "(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithSession (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
            {
                // One Session parameter; returns the Builder.
                const string __id = "withSession.(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block keeps the session wrapper alive across the call.
                try {
                    // Single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null session is sent as a zero handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withSession.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until Java returns.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Cached override callback for withStartEvent, filled lazily.
            /// </summary>
            static Delegate cb_withStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
            /// <summary>
            /// Handler named in WithStartEvent's Register attribute.
            /// </summary>
            static Delegate GetWithStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
            {
                // Lazy one-time creation.
                if (cb_withStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Borrows both Java references and calls the managed override.
            /// </summary>
            static IntPtr n_WithStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Returns the builder as a new local reference.
                return JNIEnv.ToLocalJniHandle (__this.WithStartEvent (p0));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegment']/class[@name='Builder']/method[@name='withStartEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
            [Register ("withStartEvent", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;", "GetWithStartEvent_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder WithStartEvent (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                // One MeasurementPoint parameter; returns the Builder.
                const string __id = "withStartEvent.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder;";
                // The finally block guards the argument's lifetime.
                try {
                    // Single argument slot.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null point is sent as a zero handle.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    // Invokes withStartEvent.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // Wraps the returned builder.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps p0 reachable until Java has returned.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Builder's own member table, keyed to the nested Java class name with "$". Being
            /// static readonly, it is set before any member of Builder uses it, even though it is
            /// declared last.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/lifecycle/DisplaySegment$Builder", typeof (Builder));
        }
    }
}
