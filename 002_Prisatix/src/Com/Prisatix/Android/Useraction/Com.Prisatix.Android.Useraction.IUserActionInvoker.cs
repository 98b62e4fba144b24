/*
 * Wraps any Java object that implements the user action interface, exposing its finalized flag,
 * server id, session and tag id, plus calls to add a child event and start its timer. The
 * constructor validates the object's Java type and then keeps a global reference to its actual
 * class. Each member resolves its Java method ID against that class on first use and caches it in
 * a per-instance field. Unlike the wrapper class, calls go straight through JNIEnv rather than the
 * shared peer-member table. The static `n_` callbacks route Java calls through the IUserAction
 * interface, so any managed implementation of it can answer.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserAction", DoNotGenerateAcw=true)]
	internal class IUserActionInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IUserAction {

		/// <summary>
		/// Used only for the interface's class handle, which backs the type check in Validate, and
		/// for ThresholdType. Method calls use `class_ref` instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/UserAction", typeof (IUserActionInvoker));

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
			// Returns the per-instance class reference, so the threshold is the wrapped object's
			// own Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. Each lazily resolved method ID below depends on
		/// it staying valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Com.Prisatix.Android.Useraction.IUserAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface. The check runs
			// before the base constructor, so no peer is built for a wrong object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.useraction.UserAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once. Zeroing it afterwards turns a repeated
			// Dispose into a no-op for that reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUserActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is read from the object's handle, so IDs resolve against the concrete
			// implementation. The short-lived local reference is deleted once the global one
			// exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinalized);
			return cb_isFinalized;
		}

		/// <summary>
		/// Java enters here. It looks up the managed object as IUserAction without taking over the
		/// reference, so any implementation of the interface serves the call.
		/// </summary>
		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinalized;
		}
#pragma warning restore 0169

		IntPtr id_isFinalized;
		public unsafe bool IsFinalized {
			get {
				// The ID stays zero until the first read, then stays fixed for this instance. An
				// unknown method makes GetMethodID fail on that first read.
				if (id_isFinalized == IntPtr.Zero)
					id_isFinalized = JNIEnv.GetMethodID (class_ref, "isFinalized", "()Z");
				// A nonvirtual-free instance call with no arguments. JNI dispatches it to the
				// concrete class's isFinalized.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isFinalized);
			}
		}

		static Delegate cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetServerId);
			return cb_getServerId;
		}

		static int n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerId;
		}
#pragma warning restore 0169

		IntPtr id_getServerId;
		public unsafe int ServerId {
			get {
				if (id_getServerId == IntPtr.Zero)
					id_getServerId = JNIEnv.GetMethodID (class_ref, "getServerId", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getServerId);
			}
		}

		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed session into a local JNI reference that the Java caller
			// receives and owns.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		IntPtr id_getSession;
		public unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			get {
				if (id_getSession == IntPtr.Zero)
					id_getSession = JNIEnv.GetMethodID (class_ref, "getSession", "()Lcom/prisatix/android/agent/data/Session;");
				// CallObjectMethod yields a local reference, which GetObject takes over with
				// TransferLocalRef. The caller receives a Session wrapper that owns it.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSession), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTagId);
			return cb_getTagId;
		}

		static long n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagId;
		}
#pragma warning restore 0169

		IntPtr id_getTagId;
		public unsafe long TagId {
			get {
				if (id_getTagId == IntPtr.Zero)
					id_getTagId = JNIEnv.GetMethodID (class_ref, "getTagId", "()J");
				// The ()J signature returns a 64-bit long through CallLongMethod.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getTagId);
			}
		}

		static Delegate cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
#pragma warning disable 0169
		static Delegate GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ == null)
				cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
		}

		static void n_AddChildEvent_Lcom_prisatix_android_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the action and the segment are wrapped with DoNotTransfer, so the Java caller
			// keeps ownership of both references.
			global::Prisatix.Xamarin.Binding.Android.CustomSegment p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddChildEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_;
		public unsafe void AddChildEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0)
		{
			if (id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ == IntPtr.Zero)
				id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNIEnv.GetMethodID (class_ref, "addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V");
			// A null segment becomes a zero handle, which Java sees as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addChildEvent_Lcom_prisatix_android_agent_CustomSegment_, __args);
		}

		static Delegate cb_startTimer_I;
#pragma warning disable 0169
		static Delegate GetStartTimer_IHandler ()
		{
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartTimer_I);
			return cb_startTimer_I;
		}

		/// <summary>
		/// The primitive int crosses JNI unchanged in both directions.
		/// </summary>
		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer (p0);
		}
#pragma warning restore 0169

		IntPtr id_startTimer_I;
		public unsafe void StartTimer (int p0)
		{
			if (id_startTimer_I == IntPtr.Zero)
				id_startTimer_I = JNIEnv.GetMethodID (class_ref, "startTimer", "(I)V");
			// StartTimer packs its single int into a JValue array allocated on the stack, so no
			// heap allocation is made per call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startTimer_I, __args);
		}

		static Delegate cb_startTimerIfNeeded;
#pragma warning disable 0169
		static Delegate GetStartTimerIfNeededHandler ()
		{
			if (cb_startTimerIfNeeded == null)
				cb_startTimerIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.IUserAction __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimerIfNeeded ();
		}
#pragma warning restore 0169

		IntPtr id_startTimerIfNeeded;
		public unsafe void StartTimerIfNeeded ()
		{
			if (id_startTimerIfNeeded == IntPtr.Zero)
				id_startTimerIfNeeded = JNIEnv.GetMethodID (class_ref, "startTimerIfNeeded", "()V");
			// No arguments are passed. The Java implementation decides whether a timer is actually
			// started.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startTimerIfNeeded);
		}

	}
}
#pragma warning restore 1591
