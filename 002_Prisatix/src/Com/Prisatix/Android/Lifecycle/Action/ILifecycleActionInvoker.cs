/*
 * Wraps a Java LifecycleAction object so managed code can read its name, parent action, start and
 * end points, event map and placeholder segment, set its end point, add events and query its
 * finalized flag. Each managed member resolves its JNI method ID on first use against the object's
 * concrete class and caches it per instance. Each member also has a static n_ callback with a
 * lazily built delegate for the opposite direction: when Java invokes that method on a managed
 * implementation, the callback maps the raw handles to managed peers and forwards the call. The
 * constructor validates the handle's type and takes a global reference to the class, which Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Prisatix.Android.Lifecycle.Event;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent.Atomic;

namespace Com.Prisatix.Android.Lifecycle.Action {

	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleAction", DoNotGenerateAcw=true)]
	internal partial class ILifecycleActionInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction {
		/// <summary>
		/// Peer metadata shared by all instances. It supplies both the interface class handle and
		/// the JniPeerMembers override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/action/LifecycleAction", typeof (ILifecycleActionInvoker));

		/// <summary>
		/// Handle of the LifecycleAction interface class. Validate needs it because class_ref is
		/// not yet set when the base constructor runs.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class of the wrapped object, the same class that all method IDs
			// here are resolved against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference created in the constructor. Every method-ID lookup depends on it,
		/// and Dispose deletes it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		public static new ILifecycleAction? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILifecycleAction> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not a LifecycleAction before the base constructor takes
		/// ownership; the error message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.prisatix.android.lifecycle.action.LifecycleAction'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the delete makes a repeated Dispose leave the global
			// reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILifecycleActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class from GetObjectClass arrives as a local reference, so it is promoted to a
			// global reference for later method lookups and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field caches one delegate, built on its handler's first call and reused from
		/// then on.
		/// </summary>
		static Delegate? cb_getEndPoint;
#pragma warning disable 0169
		static Delegate GetGetEndPointHandler ()
		{
			if (cb_getEndPoint == null)
				cb_getEndPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndPoint);
			return cb_getEndPoint;
		}

		/// <summary>
		/// Reads the managed EndPoint and returns it to Java as a new local reference; a null
		/// EndPoint becomes a null reference.
		/// </summary>
		static IntPtr n_GetEndPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EndPoint);
		}
#pragma warning restore 0169

		static Delegate? cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
		static Delegate GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
		{
			if (cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
				cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
			return cb_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		}

		/// <summary>
		/// Java's argument is a borrowed handle read without taking ownership. If Java passes null,
		/// p0 is null and the ! merely silences the compiler before the setter receives it.
		/// </summary>
		static void n_SetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndPoint = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate ID caches because they are different Java methods with
		/// different descriptors.
		/// </summary>
		IntPtr id_getEndPoint;
		IntPtr id_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
		public unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? EndPoint {
			get {
				// Resolved on the first read. The result arrives as a local reference, which the
				// wrapper takes over through TransferLocalRef.
				if (id_getEndPoint == IntPtr.Zero)
					id_getEndPoint = JNIEnv.GetMethodID (class_ref, "getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;");
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEndPoint), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == IntPtr.Zero)
					id_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNIEnv.GetMethodID (class_ref, "setEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V");
				// A single argument slot; value goes as its Java handle, and null is sent as a
				// null reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_, __args);
			}
		}

		static Delegate? cb_getLifecycleEvents;
#pragma warning disable 0169
		static Delegate GetGetLifecycleEventsHandler ()
		{
			if (cb_getLifecycleEvents == null)
				cb_getLifecycleEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifecycleEvents);
			return cb_getLifecycleEvents;
		}

		/// <summary>
		/// Converts the managed IDictionary into a Java Map and returns it to Java as a local
		/// handle.
		/// </summary>
		static IntPtr n_GetLifecycleEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaDictionary.ToLocalJniHandle (__this.LifecycleEvents);
		}
#pragma warning restore 0169

		IntPtr id_getLifecycleEvents;
		public unsafe global::System.Collections.IDictionary? LifecycleEvents {
			get {
				if (id_getLifecycleEvents == IntPtr.Zero)
					id_getLifecycleEvents = JNIEnv.GetMethodID (class_ref, "getLifecycleEvents", "()Ljava/util/Map;");
				// The descriptor returns java.util.Map, which is exposed as a non-generic
				// IDictionary, so keys and values are untyped for managed callers.
				return JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLifecycleEvents), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new Java string for the return value; Java receives it as a
			// local reference.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		IntPtr id_getName;
		public unsafe string? Name {
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string, and TransferLocalRef
				// lets it free the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getParentAction;
#pragma warning disable 0169
		static Delegate GetGetParentActionHandler ()
		{
			if (cb_getParentAction == null)
				cb_getParentAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentAction);
			return cb_getParentAction;
		}

		static IntPtr n_GetParentAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ParentAction);
		}
#pragma warning restore 0169

		IntPtr id_getParentAction;
		public unsafe global::Com.Prisatix.Android.Useraction.IUserAction? ParentAction {
			get {
				if (id_getParentAction == IntPtr.Zero)
					id_getParentAction = JNIEnv.GetMethodID (class_ref, "getParentAction", "()Lcom/prisatix/android/useraction/UserAction;");
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getParentAction), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPlaceholderSegment;
		/// <summary>
		/// Both the handler and the callback for the placeholder segment carry Obsolete, so
		/// referencing either of them produces a compiler warning.
		/// </summary>
		[global::System.Obsolete]
#pragma warning disable 0169
		static Delegate GetGetPlaceholderSegmentHandler ()
		{
			if (cb_getPlaceholderSegment == null)
				cb_getPlaceholderSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaceholderSegment);
			return cb_getPlaceholderSegment;
		}

		[global::System.Obsolete]
		static IntPtr n_GetPlaceholderSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlaceholderSegment);
		}
#pragma warning restore 0169

		IntPtr id_getPlaceholderSegment;
		public unsafe global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment? PlaceholderSegment {
			get {
				if (id_getPlaceholderSegment == IntPtr.Zero)
					id_getPlaceholderSegment = JNIEnv.GetMethodID (class_ref, "getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;");
				// Maps the returned object to its managed LifecycleTypeholder type, taking over
				// the local reference; a null result stays null.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPlaceholderSegment), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStartPoint;
#pragma warning disable 0169
		static Delegate GetGetStartPointHandler ()
		{
			if (cb_getStartPoint == null)
				cb_getStartPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPoint);
			return cb_getStartPoint;
		}

		static IntPtr n_GetStartPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartPoint);
		}
#pragma warning restore 0169

		IntPtr id_getStartPoint;
		public unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint? StartPoint {
			get {
				if (id_getStartPoint == IntPtr.Zero)
					id_getStartPoint = JNIEnv.GetMethodID (class_ref, "getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;");
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStartPoint), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for Java calls to addEvent on a managed implementation.
		/// </summary>
		static Delegate? cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_;
#pragma warning disable 0169
		static Delegate GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler ()
		{
			if (cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ == null)
				cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_);
			return cb_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_;
		}

		static void n_AddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A null event from Java reaches the managed AddEvent as null; the ! suppresses only
			// the nullable warning.
			__this.AddEvent (p0!);
		}
#pragma warning restore 0169

		IntPtr id_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_;
		public unsafe void AddEvent (global::Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent? p0)
		{
			if (id_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ == IntPtr.Zero)
				id_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_ = JNIEnv.GetMethodID (class_ref, "addEvent", "(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V");
			// The event is passed as its Java handle, so the Java method receives the same object,
			// not a copy.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_, __args);
		}

		static Delegate? cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsFinalized);
			return cb_isFinalized;
		}

		static IntPtr n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java the same AtomicBoolean object the managed side returns, as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.IsFinalized ());
		}
#pragma warning restore 0169

		IntPtr id_isFinalized;
		/// <summary>
		/// Returns the Java AtomicBoolean object rather than a bool. Callers read its current value
		/// through the object, and a later change to that object's value is visible through the
		/// same reference.
		/// </summary>
		public unsafe global::Java.Util.Concurrent.Atomic.AtomicBoolean? IsFinalized ()
		{
			if (id_isFinalized == IntPtr.Zero)
				id_isFinalized = JNIEnv.GetMethodID (class_ref, "isFinalized", "()Ljava/util/concurrent/atomic/AtomicBoolean;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_isFinalized), JniHandleOwnership.TransferLocalRef);
		}

	}
}
