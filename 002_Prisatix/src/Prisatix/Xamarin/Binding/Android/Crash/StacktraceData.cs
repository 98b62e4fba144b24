/*
 * Wraps a Java class that holds three strings and a PlatformType, all passed to its public
 * constructor and read back through four getter properties. The constructor creates the Java
 * object through JNI, and each property calls its Java getter virtually. Each property is paired
 * with a cached delegate and a static n_ callback named in its Register attribute. When a managed
 * subclass overrides a property, Java calls to the getter reach that override through the
 * callback, which finds the managed peer and turns its result back into a JNI reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/crash/StacktraceData", DoNotGenerateAcw=true)]
	public partial class StacktraceData : global::Java.Lang.Object
	{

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
		/// Activation constructor used when wrapping a Java object that already exists; transfer
		/// decides whether this peer takes over the reference.
		/// </summary>
		protected StacktraceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/StacktraceData", typeof (StacktraceData));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']/constructor[@name='StacktraceData' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.prisatix.android.agent.crash.PlatformType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/crash/PlatformType;)V", "")]
		public unsafe StacktraceData (string p0, string p1, string p2, global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already attached to this peer. Returning
			// early keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Three local string references are created before the try, and the finally block
			// deletes them on every path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null PlatformType becomes a Java null. The string arguments need no such check
				// here.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// When GetType() is this class, the Java object is fully constructed at this step.
				// For a managed subclass it is only allocated with the subclass's Java type, and
				// FinishCreateInstance then runs this constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/crash/PlatformType;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance, so the peer is already usable
				// if Java calls back into it while the constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/crash/PlatformType;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps p3's wrapper reachable until the call ends. Once its handle is copied into
				// __args nothing else refers to p3, and a finalizer could otherwise release the
				// handle mid-call.
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetName after it is first built.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// Built only on the first request and then reused. JNINativeWrapper wraps n_GetName so
			// that a managed exception goes through the runtime's handling instead of crossing
			// into Java unchecked.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller and must
			// not be released here.
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Name is virtual, so a subclass override supplies the value. NewString returns a new
			// local reference that Java receives as the result.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		public virtual unsafe string Name {
			get {
				// Virtual JNI call to getName. GetString converts the result, frees the local
				// reference, and returns null for a null Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getReason;
#pragma warning disable 0169
		static Delegate GetGetReasonHandler ()
		{
			// Same lazy caching as the Name handler, here for getReason.
			if (cb_getReason == null)
				cb_getReason = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReason);
			return cb_getReason;
		}

		static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden Reason and returns it to Java as a new local string
			// reference.
			return JNIEnv.NewString (__this.Reason);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']/method[@name='getReason' and count(parameter)=0]"
		[Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
		public virtual unsafe string Reason {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStacktrace;
#pragma warning disable 0169
		static Delegate GetGetStacktraceHandler ()
		{
			// Built once and reused for every later registration request.
			if (cb_getStacktrace == null)
				cb_getStacktrace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStacktrace);
			return cb_getStacktrace;
		}

		static IntPtr n_GetStacktrace (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the possibly overridden Stacktrace to Java as a new local string reference.
			return JNIEnv.NewString (__this.Stacktrace);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']/method[@name='getStacktrace' and count(parameter)=0]"
		[Register ("getStacktrace", "()Ljava/lang/String;", "GetGetStacktraceHandler")]
		public virtual unsafe string Stacktrace {
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStacktrace.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			// Lazily built delegate for getType, cached in cb_getType.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.StacktraceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the enum peer's Java object, or
			// zero when Type is null.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='StacktraceData']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/prisatix/android/agent/crash/PlatformType;", "GetGetTypeHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType Type {
			get {
				// The result is a Java object rather than a string, so GetObject wraps it as a
				// PlatformType peer and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Lcom/prisatix/android/agent/crash/PlatformType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
