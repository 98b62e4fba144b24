/*
 * Binds a Java class whose instance method picks an IStacktraceProcessor for a Throwable and an
 * InstrumentationFlavor. Its four int constants are compile-time copies of Java static fields, so
 * their values are baked into every assembly that uses them; StacktraceLines equals int.MaxValue,
 * and ErrorStacktraceLines is marked obsolete. The no-argument constructor creates the Java
 * object. DetermineCrashProcessor calls Java virtually, while its handler and n_ callback let a
 * managed subclass override the method for calls that come from Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/crash/StacktraceProcessorFactory", DoNotGenerateAcw=true)]
	public partial class StacktraceProcessorFactory : global::Java.Lang.Object
	{

		/// <summary>
		/// JNI class handle owned by _members, not by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/field[@name='ERROR_STACKTRACE_LINES']"
		[Obsolete ("deprecated")]
		[Register ("ERROR_STACKTRACE_LINES")]
		public const int ErrorStacktraceLines = (int) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/field[@name='MAX_REASON_LENGTH']"
		[Register ("MAX_REASON_LENGTH")]
		public const int MaxReasonLength = (int) 1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/field[@name='MAX_STACKTRACE_LENGTH']"
		[Register ("MAX_STACKTRACE_LENGTH")]
		public const int MaxStacktraceLength = (int) 128000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/field[@name='STACKTRACE_LINES']"
		[Register ("STACKTRACE_LINES")]
		public const int StacktraceLines = (int) 2147483647;

		/// <summary>
		/// Activation constructor used to wrap an existing Java reference; transfer decides
		/// ownership.
		/// </summary>
		protected StacktraceProcessorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/StacktraceProcessorFactory", typeof (StacktraceProcessorFactory));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/constructor[@name='StacktraceProcessorFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StacktraceProcessorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already attached, so only one Java object
			// backs this peer.
			if (Handle != IntPtr.Zero)
				return;

			// With no constructor arguments, null is passed. GetType() lets a managed subclass be
			// allocated as its own Java type, and SetHandle binds the peer before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Caches the wrapped callback after its first creation.
		/// </summary>
		static Delegate cb_determineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_;
#pragma warning disable 0169
		static Delegate GetDetermineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_Handler ()
		{
			// Built on first request only. The cast fixes the native signature as environment,
			// this, two object references and an object result.
			if (cb_determineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ == null)
				cb_determineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DetermineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_);
			return cb_determineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_;
		}

		static IntPtr n_DetermineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Every reference here belongs to the Java caller, so DoNotTransfer wraps them without
			// releasing them. A zero handle yields a null argument.
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceProcessorFactory __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceProcessorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual method, so a managed override decides which processor is
			// returned.
			global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor __ret = __this.DetermineCrashProcessor (p0, p1);
			// Returns a new local reference to the chosen processor's Java object, or zero for
			// null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceProcessorFactory']/method[@name='determineCrashProcessor' and count(parameter)=2 and parameter[1][@type='java.lang.Throwable'] and parameter[2][@type='com.prisatix.android.agent.conf.InstrumentationFlavor']]"
		[Register ("determineCrashProcessor", "(Ljava/lang/Throwable;Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)Lcom/prisatix/android/agent/crash/StacktraceProcessor;", "GetDetermineCrashProcessor_Ljava_lang_Throwable_Lcom_prisatix_android_agent_conf_InstrumentationFlavor_Handler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor DetermineCrashProcessor (global::Java.Lang.Throwable p0, global::Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become Java nulls; other arguments pass their existing handles
				// without copying the objects.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("determineCrashProcessor.(Ljava/lang/Throwable;Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)Lcom/prisatix/android/agent/crash/StacktraceProcessor;", this, __args);
				// GetObject turns the returned reference into a peer that implements
				// IStacktraceProcessor and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the JNI call finishes, so their handles
				// cannot be released while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
