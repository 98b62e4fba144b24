/*
 * Wraps a Java cloud event builder so managed code can set event attributes through chained With
 * calls, read them back through properties, and ask BuildOrNull for the finished event. Each
 * managed call turns its arguments into JNI references and invokes the Java method found by a
 * name-and-signature key in the shared _members table. It then wraps the returned reference as a
 * managed object and deletes any references it created along the way. Calls also run the other
 * way: when a managed subclass overrides a member, Java enters through the matching n_ method,
 * which converts the JNI arguments, calls the virtual member and returns a new local reference.
 * The Get...Handler methods create those entry delegates on first request and keep them in the cb_
 * fields for reuse.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Internal.Api.Cloudevents.V1 {
	/// <summary>
	/// Binds this managed type to the Java class of that name. DoNotGenerateAcw stops the build
	/// from emitting a Java wrapper class for it, because the Java class already exists on the Java
	/// side.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder", DoNotGenerateAcw=true)]
	public class CloudEventBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Per-type table that resolves Java method, field and constructor IDs from keys such as
		/// "getId.()Ljava/lang/String;" and caches them, so each JNI lookup is done once rather
		/// than on every call. Every member below goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder", typeof (CloudEventBuilder));
		/// <summary>
		/// JNI handle of the Java class itself, not of any instance. The handle is owned by
		/// _members, so callers must not delete it. The new modifier hides the base member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes base-class code resolve members against this Java
		/// class rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the Java class at which this binding stops. The
		/// Java.Lang.Object base uses this boundary when it dispatches calls for instances of
		/// managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the managed type that _members was created for,
		/// not the runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java builder that already exists, for
		/// example one returned by a With method or passed to an n_ callback. The transfer argument
		/// says whether this wrapper takes over the given reference or leaves the caller's
		/// reference alone.
		/// </summary>
		protected CloudEventBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java builder through its no-argument constructor and attaches it to this
		/// managed peer.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CloudEventBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime has already attached this peer to a Java object,
			// as happens when a managed subclass is instantiated from Java. Creating a second Java
			// instance here would leave that peer pointing at the wrong object, so construction
			// stops.
			if (Handle != IntPtr.Zero)
				return;

			// For this exact type, the Java object is allocated and constructed here. For a
			// managed subclass, it is only allocated, and the Java constructor runs later in
			// FinishCreateInstance.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be attached before a subclass's Java constructor runs, so that a
			// callback from that constructor finds this managed peer. TransferLocalRef lets the
			// wrapper take ownership of the local reference and release it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// For a subclass, runs the no-argument Java constructor on the object that was
			// allocated earlier; for this exact type, construction has already finished.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached JNI entry delegates, one per overridable Java method. Each stays null until its
		/// Get...Handler method fills it on first request. The field name carries the Java method
		/// name and, for overloads, the parameter types, which keeps the three
		/// withExtensionContextAttribute and three withJsonData entries apart.
		/// </summary>
		static Delegate cb_getData;
		static Delegate cb_getDataContentType;
		static Delegate cb_getDataSchema;
		static Delegate cb_getExtensionContextAttributes;
		static Delegate cb_getId;
		static Delegate cb_getSource;
		static Delegate cb_getSpecVersion;
		static Delegate cb_getSubject;
		static Delegate cb_getTime;
		static Delegate cb_getType;
		static Delegate cb_buildOrNull;
		static Delegate cb_withData_Ljava_lang_String_;
		static Delegate cb_withDataContentType_Ljava_lang_String_;
		static Delegate cb_withDataSchema_Ljava_lang_String_;
		static Delegate cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_;
		static Delegate cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_;
		static Delegate cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_withId_Ljava_lang_String_;
		static Delegate cb_withJsonData_Ljava_lang_String_;
		static Delegate cb_withJsonData_Lorg_json_JSONArray_;
		static Delegate cb_withJsonData_Lorg_json_JSONObject_;
		static Delegate cb_withSource_Ljava_lang_String_;
		static Delegate cb_withSubject_Ljava_lang_String_;
		static Delegate cb_withTime_Ljava_util_Calendar_;
		static Delegate cb_withType_Ljava_lang_String_;
		/// <summary>
		/// Compile-time copy of the Java constant, so it is baked into calling assemblies and never
		/// read from Java at run time. SpecVersion, by contrast, asks the Java builder on each
		/// read.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("DEFAULT_SPEC_VERSION")]
		public const global::System.String DefaultSpecVersion = (global::System.String) "1.0";
		/// <summary>
		/// Reads the static Java Set field on every access and wraps it as a non-generic
		/// collection, so two reads return two separate wrapper objects. Cache the result if it is
		/// used repeatedly.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("RESERVED_ATTRIBUTE_NAMES")]
		public static global::System.Collections.ICollection ReservedAttributeNames {
			get {
				// The field key pairs the field name with its JNI type descriptor.
				// TransferLocalRef hands the local reference returned by GetObjectValue to the
				// wrapper, which then owns it.
				return global::Android.Runtime.JavaSet.FromJniHandle (_members.StaticFields.GetObjectValue ("RESERVED_ATTRIBUTE_NAMES.Ljava/util/Set;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Named in the Register attribute on Data's getter. The runtime asks for this delegate
		/// when a subclass that overrides Data is registered with Java, and the delegate routes
		/// Java's getData calls to n_GetData.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Entry point from Java for getData. DoNotTransfer is used because the JNI references
		/// belong to the calling Java frame. NewString returns a fresh local reference, which Java
		/// then owns.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Data);
		}
		/// <summary>
		/// Asks the Java builder for its current data as text. The property is virtual so a
		/// subclass can override it, and Java callers then reach the override through n_GetData.
		/// </summary>
		public virtual unsafe string Data {
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Ljava/lang/String;";
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying it into a managed string, so repeated reads do not fill the JNI local
				// reference table.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as GetGetDataHandler, routing Java's getDataContentType to
		/// n_GetDataContentType.
		/// </summary>
		static Delegate GetGetDataContentTypeHandler ()
		{
			if (cb_getDataContentType == null)
				cb_getDataContentType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataContentType);
			return cb_getDataContentType;
		}

		/// <summary>
		/// Copies the override's result into a new Java string and leaves the caller's references
		/// untouched.
		/// </summary>
		static IntPtr n_GetDataContentType (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataContentType);
		}
		/// <summary>
		/// Every read is a fresh JNI call that produces a new managed string, so hold the value in
		/// a local if it is read in a loop.
		/// </summary>
		public virtual unsafe string DataContentType {
			[Register ("getDataContentType", "()Ljava/lang/String;", "GetGetDataContentTypeHandler")]
			get {
				const string __id = "getDataContentType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getDataSchema on first request.
		/// </summary>
		static Delegate GetGetDataSchemaHandler ()
		{
			if (cb_getDataSchema == null)
				cb_getDataSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataSchema);
			return cb_getDataSchema;
		}

		/// <summary>
		/// Java-to-managed entry that lets an override of DataSchema answer Java callers.
		/// </summary>
		static IntPtr n_GetDataSchema (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataSchema);
		}
		/// <summary>
		/// Returned as plain text; the managed side does no parsing or checking of the value.
		/// </summary>
		public virtual unsafe string DataSchema {
			[Register ("getDataSchema", "()Ljava/lang/String;", "GetGetDataSchemaHandler")]
			get {
				const string __id = "getDataSchema.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate that routes Java's getExtensionContextAttributes to
		/// n_GetExtensionContextAttributes.
		/// </summary>
		static Delegate GetGetExtensionContextAttributesHandler ()
		{
			if (cb_getExtensionContextAttributes == null)
				cb_getExtensionContextAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtensionContextAttributes);
			return cb_getExtensionContextAttributes;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed dictionary back into a Java map reference. If an
		/// override returns a dictionary that does not wrap a Java map, a Java map is built from
		/// its entries.
		/// </summary>
		static IntPtr n_GetExtensionContextAttributes (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.ExtensionContextAttributes);
		}
		/// <summary>
		/// Values are typed as Java.Lang.Object, so test their runtime type, for example
		/// Java.Lang.Boolean or Java.Lang.Number, before converting them.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ExtensionContextAttributes {
			[Register ("getExtensionContextAttributes", "()Ljava/util/Map;", "GetGetExtensionContextAttributesHandler")]
			get {
				const string __id = "getExtensionContextAttributes.()Ljava/util/Map;";
				// The dictionary wraps the Java map instead of copying it into managed memory, so
				// every lookup and enumeration goes through JNI.
				return JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getId on first request.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry from Java that lets an override of Id supply the id string.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
		/// <summary>
		/// Each read returns a new managed string, so compare ids with string equality rather than
		/// reference equality.
		/// </summary>
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getSource on first request.
		/// </summary>
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
			return cb_getSource;
		}

		/// <summary>
		/// Entry from Java that lets an override of Source answer Java callers.
		/// </summary>
		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Source);
		}
		/// <summary>
		/// Reads the source attribute from Java as text on every access.
		/// </summary>
		public virtual unsafe string Source {
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			get {
				const string __id = "getSource.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getSpecVersion on first request.
		/// </summary>
		static Delegate GetGetSpecVersionHandler ()
		{
			if (cb_getSpecVersion == null)
				cb_getSpecVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpecVersion);
			return cb_getSpecVersion;
		}

		/// <summary>
		/// Entry from Java that lets an override of SpecVersion answer Java callers.
		/// </summary>
		static IntPtr n_GetSpecVersion (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SpecVersion);
		}
		/// <summary>
		/// Read from the Java builder rather than taken from DefaultSpecVersion, so it reflects
		/// whatever value the Java object holds.
		/// </summary>
		public virtual unsafe string SpecVersion {
			[Register ("getSpecVersion", "()Ljava/lang/String;", "GetGetSpecVersionHandler")]
			get {
				const string __id = "getSpecVersion.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getSubject on first request.
		/// </summary>
		static Delegate GetGetSubjectHandler ()
		{
			if (cb_getSubject == null)
				cb_getSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubject);
			return cb_getSubject;
		}

		/// <summary>
		/// Entry from Java that lets an override of Subject answer Java callers.
		/// </summary>
		static IntPtr n_GetSubject (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Subject);
		}
		/// <summary>
		/// Reads the subject from Java as text on every access.
		/// </summary>
		public virtual unsafe string Subject {
			[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
			get {
				const string __id = "getSubject.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getTime on first request.
		/// </summary>
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Entry from Java that lets an override of Time answer Java callers.
		/// </summary>
		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Time);
		}
		/// <summary>
		/// Returned as text even though WithTime takes a Calendar, so a value set as a Calendar is
		/// not read back as the same object. Parse the string if a date is needed.
		/// </summary>
		public virtual unsafe string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for getType on first request.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Entry from Java that lets an override of Type answer Java callers.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
		/// <summary>
		/// This property reads the event's type attribute, not the managed runtime type that
		/// GetType returns.
		/// </summary>
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for buildOrNull on first request.
		/// </summary>
		static Delegate GetBuildOrNullHandler ()
		{
			if (cb_buildOrNull == null)
				cb_buildOrNull = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildOrNull);
			return cb_buildOrNull;
		}

		/// <summary>
		/// Lets a subclass override BuildOrNull and have Java callers receive its result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_BuildOrNull (IntPtr jnienv, IntPtr native__this)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildOrNull ());
		}
		/// <summary>
		/// Asks the Java builder for the finished event. GetObject maps a null Java reference to
		/// null, so check the result before using it; a non-null result is wrapped as ICloudEvent.
		/// </summary>
		[Register ("buildOrNull", "()Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEvent;", "GetBuildOrNullHandler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent BuildOrNull ()
		{
			const string __id = "buildOrNull.()Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEvent;";
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEvent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Creates and caches the delegate for the single withData overload on first request.
		/// </summary>
		static Delegate GetWithData_Ljava_lang_String_Handler ()
		{
			if (cb_withData_Ljava_lang_String_ == null)
				cb_withData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithData_Ljava_lang_String_);
			return cb_withData_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java when a subclass overrides WithData. The string argument is copied into a
		/// managed string with DoNotTransfer because the caller still owns its reference.
		/// </summary>
		static IntPtr n_WithData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithData (p0));
		}
		/// <summary>
		/// Passes the text to Java's withData and wraps the builder that Java returns, so calls
		/// chain as builder.WithId(a).WithSource(b). If Java returns the same object, GetObject can
		/// hand back this existing wrapper.
		/// </summary>
		[Register ("withData", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithData (string p0)
		{
			// NewString creates a local reference that must be released. The finally block deletes
			// it even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack for this call only, and its size matches
				// the one parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withData.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				// The signature in the key must match the Java method exactly, or the lookup fails
				// at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned reference to the wrapper, so the reference
				// is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withDataContentType on first request.
		/// </summary>
		static Delegate GetWithDataContentType_Ljava_lang_String_Handler ()
		{
			if (cb_withDataContentType_Ljava_lang_String_ == null)
				cb_withDataContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDataContentType_Ljava_lang_String_);
			return cb_withDataContentType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the argument and calls an override of WithDataContentType.
		/// </summary>
		static IntPtr n_WithDataContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDataContentType (p0));
		}
		/// <summary>
		/// Same convert, call, wrap and delete sequence as WithData, aimed at withDataContentType.
		/// </summary>
		[Register ("withDataContentType", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithDataContentType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithDataContentType (string p0)
		{
			// The local reference made here is deleted in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withDataContentType.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withDataSchema on first request.
		/// </summary>
		static Delegate GetWithDataSchema_Ljava_lang_String_Handler ()
		{
			if (cb_withDataSchema_Ljava_lang_String_ == null)
				cb_withDataSchema_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithDataSchema_Ljava_lang_String_);
			return cb_withDataSchema_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the argument and calls an override of WithDataSchema.
		/// </summary>
		static IntPtr n_WithDataSchema_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithDataSchema (p0));
		}
		/// <summary>
		/// Passes the schema text to Java and wraps the builder that Java returns.
		/// </summary>
		[Register ("withDataSchema", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithDataSchema_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithDataSchema (string p0)
		{
			// Released in finally whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withDataSchema.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the Boolean overload. Its cb_ field is separate from
		/// those of the Number and String overloads.
		/// </summary>
		static Delegate GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			if (cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_ == null)
				cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_);
			return cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming Java Boolean without taking over its reference; a zero reference
		/// gives a null p1.
		/// </summary>
		static IntPtr n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithExtensionContextAttribute (p0, p1));
		}
		/// <summary>
		/// The Boolean, Number and String overloads share one Java name and differ only in
		/// signature. C# picks an overload by the static type of p1, so a null literal for p1
		/// matches all three and does not compile; a cast such as (string)null selects one.
		/// </summary>
		[Register ("withExtensionContextAttribute", "(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithExtensionContextAttribute (string p0, global::Java.Lang.Boolean p1)
		{
			// Only the name needs a new local reference. The Boolean is passed by its existing
			// handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null p1 is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's own handle is passed without creating a new reference, so there is
				// nothing to delete for it.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "withExtensionContextAttribute.(Ljava/lang/String;Ljava/lang/Boolean;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive keeps p1's wrapper reachable until the Java call has returned, so its
				// handle cannot be released while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the Number overload on first request.
		/// </summary>
		static Delegate GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_Handler ()
		{
			if (cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_ == null)
				cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_);
			return cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_;
		}

		/// <summary>
		/// Wraps the incoming Java Number without taking over its reference, then calls the
		/// override.
		/// </summary>
		static IntPtr n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithExtensionContextAttribute (p0, p1));
		}
		/// <summary>
		/// Accepts any Java.Lang.Number subclass. A C# value has to be wrapped first, for example
		/// new Java.Lang.Integer(5) or new Java.Lang.Double(2.5).
		/// </summary>
		[Register ("withExtensionContextAttribute", "(Ljava/lang/String;Ljava/lang/Number;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_Number_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithExtensionContextAttribute (string p0, global::Java.Lang.Number p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Null becomes a zero handle; otherwise the existing handle is borrowed for the
				// call.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "withExtensionContextAttribute.(Ljava/lang/String;Ljava/lang/Number;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Number wrapper alive until the Java call has finished with its handle.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the String overload on first request.
		/// </summary>
		static Delegate GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_);
			return cb_withExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are copied into managed strings, and the caller keeps ownership of
		/// its references.
		/// </summary>
		static IntPtr n_WithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithExtensionContextAttribute (p0, p1));
		}
		/// <summary>
		/// Both arguments are converted into new local references before the try block, and both
		/// are deleted in finally.
		/// </summary>
		[Register ("withExtensionContextAttribute", "(Ljava/lang/String;Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithExtensionContextAttribute_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithExtensionContextAttribute (string p0, string p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				const string __id = "withExtensionContextAttribute.(Ljava/lang/String;Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withId on first request.
		/// </summary>
		static Delegate GetWithId_Ljava_lang_String_Handler ()
		{
			if (cb_withId_Ljava_lang_String_ == null)
				cb_withId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithId_Ljava_lang_String_);
			return cb_withId_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the id and calls an override of WithId.
		/// </summary>
		static IntPtr n_WithId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithId (p0));
		}
		/// <summary>
		/// Passes the id text to Java and wraps the builder that Java returns.
		/// </summary>
		[Register ("withId", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithId (string p0)
		{
			// Deleted in finally once the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withId.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the string overload of withJsonData.
		/// </summary>
		static Delegate GetWithJsonData_Ljava_lang_String_Handler ()
		{
			if (cb_withJsonData_Ljava_lang_String_ == null)
				cb_withJsonData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithJsonData_Ljava_lang_String_);
			return cb_withJsonData_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the JSON text and calls an override of WithJsonData.
		/// </summary>
		static IntPtr n_WithJsonData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithJsonData (p0));
		}
		/// <summary>
		/// The string, JSONArray and JSONObject overloads share one Java name. A null literal
		/// argument is ambiguous among the three, so cast it to pick one. This overload passes the
		/// text to Java without any managed parsing.
		/// </summary>
		[Register ("withJsonData", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithJsonData_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithJsonData (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withJsonData.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the JSONArray overload on first request.
		/// </summary>
		static Delegate GetWithJsonData_Lorg_json_JSONArray_Handler ()
		{
			if (cb_withJsonData_Lorg_json_JSONArray_ == null)
				cb_withJsonData_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithJsonData_Lorg_json_JSONArray_);
			return cb_withJsonData_Lorg_json_JSONArray_;
		}

		/// <summary>
		/// Wraps the incoming JSONArray without taking over its reference.
		/// </summary>
		static IntPtr n_WithJsonData_Lorg_json_JSONArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONArray p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithJsonData (p0));
		}
		/// <summary>
		/// Passes the array's existing handle without creating a reference, so the finally block
		/// only needs KeepAlive and no DeleteLocalRef.
		/// </summary>
		[Register ("withJsonData", "(Lorg/json/JSONArray;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithJsonData_Lorg_json_JSONArray_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithJsonData (global::Org.Json.JSONArray p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withJsonData.(Lorg/json/JSONArray;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSONArray wrapper reachable while Java uses its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for the JSONObject overload on first request.
		/// </summary>
		static Delegate GetWithJsonData_Lorg_json_JSONObject_Handler ()
		{
			if (cb_withJsonData_Lorg_json_JSONObject_ == null)
				cb_withJsonData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithJsonData_Lorg_json_JSONObject_);
			return cb_withJsonData_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming JSONObject without taking over its reference.
		/// </summary>
		static IntPtr n_WithJsonData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithJsonData (p0));
		}
		/// <summary>
		/// Same handling as the JSONArray overload: the handle is borrowed, a null argument becomes
		/// a zero handle, and KeepAlive holds the wrapper until the call ends.
		/// </summary>
		[Register ("withJsonData", "(Lorg/json/JSONObject;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithJsonData_Lorg_json_JSONObject_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithJsonData (global::Org.Json.JSONObject p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withJsonData.(Lorg/json/JSONObject;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withSource on first request.
		/// </summary>
		static Delegate GetWithSource_Ljava_lang_String_Handler ()
		{
			if (cb_withSource_Ljava_lang_String_ == null)
				cb_withSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSource_Ljava_lang_String_);
			return cb_withSource_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the source text and calls an override of WithSource.
		/// </summary>
		static IntPtr n_WithSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSource (p0));
		}
		/// <summary>
		/// Passes the source text to Java and wraps the builder that Java returns.
		/// </summary>
		[Register ("withSource", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithSource_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithSource (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withSource.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withSubject on first request.
		/// </summary>
		static Delegate GetWithSubject_Ljava_lang_String_Handler ()
		{
			if (cb_withSubject_Ljava_lang_String_ == null)
				cb_withSubject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSubject_Ljava_lang_String_);
			return cb_withSubject_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the subject text and calls an override of WithSubject.
		/// </summary>
		static IntPtr n_WithSubject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSubject (p0));
		}
		/// <summary>
		/// Passes the subject text to Java and wraps the builder that Java returns.
		/// </summary>
		[Register ("withSubject", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithSubject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithSubject (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withSubject.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withTime on first request.
		/// </summary>
		static Delegate GetWithTime_Ljava_util_Calendar_Handler ()
		{
			if (cb_withTime_Ljava_util_Calendar_ == null)
				cb_withTime_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithTime_Ljava_util_Calendar_);
			return cb_withTime_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Wraps the incoming Java Calendar without taking over its reference.
		/// </summary>
		static IntPtr n_WithTime_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithTime (p0));
		}
		/// <summary>
		/// Takes a Java.Util.Calendar rather than a DateTime, so convert managed times first. The
		/// Time getter returns text, so setting and then reading the value changes its type.
		/// </summary>
		[Register ("withTime", "(Ljava/util/Calendar;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithTime_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithTime (global::Java.Util.Calendar p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Calendar is sent as a zero handle, and a non-null one is borrowed by its
				// existing handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withTime.(Ljava/util/Calendar;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Calendar wrapper alive until Java is done with it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates and caches the delegate for withType on first request.
		/// </summary>
		static Delegate GetWithType_Ljava_lang_String_Handler ()
		{
			if (cb_withType_Ljava_lang_String_ == null)
				cb_withType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithType_Ljava_lang_String_);
			return cb_withType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java that copies the type text and calls an override of WithType.
		/// </summary>
		static IntPtr n_WithType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudEventBuilder __this = global::Java.Lang.Object.GetObject<CloudEventBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithType (p0));
		}
		/// <summary>
		/// Passes the type text to Java and wraps the builder that Java returns, completing the
		/// chain of With calls that usually ends in BuildOrNull.
		/// </summary>
		[Register ("withType", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "GetWithType_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder WithType (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "withType.(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.Cloudevents.V1.CloudEventBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
