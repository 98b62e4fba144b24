/*
 * Exposes a Java app-start action class and its nested builder to managed code through JNI. Each
 * managed property or method packs its arguments into JNI values and calls the matching Java
 * method through a per-class JniPeerMembers cache, keyed by name-plus-signature strings. It then
 * wraps the returned Java reference as a managed object or string. In the other direction, each
 * virtual member has a lazily built static delegate and an n_ callback, so Java can reach a
 * managed subclass that overrides that member. AppStartAction has only the handle-wrapping
 * constructor, so managed code normally gets one by creating a Builder, chaining its With calls
 * and calling Build.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']"
	[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/appstart/AppStartAction", DoNotGenerateAcw=true)]
	public class AppStartAction : global::Java.Lang.Object {

		/// <summary>
		/// Per-class cache of the JNI class reference and method IDs. Every __id string in
		/// AppStartAction is resolved against it, so each name and signature must match the Java
		/// method exactly or the call throws when the method ID is looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartAction", typeof (AppStartAction));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same cache that the instance calls use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own cache makes the base Java.Lang.Object machinery resolve
		/// members against this Java class rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the Java class and managed type where this binding
		/// sits. When the object's runtime type is a managed subclass, calls are made non-virtually
		/// on this class, so an override that calls its base member does not loop back into itself
		/// through Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching the threshold class; it comes from the cache built with typeof
		/// (AppStartAction).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, used by the runtime to wrap a Java instance that already exists.
		/// transfer states whether the wrapper takes over javaReference; with TransferLocalRef the
		/// local reference is released once a longer-lived one is held.
		/// </summary>
		protected AppStartAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		///   <para>Gets the endpoint of the AppStartAction as measurement point.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']/method[@name='getEndPoint' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint EndPoint {
			// Binds the getter to Java's getEndPoint with this JNI signature. The third argument
			// names the static method that supplies the callback when a managed subclass overrides
			// EndPoint.
			[Register ("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler")]
			get {
				// Cache key: the Java method name, a dot, then its JNI signature.
				const string __id = "getEndPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
				try {
					// A null argument pointer makes this a zero-argument call. The invoker
					// dispatches virtually for a plain wrapper and non-virtually for a managed
					// subclass, so an override reading base.EndPoint does not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it. A null Java result yields null, and a Java object that already
					// has a managed peer yields that peer.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the callback delegate after the first request, so the same instance is handed to
		/// JNI every later time.
		/// </summary>
		static Delegate cb_getEndPoint;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the getter and consulted when Java native methods are
		/// bound for a managed subclass that overrides EndPoint.
		/// </summary>
		static Delegate GetGetEndPointHandler ()
		{
			// Built lazily on first request. JNINativeWrapper.CreateDelegate wraps n_GetEndPoint
			// so that a managed exception is handled at the JNI boundary instead of unwinding
			// through Java frames.
			if (cb_getEndPoint == null)
				cb_getEndPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndPoint);
			return cb_getEndPoint;
		}

		/// <summary>
		/// Entry point Java calls. jnienv is the calling thread's JNI environment, and native__this
		/// is the Java object whose managed peer supplies EndPoint.
		/// </summary>
		static IntPtr n_GetEndPoint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and must not be
			// released here.
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual getter and returns a new local reference for the Java caller to
			// own; a null point becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.EndPoint);
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Gets the name of the AppStartAction.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// Binds Name to Java's getName, which returns java.lang.String.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					// Zero-argument call dispatched the same way as EndPoint.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and, with
					// TransferLocalRef, releases the local reference; a null Java string gives
					// null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, once-only delegate creation as the EndPoint handler, here for n_GetName.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh Java string as a local reference, which JNI returns to the
			// Java caller; a null Name becomes a Java null.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Gets the parent action of the AppStartAction.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']/method[@name='getParentAction' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Useraction.IUserAction ParentAction {
			// The JNI signature names the Java interface UserAction, which is bound on the managed
			// side as IUserAction.
			[Register ("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler")]
			get {
				const string __id = "getParentAction.()Lcom/prisatix/android/useraction/UserAction;";
				try {
					// Zero-argument virtual call, keyed by the getParentAction id.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The declared return type is an interface, so the result is wrapped as
					// IUserAction whatever the concrete Java class of the returned object is; null
					// stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getParentAction;
#pragma warning disable 0169
		static Delegate GetGetParentActionHandler ()
		{
			if (cb_getParentAction == null)
				cb_getParentAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentAction);
			return cb_getParentAction;
		}

		/// <summary>
		/// Java-to-managed callback for an overridden ParentAction.
		/// </summary>
		static IntPtr n_GetParentAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle takes the Java handle behind the returned IUserAction; null gives a
			// null handle.
			return JNIEnv.ToLocalJniHandle (__this.ParentAction);
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Gets the placeholder segment associated with the AppStartAction.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']/method[@name='getPlaceholderSegment' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment PlaceholderSegment {
			// Binds PlaceholderSegment to Java's getPlaceholderSegment, returning an
			// AppStartPlaceholderSegment.
			[Register ("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;", "GetGetPlaceholderSegmentHandler")]
			get {
				const string __id = "getPlaceholderSegment.()Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference, taking over the local reference; a null result
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPlaceholderSegment;
#pragma warning disable 0169
		static Delegate GetGetPlaceholderSegmentHandler ()
		{
			if (cb_getPlaceholderSegment == null)
				cb_getPlaceholderSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaceholderSegment);
			return cb_getPlaceholderSegment;
		}

		static IntPtr n_GetPlaceholderSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's segment goes back to Java as a new local reference, or a null handle
			// for null.
			return JNIEnv.ToLocalJniHandle (__this.PlaceholderSegment);
		}
#pragma warning restore 0169

		/// <summary>
		///   <para>Gets the start point of the AppStartAction as measurement point.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction']/method[@name='getStartPoint' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint StartPoint {
			// Binds StartPoint to Java's getStartPoint; it mirrors EndPoint except for the method
			// name.
			[Register ("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler")]
			get {
				const string __id = "getStartPoint.()Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
				try {
					// Zero-argument virtual call keyed by the getStartPoint id.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStartPoint;
#pragma warning disable 0169
		static Delegate GetGetStartPointHandler ()
		{
			if (cb_getStartPoint == null)
				cb_getStartPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartPoint);
			return cb_getStartPoint;
		}

		static IntPtr n_GetStartPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overridden start point as a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.StartPoint);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']"
		[global::Android.Runtime.RegisterAttribute ("com/prisatix/android/lifecycle/appstart/AppStartAction$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Separate cache for the nested Java class, whose name uses the $ form JNI uses for
			/// nested classes. Inside Builder it hides the outer _members, so every Builder id is
			/// resolved against the builder class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/lifecycle/appstart/AppStartAction$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/constructor[@name='AppStartAction.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means Java has already created the object and is activating
				// this managed peer, so no second Java object must be made.
				if (Handle != IntPtr.Zero)
					return;

				// JNI signature of the Java builder's no-argument constructor.
				const string __id = "()V";
				try {
					// Creates the Java object for the runtime type, so a managed subclass of
					// Builder gets an instance of its own Java counterpart rather than a plain
					// builder.
					var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Adopts the new local reference as this object's handle. With
					// TransferLocalRef, the runtime keeps a longer-lived reference and releases
					// the local one.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes Java construction after SetHandle has registered this peer, so any
					// callback made while the Java constructor runs finds this managed object.
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Handle of the nested builder class, not of AppStartAction.
			/// </summary>
			internal static IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; used by GetObject when a Java method returns a
			/// builder without a managed peer.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Supplies the callback for Java's build when a managed subclass overrides Build; the
			/// delegate is created once and reused.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer of the Java builder without taking ownership of the
				// caller's reference.
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Build, so an override supplies the action that Java receives
				// as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/prisatix/android/lifecycle/appstart/AppStartAction;", "GetBuildHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction Build ()
			{
				const string __id = "build.()Lcom/prisatix/android/lifecycle/appstart/AppStartAction;";
				try {
					// Zero-argument call; Java's build returns the action built from whatever the
					// builder holds.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is wrapped through AppStartAction's protected handle constructor
					// unless that Java object already has a managed peer; null stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily creates and caches the callback for an overridden WithEndPoint; its delegate
			/// type carries the extra argument handle.
			/// </summary>
			static Delegate GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
			{
				if (cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
					cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
				return cb_withEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
			}

			static IntPtr n_WithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument handle belongs to the Java caller, so it is wrapped without taking
				// ownership; a null handle gives a null point.
				global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the override goes back to Java as a new local reference,
				// so chaining on the Java side keeps working.
				return JNIEnv.ToLocalJniHandle (__this.WithEndPoint (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='withEndPoint' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
			[Register ("withEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;", "GetWithEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder WithEndPoint (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
			{
				const string __id = "withEndPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;";
				try {
					// One-element argument buffer on the stack, which is why the method is unsafe;
					// it lives only for this call.
					var __args = stackalloc JniArgumentValue [1];
					// A null point is passed to Java as null. Otherwise the wrapper's existing
					// handle is passed, so the Java object itself is not copied.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder. If Java returns this same builder, GetObject
					// yields this managed instance, so chained calls keep acting on one object.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until the JNI call has returned. Only its raw handle was
					// passed, so without this the wrapper could be collected and its handle
					// released during the call.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_withName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Callback supplier for an overridden WithName, built once on first request.
			/// </summary>
			static Delegate GetWithName_Ljava_lang_String_Handler ()
			{
				if (cb_withName_Ljava_lang_String_ == null)
					cb_withName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithName_Ljava_lang_String_);
				return cb_withName_Ljava_lang_String_;
			}

			static IntPtr n_WithName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string argument without releasing the caller's reference; a Java
				// null becomes a managed null.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithName (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withName", "(Ljava/lang/String;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;", "GetWithName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder WithName (string p0)
			{
				const string __id = "withName.(Ljava/lang/String;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;";
				// Created before the try so the finally can release it; a null name gives a null
				// handle, which reaches Java as null.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The argument is the new string's local reference, which this method owns,
					// unlike the object arguments of the other With methods.
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the local string reference even if the call throws, because local
					// references are limited and tied to the current JNI frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_withParentAction_Lcom_prisatix_android_useraction_UserAction_;
#pragma warning disable 0169
			/// <summary>
			/// Callback supplier for an overridden WithParentAction, built once on first request.
			/// </summary>
			static Delegate GetWithParentAction_Lcom_prisatix_android_useraction_UserAction_Handler ()
			{
				if (cb_withParentAction_Lcom_prisatix_android_useraction_UserAction_ == null)
					cb_withParentAction_Lcom_prisatix_android_useraction_UserAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithParentAction_Lcom_prisatix_android_useraction_UserAction_);
				return cb_withParentAction_Lcom_prisatix_android_useraction_UserAction_;
			}

			static IntPtr n_WithParentAction_Lcom_prisatix_android_useraction_UserAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the caller's reference as IUserAction without taking ownership; null stays
				// null.
				global::Com.Prisatix.Android.Useraction.IUserAction p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithParentAction (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='withParentAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.UserAction']]"
			[Register ("withParentAction", "(Lcom/prisatix/android/useraction/UserAction;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;", "GetWithParentAction_Lcom_prisatix_android_useraction_UserAction_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder WithParentAction (global::Com.Prisatix.Android.Useraction.IUserAction p0)
			{
				const string __id = "withParentAction.(Lcom/prisatix/android/useraction/UserAction;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// IUserAction is an interface, so p0 is cast to Java.Lang.Object to reach its
					// handle. A non-null p0 must therefore derive from Java.Lang.Object, or the
					// cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the parent action reachable for the duration of the call, since only
					// its handle was passed.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_withPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
#pragma warning disable 0169
			/// <summary>
			/// Marked Obsolete like the Java-facing method it leads to, so using these obsolete
			/// members inside the callback chain raises no obsolete-use warnings.
			/// </summary>
			[global::System.Obsolete]
			static Delegate GetWithPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler ()
			{
				if (cb_withPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ == null)
					cb_withPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_);
				return cb_withPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_;
			}

			/// <summary>
			/// The callback calls the obsolete WithPlaceholderSegment; its own Obsolete marking
			/// keeps that call warning-free.
			/// </summary>
			[global::System.Obsolete]
			static IntPtr n_WithPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the caller's segment reference without taking ownership.
				global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithPlaceholderSegment (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='withPlaceholderSegment' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.useraction.AppStartPlaceholderSegment']]"
			[global::System.Obsolete ("deprecated")]
			[Register ("withPlaceholderSegment", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;", "GetWithPlaceholderSegment_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder WithPlaceholderSegment (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0)
			{
				const string __id = "withPlaceholderSegment.(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null segment is passed to Java as null; otherwise the existing handle is
					// passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder exactly as the other With methods do.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the segment wrapper alive until Java has returned.
					GC.KeepAlive (p0);
				}
			}

			static Delegate cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
#pragma warning disable 0169
			static Delegate GetWithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler ()
			{
				// Callback supplier for an overridden WithStartPoint, built once on first request.
				if (cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ == null)
					cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_);
				return cb_withStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_;
			}

			static IntPtr n_WithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The override's returned builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithStartPoint (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/class[@name='AppStartAction.Builder']/method[@name='withStartPoint' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
			[Register ("withStartPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;", "GetWithStartPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder WithStartPoint (global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p0)
			{
				const string __id = "withStartPoint.(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/appstart/AppStartAction$Builder;";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Same null-to-null handling as WithEndPoint, using the start point's handle.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder so that calls can keep chaining up to Build.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the start point wrapper reachable until the JNI call ends.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
