/*
 * Lets managed code read an app-start segment's activity name and its start and end measurement
 * points from an underlying Java object, and assemble such a segment through a nested builder.
 * Each managed property or method forwards to the Java method named in its Register attribute,
 * through the static `_members` table of its class, and wraps the returned local reference as a
 * managed object. Calls also flow the other way. When the runtime binds a managed subclass that
 * overrides a member, it asks the matching Get...Handler for a delegate, and Java calls then reach
 * the static n_ callback. That callback finds the managed wrapper for the Java receiver, calls the
 * managed member and returns a new local reference to Java. Every With... call returns a Builder,
 * so the expected order is `new Builder()`, a chain of With... calls, then `Build()`.
 */
using System;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Measurement;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Data;
using Java.Interop;
using Java.Lang;

namespace Com.Prisatix.Android.Agent.Events.Lifecycle
{
    /// <summary>
    /// `DoNotGenerateAcw = true` means no Android callable wrapper is produced for this type. The
    /// Java class named here must therefore already exist in the app.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/events/lifecycle/AppStartSegment", DoNotGenerateAcw = true)]
    public class AppStartSegment : global::Prisatix.Xamarin.Binding.Android.CustomSegment
    {
        /// <summary>
        /// Shared by every instance of this type. It resolves the Java class once and caches method
        /// IDs under the "name.signature" keys used in the calls below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/events/lifecycle/AppStartSegment", typeof(global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment));

        /// <summary>
        /// `new` hides the base class's `class_ref`, so code asking this type for its class gets
        /// this Java class and not the parent segment class.
        /// </summary>
        internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Returning this type's own table makes member lookups made through the base class resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Together with `ThresholdType`, this lets the runtime tell whether an instance is exactly
        /// this bound type or a managed subclass of it, which decides how inherited Java members
        /// are dispatched.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. `transfer` says whether this
        /// wrapper takes over the incoming reference, as with `TransferLocalRef`, or leaves it with
        /// the caller.
        /// </summary>
        protected AppStartSegment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Null until the handler is first requested, then reused for every later registration.
        /// </summary>
        static Delegate cb_getActivityName;
        /// <summary>
        /// Named in the Register attribute of the `ActivityName` getter. The runtime calls it only
        /// when a managed subclass overrides that property, so Java calls to `getActivityName` are
        /// routed into `n_GetActivityName`.
        /// </summary>
        static Delegate GetGetActivityNameHandler()
        {
            if (cb_getActivityName == null)
                cb_getActivityName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetActivityName);
            return cb_getActivityName;
        }

        /// <summary>
        /// Entry point from Java. The receiver reference belongs to the calling Java frame, so
        /// `DoNotTransfer` is used. The virtual property is read, so a subclass override supplies
        /// the value, and it is then copied into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetActivityName(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActivityName);
        }

        public virtual unsafe string ActivityName
        {
            [Register("getActivityName", "()Ljava/lang/String;", "GetGetActivityNameHandler")]
            get
            {
                // `TransferLocalRef` lets `GetString` copy the characters into a managed string
                // and then free the local reference returned by the Java call, so repeated reads
                // do not pile up local references.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getActivityName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for the `getEndPoint` callback, created on first request.
        /// </summary>
        static Delegate cb_getEndPoint;
        static Delegate GetGetEndPointHandler()
        {
            if (cb_getEndPoint == null)
                cb_getEndPoint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetEndPoint);
            return cb_getEndPoint;
        }

        /// <summary>
        /// `ToLocalJniHandle` gives Java a fresh local reference to the Java object behind the
        /// managed `MeasurementPoint`, rather than the wrapper's own reference.
        /// </summary>
        static IntPtr n_GetEndPoint(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EndPoint);
        }
        
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint EndPoint
        {
            [Register("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler")]
            get
            {
                // `GetObject` either returns the wrapper already bound to this Java object or
                // creates one. With `TransferLocalRef` it takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getEndPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Cached delegate for the `getStartPoint` callback, built the same way as the end-point
        /// one.
        /// </summary>
        static Delegate cb_getStartPoint;
        static Delegate GetGetStartPointHandler()
        {
            if (cb_getStartPoint == null)
                cb_getStartPoint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetStartPoint);
            return cb_getStartPoint;
        }

        /// <summary>
        /// Mirrors `n_GetEndPoint`, but reads `StartPoint`.
        /// </summary>
        static IntPtr n_GetStartPoint(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StartPoint);
        }
        
        public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint StartPoint
        {
            [Register("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler")]
            get
            {
                // Same wrapping as `EndPoint`, but calls the Java `getStartPoint` method.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint>(_members.InstanceMethods.InvokeVirtualObjectMethod("getStartPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Java nested class `AppStartSegment$Builder`. It derives from
        /// `Java.Lang.Object`, not from the segment, so it carries its own member table and
        /// threshold overrides.
        /// </summary>
        [Register("com/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// A separate table from the outer class's, so every "name.signature" key below is
            /// resolved against the Builder's Java class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder", typeof(global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder));

            internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

            /// <summary>
            /// Used by the runtime to wrap a Java builder it already holds, for example the builder
            /// returned from a With... call.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java builder with its no-argument constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The handle is already set when the runtime activates this wrapper for a
                // Java-created object. In that case no second Java instance may be made.
                if (Handle != IntPtr.Zero)
                    return;

                // `GetType()` lets a managed subclass create an instance of its own Java peer
                // class instead of the plain Builder class.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Binds the new Java object to this wrapper, which takes over the local reference.
                // This binding happens before `FinishCreateInstance`, so the Java constructor step
                // runs with this wrapper already registered.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Cached delegate for the `build` callback, created on first request.
            /// </summary>
            static Delegate cb_build;
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Java calls `build` on an overriding subclass through here, and the segment it
            /// returns is passed back as a new local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build());
            }
            
            [Register("build", "()Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment;", "GetBuildHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment Build()
            {
                // The segment Java produces reflects whatever values earlier With... calls on this
                // builder set. The returned local reference is taken over by the wrapper that
                // `GetObject` returns.
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment>(_members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached delegate for the `withActivityName` callback. Its delegate type has a third
            /// pointer for the string argument.
            /// </summary>
            static Delegate cb_withActivityName_Ljava_lang_String_;
            static Delegate GetWithActivityName_Ljava_lang_String_Handler()
            {
                if (cb_withActivityName_Ljava_lang_String_ == null)
                    cb_withActivityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithActivityName_Ljava_lang_String_);
                return cb_withActivityName_Ljava_lang_String_;
            }

            /// <summary>
            /// Both the receiver and the string argument belong to the Java caller's frame. They
            /// are read with `DoNotTransfer`, and the string is copied into a managed string before
            /// the managed method runs.
            /// </summary>
            static IntPtr n_WithActivityName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithActivityName(p0));
            }
            
            [Register("withActivityName", "(Ljava/lang/String;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithActivityName_Ljava_lang_String_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithActivityName(string p0)
            {
                // Creates a Java string local reference that this method owns and must free.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try
                {
                    // Single argument slot on the managed stack. The pointer is only valid for the
                    // duration of this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_p0);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withActivityName.(Ljava/lang/String;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                    // Each With... call returns a Builder wrapper for the Java return value, which
                    // is what makes chaining possible.
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs even if the Java call throws, so the string reference is always
                    // released.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Cached delegate for the `withEndPoint` callback, created on first request.
            /// </summary>
            static Delegate cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            static Delegate GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler()
            {
                if (cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// The point argument is wrapped without taking ownership, since the reference belongs
            /// to the Java caller.
            /// </summary>
            static IntPtr n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithEndPoint(p0));
            }
            
            [Register("withEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithEndPoint(global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null point is sent as `IntPtr.Zero`, which Java sees as null.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withEndPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps `p0` reachable until the Java call has returned, so its handle cannot
                    // be released while Java still uses it.
                    GC.KeepAlive(p0);
                }
            }
            
            /// <summary>
            /// Cached delegate for the `withEventType` callback, created on first request.
            /// </summary>
            static Delegate cb_withEventType_Lcom_prisatix_android_agent_EventType_;
            static Delegate GetWithEventType_Lcom_prisatix_android_agent_EventType_Handler()
            {
                if (cb_withEventType_Lcom_prisatix_android_agent_EventType_ == null)
                    cb_withEventType_Lcom_prisatix_android_agent_EventType_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithEventType_Lcom_prisatix_android_agent_EventType_);
                return cb_withEventType_Lcom_prisatix_android_agent_EventType_;
            }

            /// <summary>
            /// Wraps the incoming event type without taking ownership, then chains to the managed
            /// method.
            /// </summary>
            static IntPtr n_WithEventType_Lcom_prisatix_android_agent_EventType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.EventType p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.EventType>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithEventType(p0));
            }
            
            [Register("withEventType", "(Lcom/prisatix/android/agent/EventType;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithEventType_Lcom_prisatix_android_agent_EventType_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithEventType(global::Prisatix.Xamarin.Binding.Android.EventType p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // As with the points, a null event type is passed to Java as null.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withEventType.(Lcom/prisatix/android/agent/EventType;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the event-type wrapper alive across the Java call.
                    GC.KeepAlive(p0);
                }
            }

            /// <summary>
            /// The delegate type takes a `long`, matching the Java `J` parameter in the signature.
            /// </summary>
            static Delegate cb_withParentActionId_J;
            static Delegate GetWithParentActionId_JHandler()
            {
                if (cb_withParentActionId_J == null)
                    cb_withParentActionId_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_WithParentActionId_J);
                return cb_withParentActionId_J;
            }

            /// <summary>
            /// The primitive id arrives by value, so only the receiver needs a wrapper lookup.
            /// </summary>
            static IntPtr n_WithParentActionId_J(IntPtr jnienv, IntPtr native__this, long p0)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithParentActionId(p0));
            }
            
            [Register("withParentActionId", "(J)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithParentActionId_JHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithParentActionId(long p0)
            {
                // No reference is created for a primitive argument. That is why this method has no
                // `try`/`finally` block.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withParentActionId.(J)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// The delegate type takes an `int`, matching the Java `I` parameter in the signature.
            /// </summary>
            static Delegate cb_withServerId_I;
            static Delegate GetWithServerId_IHandler()
            {
                if (cb_withServerId_I == null)
                    cb_withServerId_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_WithServerId_I);
                return cb_withServerId_I;
            }

            /// <summary>
            /// Like `n_WithParentActionId_J`, the value arrives directly with no wrapping.
            /// </summary>
            static IntPtr n_WithServerId_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).WithServerId(p0));
            }
            
            [Register("withServerId", "(I)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithServerId_IHandler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithServerId(int p0)
            {
                // The `int` is copied straight into the argument slot, so nothing needs releasing
                // afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withServerId.(I)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// Cached delegate for the `withSession` callback, created on first request.
            /// </summary>
            static Delegate cb_withSession_Lcom_prisatix_android_agent_data_Session_;
            static Delegate GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler()
            {
                if (cb_withSession_Lcom_prisatix_android_agent_data_Session_ == null)
                    cb_withSession_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithSession_Lcom_prisatix_android_agent_data_Session_);
                return cb_withSession_Lcom_prisatix_android_agent_data_Session_;
            }

            /// <summary>
            /// Wraps the incoming session without taking ownership before chaining to the managed
            /// method.
            /// </summary>
            static IntPtr n_WithSession_Lcom_prisatix_android_agent_data_Session_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithSession(p0));
            }
            
            [Register("withSession", "(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithSession(global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Unlike the end-point and event-type versions, the session's `Handle` is read
                    // directly with no cast. A null session is still sent as `IntPtr.Zero`.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withSession.(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the session wrapper alive until Java has finished with its handle.
                    GC.KeepAlive(p0);
                }
            }
            
            /// <summary>
            /// Cached delegate for the `withStartPoint` callback, created on first request.
            /// </summary>
            static Delegate cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            static Delegate GetWithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler()
            {
                if (cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
                    cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
                return cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
            }

            /// <summary>
            /// Mirrors the end-point callback but forwards to `WithStartPoint`.
            /// </summary>
            static IntPtr n_WithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.WithStartPoint(p0));
            }
            
            [Register("withStartPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", "GetWithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
            public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder WithStartPoint(global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null start point is sent to Java as null. Otherwise the wrapper's own
                    // handle is passed.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withStartPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/agent/events/lifecycle/AppStartSegment$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.AppStartSegment.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds `p0` alive across the Java call, the same as in the other
                    // reference-taking With... methods.
                    GC.KeepAlive(p0);
                }
            }
            
        }
    }
}
