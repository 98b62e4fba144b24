/*
 * Wraps a Java class that implements the user action interface in a managed peer. .NET code can
 * build one around an auto action object, read its state, add child events and drive its timer
 * through JNI. Each Java method has two paths. The public member calls into Java through the
 * shared peer-member table `_members`. A static `n_` method plus a lazily created delegate lets
 * Java call into a managed override instead. The Register attributes tie each managed member to a
 * Java name and JNI signature, and name the delegate getter the runtime asks for when it registers
 * a managed subclass. Every instance call needs a live Java handle, which one of the two
 * constructors sets up first.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/DTXAutoActionWrapper", DoNotGenerateAcw=true)]
	public class DTXAutoActionWrapper : global::Java.Lang.Object, global::Com.Prisatix.Android.Useraction.IUserAction {
		/// <summary>
		/// Holds the Java class reference and resolved method IDs for this type. Every member below
		/// finds its Java method here by an id string of the form "name.signature", so each id must
		/// match its Register signature exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/DTXAutoActionWrapper", typeof (DTXAutoActionWrapper));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared peer members. It belongs to
		/// `_members`, not to an instance, and is never released here.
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
		/// Used by the runtime when it wraps a Java object that already exists. `transfer` says
		/// whether this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected DTXAutoActionWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registered as the Java constructor that takes an auto action. The base constructor gets
		/// a zero handle so that the Java object can be created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/DTXAutoAction;)V", "")]
		public unsafe DTXAutoActionWrapper (global::Prisatix.Xamarin.Binding.Android.DTXAutoAction p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side of this peer exists. Going on would
			// create a second Java object, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero) {
				return;
			}

			try {
				// One-slot Java argument list. A null `p0` is passed to Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance uses the runtime type of `this`, so a managed subclass gets
				// its own Java class. SetHandle must come next, so the peer owns the new reference
				// before FinishCreateInstance completes construction against it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/DTXAutoAction;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/DTXAutoAction;)V", this, __args);
			} finally {
				// Keeps `p0` reachable until the Java constructor has run, so the collector cannot
				// release its Java handle while the call still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate, made on the first request to its getter and reused afterwards.
		/// </summary>
		static Delegate cb_isFinalized;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named in the Register attribute of IsFinalized. The runtime calls it to
		/// bind Java's isFinalized to `n_IsFinalized` for managed subclasses.
		/// </summary>
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinalized);
			return cb_isFinalized;
		}

		/// <summary>
		/// Java enters here. It looks up the managed peer for the Java `this` without taking over
		/// the reference, then reads the virtual property, so a managed override gives the answer.
		/// </summary>
		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinalized;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsFinalized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='isFinalized' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFinalized", "()Z", "GetIsFinalizedHandler")]
			get {
				const string __id = "isFinalized.()Z";
			// Calls Java isFinalized with signature ()Z and no arguments, and returns the Java
			// boolean.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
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
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerId;
		}
#pragma warning restore 0169

		public virtual unsafe int ServerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getServerId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getServerId", "()I", "GetGetServerIdHandler")]
			get {
				const string __id = "getServerId.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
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
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the session object, which Java then owns for the
			// rest of its call.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getSession' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/prisatix/android/agent/data/Session;";
			// The Java result arrives as a local reference. GetObject takes it over with
			// TransferLocalRef, so the returned Session owns it and no separate release is needed
			// here.
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagId;
		}
#pragma warning restore 0169

		public virtual unsafe long TagId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='getTagId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTagId", "()J", "GetGetTagIdHandler")]
			get {
				const string __id = "getTagId.()J";
			// Java getTagId has signature ()J, so the value is a 64-bit long read with
			// InvokeVirtualInt64Method.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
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
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The segment is wrapped without taking over its reference, because the Java caller
			// still owns it.
			global::Prisatix.Xamarin.Binding.Android.CustomSegment p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddChildEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='addChildEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[global::Android.Runtime.Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler")]
		public virtual unsafe void AddChildEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0)
		{
			const string __id = "addChildEvent.(Lcom/prisatix/android/agent/CustomSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null segment is sent as a null Java reference; otherwise the wrapper's
				// existing handle is passed as is.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds `p0` alive until the Java call returns, so its handle stays valid during
				// the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_startTimer_I;
#pragma warning disable 0169
		static Delegate GetStartTimer_IHandler ()
		{
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as a plain Java int and is passed on unchanged to the virtual
			// StartTimer.
			__this.StartTimer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("startTimer", "(I)V", "GetStartTimer_IHandler")]
		public virtual unsafe void StartTimer (int p0)
		{
			const string __id = "startTimer.(I)V";
			// Only a primitive is passed, so no managed object needs to be kept alive and no
			// finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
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
			global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimerIfNeeded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='DTXAutoActionWrapper']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler")]
		public virtual unsafe void StartTimerIfNeeded ()
		{
			const string __id = "startTimerIfNeeded.()V";
			// Calls Java startTimerIfNeeded with no arguments. Whether a timer is started is
			// decided by the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
#pragma warning restore 1591
