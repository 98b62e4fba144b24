/*
 * Invoker for the Java interface com.prisatix.android.internal.api.cloudevents.v1.CloudEvent: wraps a Java object that implements it so managed code can
 * call it over JNI, and its static n_ methods let Java reach a managed implementation through the
 * connector strings of ICloudEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Internal.Api.Cloudevents.V1 {
	/// <summary>
	/// Reads the attributes of an event held on the Java side. These are string getters for its
	/// identity and content fields, boolean has-checks paired with several of the optional strings,
	/// and a list of extension attributes. Each managed getter resolves its method ID against the
	/// object's runtime class on first access, caches it per instance, and then calls through JNI;
	/// strings and the list arrive as local references that the conversion helpers take over. For
	/// Java callers, each getter has a lazily built delegate around an n_ method, which finds the
	/// managed implementer and converts its result back to a JNI value. The class reference pinned
	/// in the constructor backs all these lookups until Dispose releases it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent", DoNotGenerateAcw=true)]
	internal class ICloudEventInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent {

		/// <summary>
		/// Per-type metadata for the Java interface, shared by all instances; java_class_ref,
		/// JniPeerMembers and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent", typeof (ICloudEventInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate; it differs from class_ref, which
		/// is the concrete class of one wrapped object.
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
			// Per-instance concrete class, set in the constructor and zeroed by Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; every id_ lookup below passes it to GetMethodID,
		/// so it must be set before any getter runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers receive the result typed as ICloudEvent;
		/// transfer says whether the wrapper takes ownership of handle.
		/// </summary>
		public static new global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, so an object that does not implement the
			// interface throws before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.internal.api.cloudevents.v1.CloudEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference this invoker owns, then lets the base class finish its
			// own disposal.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICloudEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point, so the object's class
			// can be fetched from it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed getDataContentType; it stays null until
		/// the handler is first requested.
		/// </summary>
		static Delegate cb_getDataContentType;
#pragma warning disable 0169
		static Delegate GetGetDataContentTypeHandler ()
		{
			// The cast picks the delegate shape that matches n_GetDataContentType: two pointer
			// arguments and a pointer result.
			if (cb_getDataContentType == null)
				cb_getDataContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataContentType);
			return cb_getDataContentType;
		}

		static IntPtr n_GetDataContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string, and its reference goes back to the
			// Java caller.
			return JNIEnv.NewString (__this.DataContentType);
		}
#pragma warning restore 0169

		IntPtr id_getDataContentType;
		public unsafe string DataContentType {
			get {
				// The first access looks up the ID; later accesses on the same invoker skip the
				// lookup.
				if (id_getDataContentType == IntPtr.Zero)
					id_getDataContentType = JNIEnv.GetMethodID (class_ref, "getDataContentType", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference, and TransferLocalRef lets GetString
				// take it over after converting.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDataContentType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDataSchema;
#pragma warning disable 0169
		static Delegate GetGetDataSchemaHandler ()
		{
			// Built once, like the other handlers, and reused for every later request.
			if (cb_getDataSchema == null)
				cb_getDataSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataSchema);
			return cb_getDataSchema;
		}

		static IntPtr n_GetDataSchema (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the content-type getter: a managed string in, a new Java string
			// out.
			return JNIEnv.NewString (__this.DataSchema);
		}
#pragma warning restore 0169

		IntPtr id_getDataSchema;
		public unsafe string DataSchema {
			get {
				// The descriptor ()Ljava/lang/String; means no arguments and a String result; if
				// it does not match the Java interface, the lookup fails.
				if (id_getDataSchema == IntPtr.Zero)
					id_getDataSchema = JNIEnv.GetMethodID (class_ref, "getDataSchema", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDataSchema), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEventData;
#pragma warning disable 0169
		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData == null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventData);
			return cb_getEventData;
		}

		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The payload travels as a string in both directions, so its content is whatever text
			// the implementer produces.
			return JNIEnv.NewString (__this.EventData);
		}
#pragma warning restore 0169

		IntPtr id_getEventData;
		public unsafe string EventData {
			get {
				// Each getter keeps its own ID field, so resolving one method does nothing for the
				// others.
				if (id_getEventData == IntPtr.Zero)
					id_getEventData = JNIEnv.GetMethodID (class_ref, "getEventData", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventData), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the list getter, built in the same lazy way as the string getters.
		/// </summary>
		static Delegate cb_getExtensionContextAttributes;
#pragma warning disable 0169
		static Delegate GetGetExtensionContextAttributesHandler ()
		{
			if (cb_getExtensionContextAttributes == null)
				cb_getExtensionContextAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtensionContextAttributes);
			return cb_getExtensionContextAttributes;
		}

		static IntPtr n_GetExtensionContextAttributes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList's ToLocalJniHandle converts the managed list of attributes into a Java list
			// reference for the caller.
			return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute>.ToLocalJniHandle (__this.ExtensionContextAttributes);
		}
#pragma warning restore 0169

		IntPtr id_getExtensionContextAttributes;
		public unsafe global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute> ExtensionContextAttributes {
			get {
				if (id_getExtensionContextAttributes == IntPtr.Zero)
					id_getExtensionContextAttributes = JNIEnv.GetMethodID (class_ref, "getExtensionContextAttributes", "()Ljava/util/List;");
				// FromJniHandle wraps the returned list reference and, under TransferLocalRef,
				// takes ownership of that local reference.
				return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttribute>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtensionContextAttributes), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasDataContentType;
#pragma warning disable 0169
		static Delegate GetHasDataContentTypeHandler ()
		{
			// Boolean getters use the _JniMarshal_PP_Z shape, which matches n_ methods that return
			// bool instead of a reference.
			if (cb_hasDataContentType == null)
				cb_hasDataContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasDataContentType);
			return cb_hasDataContentType;
		}

		static bool n_HasDataContentType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool needs no reference conversion and is returned to Java as is.
			return __this.HasDataContentType;
		}
#pragma warning restore 0169

		IntPtr id_hasDataContentType;
		public unsafe bool HasDataContentType {
			get {
				if (id_hasDataContentType == IntPtr.Zero)
					id_hasDataContentType = JNIEnv.GetMethodID (class_ref, "hasDataContentType", "()Z");
				// CallBooleanMethod yields a primitive, so unlike the string getters there is no
				// local reference to hand off.
				return JNIEnv.CallBooleanMethod (Handle, id_hasDataContentType);
			}
		}

		static Delegate cb_hasDataSchema;
#pragma warning disable 0169
		static Delegate GetHasDataSchemaHandler ()
		{
			// Same lazy creation as the other handlers, with the boolean delegate shape.
			if (cb_hasDataSchema == null)
				cb_hasDataSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasDataSchema);
			return cb_hasDataSchema;
		}

		static bool n_HasDataSchema (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasDataSchema;
		}
#pragma warning restore 0169

		IntPtr id_hasDataSchema;
		public unsafe bool HasDataSchema {
			get {
				// hasDataSchema is a separate Java call from getDataSchema, so checking and then
				// reading costs two JNI round trips.
				if (id_hasDataSchema == IntPtr.Zero)
					id_hasDataSchema = JNIEnv.GetMethodID (class_ref, "hasDataSchema", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasDataSchema);
			}
		}

		static Delegate cb_hasEventData;
#pragma warning disable 0169
		static Delegate GetHasEventDataHandler ()
		{
			if (cb_hasEventData == null)
				cb_hasEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasEventData);
			return cb_hasEventData;
		}

		static bool n_HasEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasEventData;
		}
#pragma warning restore 0169

		IntPtr id_hasEventData;
		public unsafe bool HasEventData {
			get {
				// This check pairs with EventData, and each of the two is its own JNI call.
				if (id_hasEventData == IntPtr.Zero)
					id_hasEventData = JNIEnv.GetMethodID (class_ref, "hasEventData", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasEventData);
			}
		}

		static Delegate cb_hasSubject;
#pragma warning disable 0169
		static Delegate GetHasSubjectHandler ()
		{
			if (cb_hasSubject == null)
				cb_hasSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSubject);
			return cb_hasSubject;
		}

		static bool n_HasSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSubject;
		}
#pragma warning restore 0169

		IntPtr id_hasSubject;
		public unsafe bool HasSubject {
			get {
				// The descriptor ()Z means no arguments and a boolean result.
				if (id_hasSubject == IntPtr.Zero)
					id_hasSubject = JNIEnv.GetMethodID (class_ref, "hasSubject", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasSubject);
			}
		}

		static Delegate cb_hasTime;
#pragma warning disable 0169
		static Delegate GetHasTimeHandler ()
		{
			if (cb_hasTime == null)
				cb_hasTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTime);
			return cb_hasTime;
		}

		static bool n_HasTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTime;
		}
#pragma warning restore 0169

		IntPtr id_hasTime;
		public unsafe bool HasTime {
			get {
				// This check pairs with the Time string getter further down.
				if (id_hasTime == IntPtr.Zero)
					id_hasTime = JNIEnv.GetMethodID (class_ref, "hasTime", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_hasTime);
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			// The delegate shape is the reference-returning one, because the identifier comes back
			// as a string.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				// The identifier string is resolved and cached like the other getters.
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSource;
#pragma warning disable 0169
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
			return cb_getSource;
		}

		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The source string goes back to Java as a fresh string reference, the same way as the
			// other string getters.
			return JNIEnv.NewString (__this.Source);
		}
#pragma warning restore 0169

		IntPtr id_getSource;
		public unsafe string Source {
			get {
				// The ID is looked up on first access and reused after that.
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSource), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSpecVersion;
#pragma warning disable 0169
		static Delegate GetGetSpecVersionHandler ()
		{
			if (cb_getSpecVersion == null)
				cb_getSpecVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecVersion);
			return cb_getSpecVersion;
		}

		static IntPtr n_GetSpecVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The spec-version string follows the same managed-to-Java string conversion.
			return JNIEnv.NewString (__this.SpecVersion);
		}
#pragma warning restore 0169

		IntPtr id_getSpecVersion;
		public unsafe string SpecVersion {
			get {
				if (id_getSpecVersion == IntPtr.Zero)
					id_getSpecVersion = JNIEnv.GetMethodID (class_ref, "getSpecVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSpecVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubject;
#pragma warning disable 0169
		static Delegate GetGetSubjectHandler ()
		{
			if (cb_getSubject == null)
				cb_getSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubject);
			return cb_getSubject;
		}

		static IntPtr n_GetSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subject string is converted for the Java caller like the others.
			return JNIEnv.NewString (__this.Subject);
		}
#pragma warning restore 0169

		IntPtr id_getSubject;
		public unsafe string Subject {
			get {
				// Pairs with HasSubject, which is queried separately.
				if (id_getSubject == IntPtr.Zero)
					id_getSubject = JNIEnv.GetMethodID (class_ref, "getSubject", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSubject), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Time crosses as text in both directions; no date type is involved at this layer.
			return JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		IntPtr id_getTime;
		public unsafe string Time {
			get {
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()Ljava/lang/String;");
				// The time value is returned as a string, so any parsing is left to the caller.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This maps the interface's getType to the Type property, which is a different member
			// from System.Object.GetType.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe string Type {
			get {
				// The last getter; like the others, its ID is cached in its own field on first
				// use.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
