/*
 * Wraps the Java class com/prisatix/android/agent/CalloutTable so managed code can call its
 * instance methods over JNI, and so Java can call back into managed overrides of them. Each Java
 * method gets four pieces. A static delegate field caches the callback. A static getter creates
 * that delegate on first request. A static n_ callback turns raw JNI handles into managed peers
 * and calls the virtual member. The public virtual member invokes the Java method by name and
 * signature. Every call and lookup goes through the single static _members table, which ties the
 * Java class name to this managed type.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Prisatix.Xamarin.Binding.Android
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is produced for this type, so it
	/// binds to the Java class already shipped under that name rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CalloutTable", DoNotGenerateAcw=true)]
	public class CalloutTable : global::Java.Lang.Object
	{
		/// <summary>
		/// Hides the inherited class_ref and hands out the JNI class handle held by the shared
		/// _members table, so any code reading it sees the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
    		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return CalloutTable._members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return CalloutTable._members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected CalloutTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the isItTimeToSend callback; it stays null until Java first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_isItTimeToSend;

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily with a check-then-assign and no lock, then returns the cached
		/// instance on later calls.
		/// </summary>
		static Delegate GetIsItTimeToSendHandler ()
		{
			if (cb_isItTimeToSend == null)
				cb_isItTimeToSend = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsItTimeToSend);
			return cb_isItTimeToSend;
		}

		/// <summary>
		/// Entry point when Java calls isItTimeToSend. With DoNotTransfer, GetObject finds or wraps
		/// the peer without taking over the JNI handle, then reads the managed property, so a
		/// managed override is honoured.
		/// </summary>
		static bool n_IsItTimeToSend (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsItTimeToSend;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is virtual so a managed subclass can replace the Java behaviour, and the
		/// Register attribute maps its getter to the Java method isItTimeToSend with signature ()Z.
		/// </summary>
		public virtual unsafe bool IsItTimeToSend {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='isItTimeToSend' and count(parameter)=0]"
			[Register ("isItTimeToSend", "()Z", "GetIsItTimeToSendHandler")]
			get {
				// The Java method takes no parameters, so the argument pointer is null, and the
				// "name.signature" key selects the method in _members.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isItTimeToSend.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the addActionEvent callback, filled on first use.
		/// </summary>
		static Delegate? cb_addActionEvent_Lcom_prisatix_android_agent_CustomSegment_;

#pragma warning disable 0169
		static Delegate GetAddActionEvent_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_addActionEvent_Lcom_prisatix_android_agent_CustomSegment_ == null)
				cb_addActionEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddActionEvent_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_addActionEvent_Lcom_prisatix_android_agent_CustomSegment_;
		}

		/// <summary>
		/// Converts both the receiver handle and the argument handle to managed objects. The
		/// argument is typed nullable because GetObject gives null for a zero handle, and it is
		/// then passed on unchanged.
		/// </summary>
		static void n_AddActionEvent_Lcom_prisatix_android_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CalloutTable __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.CustomSegment? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddActionEvent (p0!);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='addActionEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("addActionEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddActionEvent_Lcom_prisatix_android_agent_CustomSegment_Handler")]
		public virtual unsafe void AddActionEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0)
		{
			// The argument array lives on the stack for just this one JNI call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes IntPtr.Zero, which Java receives as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addActionEvent.(Lcom/prisatix/android/agent/CustomSegment;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be released
				// by collection while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless addOtherEvent callback.
		/// </summary>
		static Delegate? cb_addOtherEvent;

#pragma warning disable 0169
		static Delegate GetAddOtherEventHandler ()
		{
			if (cb_addOtherEvent == null)
				cb_addOtherEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddOtherEvent);
			return cb_addOtherEvent;
		}

		/// <summary>
		/// Resolves the receiver from its handle and calls the virtual AddOtherEvent, so an
		/// override in a managed subclass runs.
		/// </summary>
		static void n_AddOtherEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CalloutTable __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOtherEvent ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='addOtherEvent' and count(parameter)=0]"
		[Register ("addOtherEvent", "()V", "GetAddOtherEventHandler")]
		public virtual unsafe void AddOtherEvent ()
		{
			// Void call with no arguments, dispatched virtually on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addOtherEvent.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for changeSendEventTimeout; the trailing J in the name matches the Java
		/// long parameter.
		/// </summary>
		static Delegate? cb_changeSendEventTimeout_J;

#pragma warning disable 0169
		static Delegate GetChangeSendEventTimeout_JHandler ()
		{
			if (cb_changeSendEventTimeout_J == null)
				cb_changeSendEventTimeout_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_ChangeSendEventTimeout_J);
			return cb_changeSendEventTimeout_J;
		}

		/// <summary>
		/// A Java long arrives directly as a C# long, so no handle conversion is needed for p0.
		/// </summary>
		static void n_ChangeSendEventTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CalloutTable __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeSendEventTimeout (p0);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='changeSendEventTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("changeSendEventTimeout", "(J)V", "GetChangeSendEventTimeout_JHandler")]
		public virtual unsafe void ChangeSendEventTimeout (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The 64-bit value is passed by value as a jlong, matching the (J)V signature.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("changeSendEventTimeout.(J)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the purge callback.
		/// </summary>
		static Delegate? cb_purge;

#pragma warning disable 0169
		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Resolves the managed peer and forwards to Purge, so Java callers reach any managed
		/// override.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CalloutTable __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Purge ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			// Invokes the Java purge method with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("purge.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for removeActionSendEvent, whose Java signature returns a boolean.
		/// </summary>
		static Delegate? cb_removeActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_;

#pragma warning disable 0169
		static Delegate GetRemoveActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_Handler ()
		{
			if (cb_removeActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_ == null)
				cb_removeActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_);
			return cb_removeActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_;
		}

		/// <summary>
		/// Converts the receiver and the argument handles, calls the managed method and returns its
		/// bool to Java as a jboolean.
		/// </summary>
		static bool n_RemoveActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CalloutTable __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.CustomSegment? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveActionSendEvent (p0!);
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='removeActionSendEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("removeActionSendEvent", "(Lcom/prisatix/android/agent/CustomSegment;)Z", "GetRemoveActionSendEvent_Lcom_prisatix_android_agent_CustomSegment_Handler")]
		public virtual unsafe bool RemoveActionSendEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean result is read before the finally block runs, so KeepAlive still
				// covers p0 for the whole call.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeActionSendEvent.(Lcom/prisatix/android/agent/CustomSegment;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/constructor[@name='CalloutTable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		public unsafe CalloutTable (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the object is being activated for a Java instance that
			// already exists, so creating a second Java object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passing the runtime type means a managed subclass gets its own Java class
			// instantiated instead of the base CalloutTable.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
			// Takes over the local reference returned by the JNI call, and this must happen before
			// FinishCreateInstance so the Java constructor runs against a bound instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java (I)V constructor with the same int argument on the instance just
			// allocated.
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Single shared lookup table for the class; all method calls above find their Java methods
		/// through it by "name.signature" keys.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Trimming is enabled for legacy binding assemblies only, which have been verified.")]
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CalloutTable", typeof (CalloutTable));
	}
}
