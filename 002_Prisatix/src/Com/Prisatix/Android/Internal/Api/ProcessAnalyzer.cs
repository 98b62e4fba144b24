/*
 * Lets managed code ask a Java object whether the current process, or a process with a given id,
 * is internal, forwarding each query over JNI. Outgoing calls go through the shared static
 * _members table, which finds Java methods by name-and-signature strings such as
 * "isInternalProcess.(I)Z". The static n_ callbacks run the other way: when Java calls one of
 * these methods on a managed subclass, the runtime finds the handler named in the Register
 * attribute, wraps the Java handle as a managed peer and calls the virtual member. The constructor
 * must create the Java object before any query runs.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Prisatix.Android.Internal.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.internal.api']/class[@name='ProcessAnalyzer']"
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/ProcessAnalyzer", DoNotGenerateAcw=true)]
	public class ProcessAnalyzer : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.internal.api']/class[@name='ProcessAnalyzer']/method[@name='isInternalProcess' and count(parameter)=0]"
		public virtual unsafe bool IsInternalProcess {
			[global::Android.Runtime.Register ("isInternalProcess", "()Z", "GetIsInternalProcessHandler")]
			get {
				const global::System.String __id = "isInternalProcess.()Z";
				// The ()Z signature takes no arguments, so no argument buffer is passed.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.internal.api']/class[@name='ProcessAnalyzer']/method[@name='isInternalProcess' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("isInternalProcess", "(I)Z", "GetInvokeIsInternalProcess_IHandler")]
		public virtual unsafe bool InvokeIsInternalProcess (int p0)
		{
			const global::System.String __id = "isInternalProcess.(I)Z";
			try {
				// One stack slot holds the int, which goes to Java as a jint with its value
				// unchanged, negative ids included.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_isInternalProcess;
#pragma warning disable 0169
		static Delegate GetIsInternalProcessHandler ()
		{
			// The delegate is built on first lookup and reused afterwards; the getter's Register
			// attribute names this method as its handler.
			if (cb_isInternalProcess == null)
				cb_isInternalProcess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInternalProcess);
			return cb_isInternalProcess;
		}

		static bool n_IsInternalProcess (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the reference with Java, so wrapping it does not
			// delete the reference passed in.
			global::Com.Prisatix.Android.Internal.Api.ProcessAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.ProcessAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInternalProcess;
		}
#pragma warning restore 0169

		static Delegate cb_isInternalProcess_I;
#pragma warning disable 0169
		static Delegate GetInvokeIsInternalProcess_IHandler ()
		{
			if (cb_isInternalProcess_I == null)
				cb_isInternalProcess_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_InvokeIsInternalProcess_I);
			return cb_isInternalProcess_I;
		}

		static bool n_InvokeIsInternalProcess_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisatix.Android.Internal.Api.ProcessAnalyzer __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Internal.Api.ProcessAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeIsInternalProcess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.internal.api']/class[@name='ProcessAnalyzer']/constructor[@name='ProcessAnalyzer' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ProcessAnalyzer (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a JNI null reference instead of failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// TransferLocalRef makes this peer take over the local reference returned by
				// StartCreateInstance, so it must not be released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context alive until the JNI call that used its raw handle has
				// returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by every instance; it ties this managed type to its Java class and looks up
		/// members by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/internal/api/ProcessAnalyzer", typeof (ProcessAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for, so it can tell this exact type apart from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this peer takes
		/// ownership of javaReference.
		/// </summary>
		protected ProcessAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The raw class reference belongs to _members, and callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
