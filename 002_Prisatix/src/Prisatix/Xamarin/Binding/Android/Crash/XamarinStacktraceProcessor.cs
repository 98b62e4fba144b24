/*
 * Binds a Java class that implements IStacktraceProcessor and is built from a string and an int.
 * ConvertToXamarinOrNull is a static call that takes a Throwable and returns a string, which may
 * be null. Process calls Java virtually and wraps the resulting StacktraceData. Its handler and n_
 * callback route Java calls to a managed override of Process. Every call resolves its Java member
 * through the static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='XamarinStacktraceProcessor']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/crash/XamarinStacktraceProcessor", DoNotGenerateAcw=true)]
	public partial class XamarinStacktraceProcessor : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor
	{

		/// <summary>
		/// Class handle owned by _members; callers must not delete it.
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

		/// <summary>
		/// Activation constructor for wrapping an existing Java reference; transfer decides
		/// ownership.
		/// </summary>
		protected XamarinStacktraceProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/XamarinStacktraceProcessor", typeof (XamarinStacktraceProcessor));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='XamarinStacktraceProcessor']/constructor[@name='XamarinStacktraceProcessor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe XamarinStacktraceProcessor (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java instance keeps it rather than creating another.
			if (Handle != IntPtr.Zero)
				return;

			// Local string reference, deleted in the finally block even if construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is passed by value, so it needs no conversion or cleanup.
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
				// Binds the new reference before the Java constructor runs in
				// FinishCreateInstance, so callbacks made during construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='XamarinStacktraceProcessor']/method[@name='convertToXamarinOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("convertToXamarinOrNull", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public static unsafe string ConvertToXamarinOrNull (global::Java.Lang.Throwable p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Throwable is passed to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("convertToXamarinOrNull.(Ljava/lang/Throwable;)Ljava/lang/String;", __args);
				// GetString frees the local reference and returns null when Java returns null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the static call returns, so its handle stays
				// valid.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_process;
#pragma warning disable 0169
		static Delegate GetProcessHandler ()
		{
			// Built on the first request and reused afterwards.
			if (cb_process == null)
				cb_process = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Process);
			return cb_process;
		}

		static IntPtr n_Process (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns this reference, so it is wrapped with DoNotTransfer and not
			// released.
			global::Prisatix.Xamarin.Binding.Android.Crash.XamarinStacktraceProcessor __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.XamarinStacktraceProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData __ret = __this.Process ();
			// Hands Java a new local reference to the StacktraceData object, or zero when Process
			// returns null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='XamarinStacktraceProcessor']/method[@name='process' and count(parameter)=0]"
		[Register ("process", "()Lcom/prisatix/android/agent/crash/StacktraceData;", "GetProcessHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData Process ()
		{
			// Virtual JNI call. GetObject wraps the returned Java object as a StacktraceData peer
			// and frees the local reference.
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (_members.InstanceMethods.InvokeVirtualObjectMethod ("process.()Lcom/prisatix/android/agent/crash/StacktraceData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
