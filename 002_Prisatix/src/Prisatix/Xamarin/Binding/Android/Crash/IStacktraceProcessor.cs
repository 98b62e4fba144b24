/*
 * The Java interface of what turns a crash into stack-trace data, and its invoker for Java objects that implement it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Crash {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='StacktraceProcessor']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/StacktraceProcessor", "", "Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessorInvoker")]
	public partial interface IStacktraceProcessor : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='StacktraceProcessor']/method[@name='process' and count(parameter)=0]"
		[Register ("process", "()Lcom/prisatix/android/agent/crash/StacktraceData;", "GetProcessHandler:Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData Process ();

	}

	/// <summary>
	/// Wraps a Java object that implements StacktraceProcessor so managed code can call process()
	/// on it; the same class also carries Java's calls into a managed implementation through
	/// n_Process.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/StacktraceProcessor", DoNotGenerateAcw=true)]
	internal class IStacktraceProcessorInvoker : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor {

		/// <summary>
		/// Shared lookup table keyed to the interface class, not to any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/StacktraceProcessor", typeof (IStacktraceProcessorInvoker));

		/// <summary>
		/// Interface class reference used only in Validate; method lookups go through the
		/// per-object class_ref instead.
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
			// Concrete class of the wrapped object rather than the interface, which is the same
			// class that id_process is looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper. It is created in the constructor and must be
		/// released in Dispose, or the class stays pinned.
		/// </summary>
		IntPtr class_ref;

		public static new global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor call, so an object that is not a StacktraceProcessor
		/// fails with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.crash.StacktraceProcessor"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, so a repeated Dispose skips it before the
		/// base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStacktraceProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global because class_ref outlives this JNI frame,
			// and the local copy is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate for n_Process, static and so shared by every instance.
		/// </summary>
		static Delegate cb_process;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the connector string "GetProcessHandler:..." on
		/// IStacktraceProcessor.Process rather than by a direct call. It builds the delegate on the
		/// first call that finds cb_process null and reuses it after that.
		/// </summary>
		static Delegate GetProcessHandler ()
		{
			if (cb_process == null)
				cb_process = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Process);
			return cb_process;
		}

		/// <summary>
		/// Entry point when Java calls process() on a managed implementation; jnienv is the JNI
		/// environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_Process (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to the JNI caller, so
			// the managed peer is only looked up and does not take ownership.
			global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The StacktraceData result goes back to Java as a new local reference, which the JNI
			// frame frees when the call returns.
			return JNIEnv.ToLocalJniHandle (__this.Process ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of process(), kept per instance because it is resolved against this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_process;
		public unsafe global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData Process ()
		{
			// The descriptor ()L...StacktraceData; means no arguments and a StacktraceData result;
			// the ID is looked up only on the first call that finds it zero.
			if (id_process == IntPtr.Zero)
				id_process = JNIEnv.GetMethodID (class_ref, "process", "()Lcom/prisatix/android/agent/crash/StacktraceData;");
			// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
			// StacktraceData wrapper, so no separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_process), JniHandleOwnership.TransferLocalRef);
		}
	}
}
