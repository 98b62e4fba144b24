/*
 * Exposes a Java class's automatic-action calls to managed code through JNI, and lets Java call
 * back into managed overrides. Static members such as AutoAction, CreateAutoAction, CloseAll and
 * SetAutoInstrProperties go through _members.StaticMethods, while instance members go through
 * _members.InstanceMethods. Each overridable Java method has three parts: a public virtual method,
 * a static Get…Handler that builds and caches a delegate on first request, and an n_ callback that
 * finds the managed peer from the Java reference and calls the virtual method. All calls share the
 * one _members table, keyed by the Java class name. Reference arguments are passed as raw handles
 * and kept alive until the call returns, and strings become JNI local refs that are deleted in
 * finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAutoAction", DoNotGenerateAcw=true)]
	public class DTXAutoAction : global::Prisatix.Xamarin.Binding.Android.DTXActionImpl, global::Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListener {
		/// <summary>
		/// Caches the Java class lookup and the method IDs for every call below. The class name
		/// must match the Register attribute, or lookups fail the first time they are used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/DTXAutoAction", typeof (DTXAutoAction));

		/// <summary>
		/// Hides the base class_ref with new, so code that reads DTXAutoAction.class_ref gets this
		/// class's handle and not DTXActionImpl's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes the InstanceMethods calls below resolve method
			// IDs against DTXAutoAction rather than the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both report this class, not DTXActionImpl, so
			// runtime checks that compare against the declaring class treat DTXAutoAction as the
			// boundary.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, as GetObject does below.
		/// transfer says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected DTXAutoAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/constructor[@name='DTXAutoAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)V", "")]
		protected unsafe DTXAutoAction (string p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, so none
			// is created here.
			if (Handle == IntPtr.Zero) {
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					// One slot per parameter, in the same order as the descriptor (String,
					// Session, int). Reordering them would pass values to the wrong Java
					// parameters.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					// A null Session is sent as a zero handle, which Java sees as null.
					__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue (p2);
					// Passing the runtime type lets a managed subclass be paired with its own Java
					// class. SetHandle must run before FinishCreateInstance so that callbacks made
					// during Java construction can find this peer.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)V", this, __args);
				} finally {
					// The Java side keeps its own reference to the string, so the local ref is
					// released now rather than left to pile up until the JNI frame returns.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p1 reachable until the call ends, so its Java reference is not
					// released while its raw handle is still in use.
					GC.KeepAlive (p1);
				}
			}
		}

		/// <summary>
		/// One cached delegate per overridable method. Each is shared by all instances, built on
		/// first request and kept referenced so Java's registered callback stays valid.
		/// </summary>
		static Delegate cb_isGraceTimeOver;
		static Delegate cb_cancelTimer;
		static Delegate cb_markOverrideEndTime;
		static Delegate cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
		static Delegate cb_onWrFinished_J;
		static Delegate cb_startTimer;
		static Delegate cb_startTimer_I;
		static Delegate cb_startTimerIfNeeded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='getAutoAction' and count(parameter)=0]"
		public static unsafe global::Prisatix.Xamarin.Binding.Android.DTXAutoAction AutoAction {
			[Register ("getAutoAction", "()Lcom/prisatix/android/agent/DTXAutoAction;", "")]
			get {
				// The id is the name plus the JNI descriptor. It is the key under which the method
				// ID is looked up and cached.
				const string __id = "getAutoAction.()Lcom/prisatix/android/agent/DTXAutoAction;";
				// Passes null arguments because getAutoAction takes none.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The wrapper takes over the returned local ref. An already registered peer is
				// reused, and a zero handle (Java null) yields null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetIsGraceTimeOverHandler ()
		{
			// The check and the assignment are not locked, so two first calls on different threads
			// may each build a delegate. The later assignment is kept, and both wrap the same
			// method.
			if (cb_isGraceTimeOver == null)
				cb_isGraceTimeOver = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsGraceTimeOver);
			return cb_isGraceTimeOver;
		}

		/// <summary>
		/// Entered from Java. DoNotTransfer leaves ownership of native__this with the caller, so
		/// the lookup neither deletes nor keeps that reference.
		/// </summary>
		static bool n_IsGraceTimeOver (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override's value is what Java receives.
			return __this.IsGraceTimeOver;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='isGraceTimeOver' and count(parameter)=0]"
		public virtual unsafe bool IsGraceTimeOver {
			[Register ("isGraceTimeOver", "()Z", "GetIsGraceTimeOverHandler")]
			get {
				const string __id = "isGraceTimeOver.()Z";
				// When this is exactly DTXAutoAction, the call dispatches virtually in Java. For a
				// managed subclass the Java implementation is called non-virtually, so
				// base.IsGraceTimeOver reaches Java instead of looping back through
				// n_IsGraceTimeOver into the override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's cancelTimer call to the managed virtual, so a subclass override
			// runs.
			__this.CancelTimer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='cancelTimer' and count(parameter)=0]"
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
		public virtual unsafe void CancelTimer ()
		{
			const string __id = "cancelTimer.()V";
			// With no arguments, only the id is needed. The call takes the same virtual or
			// non-virtual path described for IsGraceTimeOver.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='closeAll' and count(parameter)=0]"
		[Register ("closeAll", "()V", "")]
		public static unsafe void CloseAll ()
		{
			const string __id = "closeAll.()V";
			// A static call with no receiver. It is not overridable, so it has no handler or
			// callback.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='createAutoAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int']]"
		[Register ("createAutoAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/DTXAutoAction;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.DTXAutoAction CreateAutoAction (string p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2)
		{
			const string __id = "createAutoAction.(Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/DTXAutoAction;";
			// Converts p0 to a JNI local ref, which the finally block deletes once the Java call
			// has returned.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// InvokeObjectMethod returns a local reference that GetObject then takes over.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Yields null when Java returns null, and reuses an existing peer when one is
				// registered.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 from being collected while its handle sits in __args.
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetMarkOverrideEndTimeHandler ()
		{
			if (cb_markOverrideEndTime == null)
				cb_markOverrideEndTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MarkOverrideEndTime);
			return cb_markOverrideEndTime;
		}

		static void n_MarkOverrideEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkOverrideEndTime ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='markOverrideEndTime' and count(parameter)=0]"
		[Register ("markOverrideEndTime", "()V", "GetMarkOverrideEndTimeHandler")]
		public virtual unsafe void MarkOverrideEndTime ()
		{
			const string __id = "markOverrideEndTime.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler ()
		{
			if (cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ == null)
				cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_);
			return cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
		}

		static void n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_p0 resolves to null. DoNotTransfer leaves ownership of that reference
			// with Java.
			global::Prisatix.Xamarin.Binding.Android.DTXActionImpl p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXActionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveAction (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onLeaveAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.DTXActionImpl']]"
		[Register ("onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", "GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler")]
		public virtual unsafe void OnLeaveAction (global::Prisatix.Xamarin.Binding.Android.DTXActionImpl p0)
		{
			const string __id = "onLeaveAction.(Lcom/prisatix/android/agent/DTXActionImpl;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is sent as its raw handle, and the finally block keeps p0 alive
				// until the call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetOnWrFinished_JHandler ()
		{
			if (cb_onWrFinished_J == null)
				cb_onWrFinished_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_OnWrFinished_J);
			return cb_onWrFinished_J;
		}

		static int n_OnWrFinished_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int returned by the managed virtual is handed back to Java unchanged.
			return __this.OnWrFinished (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onWrFinished' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onWrFinished", "(J)I", "GetOnWrFinished_JHandler")]
		public virtual unsafe int OnWrFinished (long p0)
		{
			const string __id = "onWrFinished.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A C# long maps directly to a Java long, so no conversion or range check is needed.
			__args [0] = new JniArgumentValue (p0);
			// Returns the Java method's int result as is.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='setAutoInstrProperties' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.Configuration']]"
		[Register ("setAutoInstrProperties", "(Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
		public static unsafe void SetAutoInstrProperties (global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p0)
		{
			const string __id = "setAutoInstrProperties.(Lcom/prisatix/android/agent/conf/Configuration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Configuration is sent as a zero handle, which is Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetStartTimerHandler ()
		{
			// Covers only the no-argument startTimer overload. startTimer(int) has its own cache
			// because its descriptor differs.
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's no-argument startTimer call to the managed virtual of the same
			// overload.
			__this.StartTimer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=0]"
		[Register ("startTimer", "()V", "GetStartTimerHandler")]
		public virtual unsafe void StartTimer ()
		{
			// "startTimer.()V" and "startTimer.(I)V" are separate cache keys, so the two overloads
			// resolve to different method IDs.
			const string __id = "startTimer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetStartTimer_IHandler ()
		{
			// Handler for the startTimer(int) overload, registered with Java under its own
			// descriptor.
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's int straight into the overload that takes p0.
			__this.StartTimer (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startTimer", "(I)V", "GetStartTimer_IHandler")]
		public virtual unsafe void StartTimer (int p0)
		{
			const string __id = "startTimer.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// p0 is sent as a Java int, with no conversion.
			__args [0] = new JniArgumentValue (p0);
			// The call takes the same virtual or non-virtual path described for IsGraceTimeOver,
			// so a subclass's base.StartTimer(p0) reaches Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetStartTimerIfNeededHandler ()
		{
			if (cb_startTimerIfNeeded == null)
				cb_startTimerIfNeeded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's startTimerIfNeeded call to the managed virtual, so a subclass
			// override runs.
			__this.StartTimerIfNeeded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
		[Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler")]
		public virtual unsafe void StartTimerIfNeeded ()
		{
			const string __id = "startTimerIfNeeded.()V";
			// With no arguments, only the id is needed. It follows the same dispatch rule as the
			// other instance calls.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
