/*
 * Exposes a Java class to C# by forwarding each managed call across JNI and, in the other
 * direction, letting Java call managed overrides. Outgoing calls go through the shared static
 * _members, which finds Java method IDs from "name.signature" keys and marshals arguments packed
 * into stack-allocated JniArgumentValue arrays. For incoming calls, each [Register] attribute
 * names a Get...Handler method. The runtime calls it to get a cached native delegate, and the
 * matching n_ method recovers the managed wrapper from the raw this handle and calls the virtual
 * member, so an override in a managed subclass runs. Object arguments cross as JNI handles, with
 * null sent as a zero handle, and object results are wrapped back into managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Prisatix.Xamarin.Binding.Android.DB {

	/// <java-name>
	/// com/prisatix/android/agent/db/DataAccessObject
	/// </java-name>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/DataAccessObject", DoNotGenerateAcw=true)]
	public class DataAccessObject : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer members rather than looked
		/// up on each call; ThresholdClass returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used when the runtime must wrap a Java object that already exists, such as an instance
		/// handed back from Java. transfer tells the base class whether the wrapper takes ownership
		/// of the incoming reference or leaves it with the caller.
		/// </summary>
		protected DataAccessObject (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Native callback delegates, one per overridable Java method. Each is created on first
		/// request by its Get...Handler method and reused for every later registration.
		/// </summary>
		static Delegate cb_getVisitorId;
		static Delegate cb_deleteAllEvents;
		static Delegate cb_deleteEventsFromVisit_JJ;
		static Delegate cb_deleteOldCrashes_I;
		static Delegate cb_deleteOldEvents_JZ;
		static Delegate cb_deleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_;
		static Delegate cb_deleteVisitorInformation;
		static Delegate cb_fetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J;
		static Delegate cb_generateVisitorId;
		static Delegate cb_insertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		static Delegate cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_;
		static Delegate cb_updateSessionId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the [Register] attribute of VisitorId's getter. The runtime calls it when a
		/// managed subclass overrides that property, so that Java calls to getVisitorId are routed
		/// to n_GetVisitorId.
		/// </summary>
		static Delegate GetGetVisitorIdHandler ()
		{
			// Creates the delegate lazily. JNINativeWrapper.CreateDelegate wraps n_GetVisitorId in
			// the runtime's exception handling, so a managed exception does not unwind through
			// native Java frames.
			if (cb_getVisitorId == null)
				cb_getVisitorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetVisitorId);
			return cb_getVisitorId;
		}

		/// <summary>
		/// Entry point that Java reaches through JNI. jnienv is the calling thread's JNI
		/// environment and native__this is the Java object's handle; the long result goes back to
		/// Java unchanged.
		/// </summary>
		static long n_GetVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java object. DoNotTransfer leaves the
			// caller's local reference with Java, which frees it when the native call returns.
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property means a subclass override supplies the value Java
			// receives.
			return __this.VisitorId;
		}
#pragma warning restore 0169

		static Delegate GetDeleteAllEventsHandler ()
		{
			if (cb_deleteAllEvents == null)
				cb_deleteAllEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DeleteAllEvents);
			return cb_deleteAllEvents;
		}

		static bool n_DeleteAllEvents (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The peer is recovered the same way as in n_GetVisitorId, and the override's bool
			// goes back to Java as its boolean result.
			return __this.DeleteAllEvents ();
		}

		static Delegate GetDeleteEventsFromVisit_JJHandler ()
		{
			if (cb_deleteEventsFromVisit_JJ == null)
				cb_deleteEventsFromVisit_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_V) n_DeleteEventsFromVisit_JJ);
			return cb_deleteEventsFromVisit_JJ;
		}

		/// <summary>
		/// Both longs arrive as plain Java long values and need no conversion or reference
		/// handling.
		/// </summary>
		static void n_DeleteEventsFromVisit_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteEventsFromVisit (p0, p1);
		}

		static Delegate GetDeleteOldCrashes_IHandler ()
		{
			if (cb_deleteOldCrashes_I == null)
				cb_deleteOldCrashes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DeleteOldCrashes_I);
			return cb_deleteOldCrashes_I;
		}

		static void n_DeleteOldCrashes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java int maps directly to a C# int, so the value is forwarded as is.
			__this.DeleteOldCrashes (p0);
		}

		static Delegate GetDeleteOldEvents_JZHandler ()
		{
			if (cb_deleteOldEvents_JZ == null)
				cb_deleteOldEvents_JZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJZ_V) n_DeleteOldEvents_JZ);
			return cb_deleteOldEvents_JZ;
		}

		static void n_DeleteOldEvents_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The long and the boolean are forwarded in the same order as the (JZ) signature.
			__this.DeleteOldEvents (p0, p1);
		}

		static Delegate GetDeleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_Handler ()
		{
			if (cb_deleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_ == null)
				cb_deleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_);
			return cb_deleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_;
		}

		static void n_DeleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The object argument is also wrapped with DoNotTransfer; a zero handle from Java
			// gives a null p0.
			global::Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteSentEvents (p0);
		}

		static Delegate GetDeleteVisitorInformationHandler ()
		{
			if (cb_deleteVisitorInformation == null)
				cb_deleteVisitorInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteVisitorInformation);
			return cb_deleteVisitorInformation;
		}

		static void n_DeleteVisitorInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.DeleteVisitorInformation ();
		}

		static Delegate GetFetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_JHandler ()
		{
			if (cb_fetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J == null)
				cb_fetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLJ_L) n_FetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J);
			return cb_fetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J;
		}

		/// <summary>
		/// Handles fetchEvents when Java calls it. The two longs pass straight through, and the
		/// middle argument arrives as a handle that has to be wrapped.
		/// </summary>
		static IntPtr n_FetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_J (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, long p2)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.BasicSegment.UpdatableDataGenerator p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.BasicSegment.UpdatableDataGenerator> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local JNI reference for Java to receive,
			// and the wrapper's own reference is left untouched.
			return JNIEnv.ToLocalJniHandle (__this.FetchEvents (p0, p1, p2));
		}

		static Delegate GetGenerateVisitorIdHandler ()
		{
			if (cb_generateVisitorId == null)
				cb_generateVisitorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GenerateVisitorId);
			return cb_generateVisitorId;
		}

		static long n_GenerateVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the value from the overriding GenerateVisitorId to Java as a long.
			return __this.GenerateVisitorId ();
		}

		static Delegate GetInsertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_insertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_insertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InsertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_insertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		static void n_InsertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped without taking ownership. The list is seen through
			// the Java.Util.LinkedList binding, so its elements stay Java objects.
			global::Java.Util.LinkedList p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.InsertBatchEvents (p0, p1);
		}

		static Delegate GetUpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_Handler ()
		{
			if (cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_ == null)
				cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_);
			return cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_;
		}

		static bool n_UpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The session handle is wrapped, and the override's bool goes back to Java.
			return __this.UpdateMultiplicity (p0);
		}

		static Delegate GetUpdateSessionIdHandler ()
		{
			if (cb_updateSessionId == null)
				cb_updateSessionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_UpdateSessionId);
			return cb_updateSessionId;
		}

		static long n_UpdateSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.DataAccessObject> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The long returned by the override is passed back to Java unchanged.
			return __this.UpdateSessionId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/constructor[@name='DataAccessObject' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public unsafe DataAccessObject (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself constructs an instance of a managed subclass, the runtime attaches
			// the handle before this body runs. Returning here avoids creating a second Java
			// object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the Context handle; a null context is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() lets the runtime allocate the Java class registered for the
				// actual managed type, so a subclass gets its own Java counterpart rather than a
				// plain DataAccessObject.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference. This has to happen
				// before FinishCreateInstance, because that call runs the constructor on this
				// object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor, using the same signature and arguments, on the object
				// that was just allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls are done, so its finalizer cannot release
				// the handle copied into __args while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/constructor[@name='DataAccessObject' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.db.EventsDbHelper'] and parameter[2][@type='com.prisatix.android.agent.db.ParmDbHelper']]"
		[Register (".ctor", "(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public unsafe DataAccessObject (global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper p0, global::Prisatix.Xamarin.Binding.Android.DB.ParmDbHelper p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the Context constructor, for when the runtime has already
			// attached a handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Each helper is passed as its handle or as Java null. Both are kept alive in
				// finally for the same reason as in the other constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared by every instance and by the static callbacks. It binds the JNI class name to
		/// this managed type and caches resolved method IDs by their "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/DataAccessObject", typeof (DataAccessObject));

		/// <summary>
		/// Points the base class at this type's peer members, which the InvokeVirtual* helpers use
		/// for method lookup and dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. For a
		/// managed subclass, the runtime calls the Java method non-virtually on this class, so a
		/// subclass that calls the base member does not loop back into its own override.
		/// </summary>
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

		// Metadata.xml XPath property reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/property[@name='visitorId']"
		public virtual unsafe long VisitorId {
			// Java's getVisitorId getter. The third Register argument names the handler that lets
			// a subclass override this property.
			[Register ("getVisitorId", "()J", "GetGetVisitorIdHandler")]
			get {
				const string __id = "getVisitorId.()J";
				// There are no arguments, so null is passed instead of an argument array; the long
				// comes back as is.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteAllEvents' and count(parameter)=0]"
		[Register ("deleteAllEvents", "()Z", "GetDeleteAllEventsHandler")]
		public virtual unsafe bool DeleteAllEvents ()
		{
			// Java's boolean return value is passed through unchanged.
			const string __id = "deleteAllEvents.()Z";
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteEventsFromVisit' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("deleteEventsFromVisit", "(JJ)V", "GetDeleteEventsFromVisit_JJHandler")]
		public virtual unsafe void DeleteEventsFromVisit (long p0, long p1)
		{
			const string __id = "deleteEventsFromVisit.(JJ)V";
			// Arguments must follow the order of the (JJ) signature. Swapping them would still
			// compile, but Java would get the values reversed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteOldCrashes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteOldCrashes", "(I)V", "GetDeleteOldCrashes_IHandler")]
		public virtual unsafe void DeleteOldCrashes (int p0)
		{
			const string __id = "deleteOldCrashes.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single int argument, with no reference to keep alive afterwards.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteOldEvents' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("deleteOldEvents", "(JZ)V", "GetDeleteOldEvents_JZHandler")]
		public virtual unsafe void DeleteOldEvents (long p0, bool p1)
		{
			const string __id = "deleteOldEvents.(JZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slots follow (JZ): the long first, then the bool.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteSentEvents' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.db.MonitoringDataEntity']]"
		[Register ("deleteSentEvents", "(Lcom/prisatix/android/agent/db/MonitoringDataEntity;)V", "GetDeleteSentEvents_Lcom_prisatix_android_agent_db_MonitoringDataEntity_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public virtual unsafe void DeleteSentEvents (global::Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity p0)
		{
			const string __id = "deleteSentEvents.(Lcom/prisatix/android/agent/db/MonitoringDataEntity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null entity is sent as a null Java reference. The handle is read inside try,
				// so the KeepAlive in finally covers the whole call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteVisitorInformation' and count(parameter)=0]"
		[Register ("deleteVisitorInformation", "()V", "GetDeleteVisitorInformationHandler")]
		public virtual unsafe void DeleteVisitorInformation ()
		{
			const string __id = "deleteVisitorInformation.()V";
			// No arguments, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='fetchEvents' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.prisatix.android.agent.BasicSegment.UpdatableDataGenerator'] and parameter[3][@type='long']]"
		[Register ("fetchEvents", "(JLcom/prisatix/android/agent/BasicSegment$UpdatableDataGenerator;J)Lcom/prisatix/android/agent/db/MonitoringDataEntity;", "GetFetchEvents_JLcom_prisatix_android_agent_BasicSegment_UpdatableDataGenerator_JHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity FetchEvents (long p0, global::Prisatix.Xamarin.Binding.Android.BasicSegment.UpdatableDataGenerator p1, long p2)
		{
			// The descriptor uses $ for the nested Java class BasicSegment.UpdatableDataGenerator,
			// which is bound here as a nested C# type.
			const string __id = "fetchEvents.(JLcom/prisatix/android/agent/BasicSegment$UpdatableDataGenerator;J)Lcom/prisatix/android/agent/db/MonitoringDataEntity;";
			try {
				// Slots follow (J L J): a long, the generator handle or Java null, then a long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference with TransferLocalRef,
				// so it is not leaked whether an existing peer is reused or a new one is made. A
				// null return gives null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 needs KeepAlive; the two longs are values with no handle behind them.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='generateVisitorId' and count(parameter)=0]"
		[Register ("generateVisitorId", "()J", "GetGenerateVisitorIdHandler")]
		public virtual unsafe long GenerateVisitorId ()
		{
			const string __id = "generateVisitorId.()J";
			// The long comes back from Java without conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='insertBatchEvents' and count(parameter)=2 and parameter[1][@type='java.util.LinkedList'] and parameter[2][@type='com.prisatix.android.agent.conf.ServerConfiguration']]"
		[Register ("insertBatchEvents", "(Ljava/util/LinkedList;Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetInsertBatchEvents_Ljava_util_LinkedList_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public virtual unsafe void InsertBatchEvents (global::Java.Util.LinkedList p0, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1)
		{
			const string __id = "insertBatchEvents.(Ljava/util/LinkedList;Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The list is cast to Java.Lang.Object to read its Handle. A null list or
				// configuration is sent as Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until Java has returned from insertBatchEvents.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='updateMultiplicity' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
		[Register ("updateMultiplicity", "(Lcom/prisatix/android/agent/data/Session;)Z", "GetUpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060:Remove unused parameter", Justification = "Required to satisfy the linker, see https://bugzilla.xamarin.com/43/43041.html for more information.")]
		public virtual unsafe bool UpdateMultiplicity (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
		{
			const string __id = "updateMultiplicity.(Lcom/prisatix/android/agent/data/Session;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Java's boolean result is returned inside try, so p0 stays alive until the call
				// has finished.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='updateSessionId' and count(parameter)=0]"
		[Register ("updateSessionId", "()J", "GetUpdateSessionIdHandler")]
		public virtual unsafe long UpdateSessionId ()
		{
			const string __id = "updateSessionId.()J";
			// The long from updateSessionId is passed back unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

	}
}

#pragma warning restore 1591
