/*
 * Exposes a Java lifecycle-action class and its nested data-holder class to C# through JNI. Each
 * property getter, setter or method forwards to the Java method of the same name through a
 * per-class member table, then wraps the returned JNI reference in a managed object. Going the
 * other way, lazily created static delegates route calls that Java makes on a managed subclass
 * back into the matching virtual member, so C# overrides run. An action is constructed from an
 * ImmutableData holder with settable name, parent action, placeholder segment and start point. The
 * action offers getters for those four members, plus a settable end point, an event map, an
 * add-event call and a finalized flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle.Event;
using Com.Prisatix.Android.Useraction;
using Java.Interop;
using Java.Util.Concurrent.Atomic;

namespace Com.Prisatix.Android.Lifecycle.Action
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class, because the Java class
	/// named here already exists; JavaTypeParameters records the Java-side generic parameter, which
	/// this C# class does not carry.
	/// </summary>
	[Register("com/prisatix/android/lifecycle/action/LifecycleActionImpl", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[] { "T extends java.lang.Enum<T>" })]
	public class LifecycleActionImpl : global::Java.Lang.Object, ILifecycleAction
	{
		// One table per class resolves and caches JNI method IDs by their "name.signature" keys;
		// every call below goes through it, so each key must match the Java method exactly or
		// lookup fails at runtime.
		static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/action/LifecycleActionImpl", typeof(LifecycleActionImpl));

		// Each of these nine fields caches one marshalling delegate, built on the first request
		// from its Get...Handler method and reused after that.
		static Delegate cb_getEndPoint;
		static Delegate cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		static Delegate cb_getLifecycleEvents;
		static Delegate cb_getName;
		static Delegate cb_getParentAction;
		static Delegate cb_getPlaceholderSegment;
		static Delegate cb_getStartPoint;
		static Delegate cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_;
		static Delegate cb_isFinalized;

		// JNI class handle, read from the member table.
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Lets the runtime map this managed type to its Java peer members.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		// The runtime compares this class with an instance's class to decide whether a call can
		// dispatch virtually or must go non-virtually to the Java implementation.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed counterpart of ThresholdClass, used for the same dispatch decision.
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		// now owns the passed reference.
		protected LifecycleActionImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Creates a new Java object by calling the Java constructor that takes one ImmutableData
		// argument.
		[Register(".ctor", "(Lcom/prisatix/android/lifecycle/action/LifecycleActionImpl$ImmutableData;)V", "")]
		public unsafe LifecycleActionImpl(ImmutableData p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/prisatix/android/lifecycle/action/LifecycleActionImpl$ImmutableData;)V";

			// A nonzero handle here means the Java object already exists and is being bound to
			// this managed peer, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// A null holder is passed to Java as a zero handle, i.e. Java null.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				// GetType() rather than the bound type lets a managed subclass be instantiated as
				// its own Java class.
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// The handle is bound before the Java constructor runs so that any callback made
				// from that constructor can find this managed instance.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated by StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps the holder's wrapper reachable until the JNI call returns, since args
				// holds only its raw handle and collecting the wrapper could release the Java
				// reference early.
				GC.KeepAlive(p0);
			}
		}

		// The runtime calls this connector, named in the getter's Register attribute, to bind
		// Java's getEndPoint to n_GetEndPoint when a managed subclass overrides it.
		static Delegate GetGetEndPointHandler()
		{
			if (cb_getEndPoint == null)
				cb_getEndPoint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEndPoint));
			return cb_getEndPoint;
		}

		// Entry point from Java: looks up the managed peer for the Java receiver without taking
		// ownership of its reference, then reads the virtual property so an override is used.
		static IntPtr n_GetEndPoint(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference that the Java caller takes over.
			return JNIEnv.ToLocalJniHandle(instance.EndPoint);
		}

		static Delegate GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler()
		{
			if (cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_));
			return cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		// Both incoming references belong to the Java caller, so the wrappers are fetched with
		// DoNotTransfer and never release them.
		static void n_SetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var point = GetObject<MeasurementPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
			instance.EndPoint = point;
		}

		// The end point is the only member of the action with a setter; start point, name, parent
		// and segment are read-only on this side.
		public virtual unsafe MeasurementPoint EndPoint
		{
			[Register("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler")]
			get
			{
				// For a managed subclass the member table calls the Java method non-virtually, so
				// this reaches the Java implementation instead of looping back into the override.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getEndPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", this, null);
				// The returned local reference is handed to the wrapper, which releases it; a null
				// Java result yields null.
				return GetObject<MeasurementPoint>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter sends the point to Java's setEndPoint; null is sent as a zero handle.
			[Register("setEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
			set
			{
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod("setEndPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", this, args);
				}
				finally
				{
					// Same reason as in the constructor: the point's wrapper must outlive the JNI
					// call.
					GC.KeepAlive(value);
				}
			}
		}

		static Delegate GetGetLifecycleEventsHandler()
		{
			if (cb_getLifecycleEvents == null)
				cb_getLifecycleEvents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLifecycleEvents));
			return cb_getLifecycleEvents;
		}

		// The managed dictionary is turned back into a Java map reference for the Java caller.
		static IntPtr n_GetLifecycleEvents(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary.ToLocalJniHandle(instance.LifecycleEvents);
		}

		// The Java map comes back as a non-generic IDictionary, so keys and values are untyped
		// Java-backed objects and callers must cast them.
		public virtual unsafe System.Collections.IDictionary LifecycleEvents
		{
			[Register("getLifecycleEvents", "()Ljava/util/Map;", "GetGetLifecycleEventsHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLifecycleEvents.()Ljava/util/Map;", this, null);
				return JavaDictionary.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetNameHandler()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
			return cb_getName;
		}

		// Builds a new Java string from the managed name for the Java caller.
		static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(instance.Name);
		}

		public virtual unsafe string Name
		{
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
				// Converts the Java string to a managed string and releases the local reference.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetParentActionHandler()
		{
			if (cb_getParentAction == null)
				cb_getParentAction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetParentAction));
			return cb_getParentAction;
		}

		// Hands back the parent action as a local reference for the Java caller.
		static IntPtr n_GetParentAction(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.ParentAction);
		}

		// Typed as the interface, so the wrapper returned is whatever implements IUserAction for
		// that Java object.
		public virtual unsafe IUserAction ParentAction
		{
			[Register("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getParentAction.()Lcom/prisatix/android/useraction/UserAction;", this, null);
				return GetObject<IUserAction>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetPlaceholderSegmentHandler()
		{
			if (cb_getPlaceholderSegment == null)
				cb_getPlaceholderSegment = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPlaceholderSegment));
			return cb_getPlaceholderSegment;
		}

		// Returns the placeholder segment to the Java caller as a local reference.
		static IntPtr n_GetPlaceholderSegment(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.PlaceholderSegment);
		}

		// Read-only on the action; the segment is set on ImmutableData instead.
		public virtual unsafe LifecyclePlaceholderSegment PlaceholderSegment
		{
			[Register("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", "GetGetPlaceholderSegmentHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPlaceholderSegment.()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", this, null);
				return GetObject<LifecyclePlaceholderSegment>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetStartPointHandler()
		{
			if (cb_getStartPoint == null)
				cb_getStartPoint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStartPoint));
			return cb_getStartPoint;
		}

		// Returns the start point to the Java caller as a local reference.
		static IntPtr n_GetStartPoint(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.StartPoint);
		}

		// Read-only here, unlike EndPoint; ImmutableData has the matching setter.
		public virtual unsafe MeasurementPoint StartPoint
		{
			[Register("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler")]
			get
			{
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStartPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", this, null);
				return GetObject<MeasurementPoint>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Connector for Java's addEvent when a managed subclass overrides AddEvent.
		static Delegate GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler()
		{
			if (cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ == null)
				cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_));
			return cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_;
		}

		// Converts the incoming Java event to its managed wrapper, then calls the virtual AddEvent
		// so an override receives it.
		static void n_AddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var lifecycleEvent = GetObject<LifecycleEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
			instance.AddEvent(lifecycleEvent);
		}

		// Passes one event to Java's addEvent; what the Java side does with it is not visible from
		// here.
		[Register("addEvent", "(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V", "GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler")]
		public virtual unsafe void AddEvent(LifecycleEvent p0)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null event goes to Java as a zero handle.
				args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("addEvent.(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V", this, args);
			}
			finally
			{
				// Keeps the event wrapper alive until the JNI call has finished.
				GC.KeepAlive(p0);
			}
		}

		// Delegate type _JniMarshal_PP_L fits here because the Java method returns an object
		// reference, not a primitive boolean.
		static Delegate GetIsFinalizedHandler()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_IsFinalized));
			return cb_isFinalized;
		}

		// Returns the AtomicBoolean from the managed call as a local reference for Java.
		static IntPtr n_IsFinalized(IntPtr jnienv, IntPtr native__this)
		{
			var instance = GetObject<LifecycleActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.IsFinalized());
		}

		// Returns a wrapper around a Java AtomicBoolean object rather than a plain bool, so
		// callers read or change the flag through that object's methods.
		[Register("isFinalized", "()Ljava/util/concurrent/atomic/AtomicBoolean;", "GetIsFinalizedHandler")]
		public virtual unsafe AtomicBoolean IsFinalized()
		{
			var result = _members.InstanceMethods.InvokeVirtualObjectMethod("isFinalized.()Ljava/util/concurrent/atomic/AtomicBoolean;", this, null);
			return GetObject<AtomicBoolean>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Nested Java class holding the values an action is constructed from; unlike the action,
		// every property here has a setter.
		[Register("com/prisatix/android/lifecycle/action/LifecycleActionImpl$ImmutableData", DoNotGenerateAcw = true)]
		public class ImmutableData : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate member table for the nested Java class; it shadows the outer _members, so
			/// every call inside this class resolves against the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/lifecycle/action/LifecycleActionImpl$ImmutableData", typeof(ImmutableData));

			/// <summary>
			/// Cached delegates for the four getters and four setters, created on first request
			/// like the outer class's.
			/// </summary>
			static Delegate cb_getName;
			static Delegate cb_setName_Ljava_lang_String_;
			static Delegate cb_getParentAction;
			static Delegate cb_setParentAction_Lcom_prisatix_android_useraction_UserAction_;
			static Delegate cb_getPlaceholderSegment;
			static Delegate cb_setPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_;
			static Delegate cb_getStartPoint;
			static Delegate cb_setStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;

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
			/// Used when an existing Java holder is wrapped rather than created.
			/// </summary>
			protected ImmutableData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java no-argument constructor, so every property starts at whatever the
			/// Java class assigns.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public unsafe ImmutableData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "()V";

				// Skips creation when the Java object already exists and is being bound to this
				// peer.
				if (Handle != IntPtr.Zero)
					return;

				// No arguments, so null is passed instead of an argument array.
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, null);
			}

			static Delegate GetGetNameHandler()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetName));
				return cb_getName;
			}

			/// <summary>
			/// Returns the managed name to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString(instance.Name);
			}

			static Delegate GetSetName_Ljava_lang_String_Handler()
			{
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetName_Ljava_lang_String_));
				return cb_setName_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the Java string without taking its reference, then assigns through the virtual
			/// setter.
			/// </summary>
			static void n_SetName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				instance.Name = name;
			}

			/// <summary>
			/// Name is the only holder property passed as a string; the others are Java object
			/// references.
			/// </summary>
			public virtual unsafe string Name
			{
				[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get
				{
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
				set
				{
					// A new local Java string reference is made for the call.
					IntPtr nativeValue = JNIEnv.NewString(value);
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(nativeValue);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setName.(Ljava/lang/String;)V", this, args);
					}
					finally
					{
						// Deleted in finally so the local reference is freed even when the Java
						// call throws.
						JNIEnv.DeleteLocalRef(nativeValue);
					}
				}
			}

			static Delegate GetGetParentActionHandler()
			{
				if (cb_getParentAction == null)
					cb_getParentAction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetParentAction));
				return cb_getParentAction;
			}

			/// <summary>
			/// Returns the parent action to Java as a local reference.
			/// </summary>
			static IntPtr n_GetParentAction(IntPtr jnienv, IntPtr native__this)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(instance.ParentAction);
			}

			static Delegate GetSetParentAction_Lcom_prisatix_android_useraction_UserAction_Handler()
			{
				if (cb_setParentAction_Lcom_prisatix_android_useraction_UserAction_ == null)
					cb_setParentAction_Lcom_prisatix_android_useraction_UserAction_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetParentAction_Lcom_prisatix_android_useraction_UserAction_));
				return cb_setParentAction_Lcom_prisatix_android_useraction_UserAction_;
			}

			/// <summary>
			/// Wraps the incoming parent reference without ownership before assigning it through
			/// the virtual setter.
			/// </summary>
			static void n_SetParentAction_Lcom_prisatix_android_useraction_UserAction_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var parent = GetObject<IUserAction>(native_p0, JniHandleOwnership.DoNotTransfer);
				instance.ParentAction = parent;
			}

			/// <summary>
			/// Getter and setter map to Java's getParentAction and setParentAction.
			/// </summary>
			public virtual unsafe IUserAction ParentAction
			{
				[Register("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler")]
				get
				{
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getParentAction.()Lcom/prisatix/android/useraction/UserAction;", this, null);
					return GetObject<IUserAction>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setParentAction", "(Lcom/prisatix/android/useraction/UserAction;)V", "GetSetParentAction_Lcom_prisatix_android_useraction_UserAction_Handler")]
				set
				{
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						// The interface value is cast to Java.Lang.Object to read its JNI handle;
						// null goes to Java as a zero handle.
						args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setParentAction.(Lcom/prisatix/android/useraction/UserAction;)V", this, args);
					}
					finally
					{
						GC.KeepAlive(value);
					}
				}
			}

			static Delegate GetGetPlaceholderSegmentHandler()
			{
				if (cb_getPlaceholderSegment == null)
					cb_getPlaceholderSegment = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPlaceholderSegment));
				return cb_getPlaceholderSegment;
			}

			/// <summary>
			/// Returns the holder's segment to Java as a local reference.
			/// </summary>
			static IntPtr n_GetPlaceholderSegment(IntPtr jnienv, IntPtr native__this)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(instance.PlaceholderSegment);
			}

			/// <summary>
			/// The setter's connector and callback carry Obsolete, while the property and its
			/// setter do not.
			/// </summary>
			[Obsolete]
			static Delegate GetSetPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_Handler()
			{
				if (cb_setPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_ == null)
					cb_setPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_));
				return cb_setPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_;
			}

			[Obsolete]
			static void n_SetPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var segment = GetObject<LifecyclePlaceholderSegment>(native_p0, JniHandleOwnership.DoNotTransfer);
				instance.PlaceholderSegment = segment;
			}

			/// <summary>
			/// Segment the action later exposes through its own read-only PlaceholderSegment
			/// property.
			/// </summary>
			public virtual unsafe LifecyclePlaceholderSegment PlaceholderSegment
			{
				[Register("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", "GetGetPlaceholderSegmentHandler")]
				get
				{
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPlaceholderSegment.()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", this, null);
					return GetObject<LifecyclePlaceholderSegment>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setPlaceholderSegment", "(Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;)V", "GetSetPlaceholderSegment_Lcom_prisatix_android_useraction_LifecyclePlaceholderSegment_Handler")]
				set
				{
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setPlaceholderSegment.(Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;)V", this, args);
					}
					finally
					{
						GC.KeepAlive(value);
					}
				}
			}

			static Delegate GetGetStartPointHandler()
			{
				if (cb_getStartPoint == null)
					cb_getStartPoint = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetStartPoint));
				return cb_getStartPoint;
			}

			/// <summary>
			/// Returns the holder's start point to Java as a local reference.
			/// </summary>
			static IntPtr n_GetStartPoint(IntPtr jnienv, IntPtr native__this)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(instance.StartPoint);
			}

			static Delegate GetSetStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler()
			{
				if (cb_setStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
					cb_setStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_));
				return cb_setStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
			}

			/// <summary>
			/// Wraps the incoming point without ownership and assigns it through the virtual
			/// setter.
			/// </summary>
			static void n_SetStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var instance = GetObject<ImmutableData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var point = GetObject<MeasurementPoint>(native_p0, JniHandleOwnership.DoNotTransfer);
				instance.StartPoint = point;
			}

			/// <summary>
			/// Counterpart to the action's read-only StartPoint.
			/// </summary>
			public virtual unsafe MeasurementPoint StartPoint
			{
				[Register("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler")]
				get
				{
					var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getStartPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", this, null);
					return GetObject<MeasurementPoint>(result.Handle, JniHandleOwnership.TransferLocalRef);
				}
				[Register("setStartPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetSetStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
				set
				{
					try
					{
						JniArgumentValue* args = stackalloc JniArgumentValue[1];
						// A null point becomes a zero handle, i.e. Java null.
						args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeVirtualVoidMethod("setStartPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", this, args);
					}
					finally
					{
						// Keeps the point's wrapper alive until setStartPoint returns.
						GC.KeepAlive(value);
					}
				}
			}
		}
	}
}
