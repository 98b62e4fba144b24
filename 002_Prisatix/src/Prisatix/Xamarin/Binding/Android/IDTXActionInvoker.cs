/*
 * Lets managed code call a Java object of the com/prisatix/android/agent/DTXAction type through
 * JNI, and lets Java call back into a managed IDTXAction. Going out, each interface member looks
 * up its JNI method ID on first use and caches it. It then turns managed arguments into JNI
 * values, calls the Java method, and releases any local references it made. Coming in, each
 * Get…Handler builds and caches a delegate around an n_ method; that method finds the managed peer
 * for the Java receiver, converts the arguments and forwards the call. The constructor must run
 * first, because it validates the handle and pins the object's class, which every method ID lookup
 * uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {
	/// <summary>
	/// Maps this class to the Java type by its JNI name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this managed class.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", DoNotGenerateAcw=true)]
	internal class IDTXActionInvoker : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.IDTXAction {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// DTXAction. It is set in the constructor, used by every GetMethodID call below, and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Static, so one delegate is shared by all instances; it stays null until
		/// GetIsFinishedHandler first runs.
		/// </summary>
		static Delegate cb_isFinished;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns the same one afterwards. The _JniMarshal_PP_Z shape
		/// matches n_IsFinished: two pointers (JNI environment and receiver) and a boolean result.
		/// </summary>
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		/// <summary>
		/// Entry point for a Java-side call of isFinished. It resolves the receiver to its managed
		/// IDTXAction and returns that object's IsFinished.
		/// </summary>
		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller, so the
			// lookup must not release it.
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFinished;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until IsFinished first runs, then holds the cached ID; the same lazy pattern
		/// applies to every id_ field below.
		/// </summary>
		IntPtr id_isFinished;
		IntPtr id_getRequestTag;
		static Delegate cb_getRequestTag;
#pragma warning disable 0169
		static Delegate GetGetRequestTagHandler ()
		{
			if (cb_getRequestTag == null)
				cb_getRequestTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestTag);
			return cb_getRequestTag;
		}

		/// <summary>
		/// Returns the managed RequestTag to Java as a new Java string handle created by
		/// JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetRequestTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestTag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRequestTagHeader, used only by the RequestTagHeader getter.
		/// </summary>
		IntPtr id_getRequestTagHeader;
		static Delegate cb_getRequestTagHeader;
#pragma warning disable 0169
		static Delegate GetGetRequestTagHeaderHandler ()
		{
			if (cb_getRequestTagHeader == null)
				cb_getRequestTagHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestTagHeader);
			return cb_getRequestTagHeader;
		}

		/// <summary>
		/// Same path as n_GetRequestTag, but it reads RequestTagHeader from the managed peer.
		/// </summary>
		static IntPtr n_GetRequestTagHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestTagHeader);
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Forwards a Java-side cancel() to the managed peer; the V in its delegate shape marks a
		/// void result.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_leaveAction;
		static Delegate cb_leaveAction;
#pragma warning disable 0169
		static Delegate GetLeaveActionHandler ()
		{
			if (cb_leaveAction == null)
				cb_leaveAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LeaveAction);
			return cb_leaveAction;
		}

		/// <summary>
		/// Forwards a Java-side leaveAction() to the managed peer; no arguments need converting.
		/// </summary>
		static void n_LeaveAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeaveAction ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Each reportError overload has its own ID and delegate fields, because JNI gives each
		/// signature a distinct method ID. The field name spells out the parameters: String then
		/// int.
		/// </summary>
		IntPtr id_reportError_Ljava_lang_String_I;
		static Delegate cb_reportError_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetReportError_Ljava_lang_String_IHandler ()
		{
			if (cb_reportError_Ljava_lang_String_I == null)
				cb_reportError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ReportError_Ljava_lang_String_I);
			return cb_reportError_Ljava_lang_String_I;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string and passes the int through
		/// unchanged. For example, a Java call reportError("x", 3) reaches ReportError("x", 3) on
		/// the managed peer.
		/// </summary>
		static void n_ReportError_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportError_Ljava_lang_String_Ljava_lang_Throwable_;
		static Delegate cb_reportError_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_reportError_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_reportError_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportError_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_reportError_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_ReportError_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Resolves the Throwable argument to its managed peer without taking ownership of the
			// caller's reference.
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReportError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportEvent_Ljava_lang_String_;
		static Delegate cb_reportEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportEvent_Ljava_lang_String_Handler ()
		{
			if (cb_reportEvent_Ljava_lang_String_ == null)
				cb_reportEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReportEvent_Ljava_lang_String_);
			return cb_reportEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Single-string callback; its delegate shape is _JniMarshal_PPL_V, which is also reused by
		/// n_TagRequest_Ljava_net_HttpURLConnection_.
		/// </summary>
		static void n_ReportEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_reportValue_Ljava_lang_String_D;
		static Delegate cb_reportValue_Ljava_lang_String_D;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_DHandler ()
		{
			if (cb_reportValue_Ljava_lang_String_D == null)
				cb_reportValue_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_ReportValue_Ljava_lang_String_D);
			return cb_reportValue_Ljava_lang_String_D;
		}

		/// <summary>
		/// Receives the Java double value (signature letter D) and passes it to the double overload
		/// of ReportValue.
		/// </summary>
		static void n_ReportValue_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportValue_Ljava_lang_String_I;
		static Delegate cb_reportValue_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_IHandler ()
		{
			if (cb_reportValue_Ljava_lang_String_I == null)
				cb_reportValue_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ReportValue_Ljava_lang_String_I);
			return cb_reportValue_Ljava_lang_String_I;
		}

		/// <summary>
		/// Receives a Java int (signature letter I); the int, long, double and String overloads are
		/// told apart only by the JNI signature.
		/// </summary>
		static void n_ReportValue_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reportValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ReportValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_reportValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments are Java strings, and each is copied to a managed string before
		/// forwarding.
		/// </summary>
		static void n_ReportValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ReportValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_reportValue_Ljava_lang_String_J;
		static Delegate cb_reportValue_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetReportValue_Ljava_lang_String_JHandler ()
		{
			if (cb_reportValue_Ljava_lang_String_J == null)
				cb_reportValue_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_ReportValue_Ljava_lang_String_J);
			return cb_reportValue_Ljava_lang_String_J;
		}

		/// <summary>
		/// Receives a Java long (signature letter J), which maps to a C# long.
		/// </summary>
		static void n_ReportValue_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_tagRequest_Ljava_net_HttpURLConnection_;
		static Delegate cb_tagRequest_Ljava_net_HttpURLConnection_;
#pragma warning disable 0169
		static Delegate GetTagRequest_Ljava_net_HttpURLConnection_Handler ()
		{
			if (cb_tagRequest_Ljava_net_HttpURLConnection_ == null)
				cb_tagRequest_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TagRequest_Ljava_net_HttpURLConnection_);
			return cb_tagRequest_Ljava_net_HttpURLConnection_;
		}

		/// <summary>
		/// Resolves the connection argument to a managed Java.Net.HttpURLConnection peer, then
		/// forwards it to TagRequest.
		/// </summary>
		static void n_TagRequest_Ljava_net_HttpURLConnection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IDTXAction __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.HttpURLConnection p0 = global::Java.Lang.Object.GetObject<global::Java.Net.HttpURLConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TagRequest (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Class handle for the declared DTXAction type, taken from _members. Validate uses it to
		/// check the instance type, whereas class_ref holds the instance's actual class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the shared peer-member table to the Java.Interop runtime.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base class the instance's pinned class reference.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports this invoker type, as recorded in _members, as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IDTXAction for a raw handle. The transfer argument tells the lookup
		/// whether it takes ownership of that reference.
		/// </summary>
		public static global::Prisatix.Xamarin.Binding.Android.IDTXAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IDTXAction> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. It throws InvalidCastException, naming the object's
		/// real Java class, if the handle is not an instance of DTXAction; otherwise it returns the
		/// handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.DTXAction"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference, then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, since the != IntPtr.Zero
			// check fails.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	/// <summary>
	/// One static table per type, keyed by the JNI class name. The JniPeerMembers override,
	/// ThresholdType and java_class_ref all read it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/DTXAction", typeof (IDTXActionInvoker));

		/// <summary>
		/// Validate runs inside the base call, so an object of the wrong type fails before any
		/// state is set.
		/// </summary>
		public IDTXActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference so later calls from any frame can use it;
			// the local reference is then deleted.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Calls the Java isFinished method; the "()Z" signature means no arguments and a boolean
		/// result.
		/// </summary>
		public bool IsFinished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isFinished);
			}
		}

		public string RequestTag {
			get {
				if (id_getRequestTag == IntPtr.Zero)
					id_getRequestTag = JNIEnv.GetMethodID (class_ref, "getRequestTag", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which releases
				// it after copying the characters.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRequestTag), JniHandleOwnership.TransferLocalRef);
			}
		}

		public string RequestTagHeader {
			get {
				if (id_getRequestTagHeader == IntPtr.Zero)
					id_getRequestTagHeader = JNIEnv.GetMethodID (class_ref, "getRequestTagHeader", "()Ljava/lang/String;");
				// Same path as RequestTag, but it calls getRequestTagHeader.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRequestTagHeader), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Calls the Java cancel method, whose "()V" signature means no arguments and no return
		/// value.
		/// </summary>
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_cancel);
		}

		public void LeaveAction ()
		{
			if (id_leaveAction == IntPtr.Zero)
				id_leaveAction = JNIEnv.GetMethodID (class_ref, "leaveAction", "()V");
			// Calls the Java leaveAction method; nothing needs marshalling or freeing.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_leaveAction);
		}

		/// <summary>
		/// Each string argument becomes a new Java local reference, and the arguments go into a
		/// stackalloc JValue array whose slot count equals the Java parameter count.
		/// </summary>
		public unsafe void ReportError (string p0, int p1)
		{
			if (id_reportError_Ljava_lang_String_I == IntPtr.Zero)
				id_reportError_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;I)V");
			// Created outside the try so that the finally block only deletes a reference that
			// actually exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportError_Ljava_lang_String_I, __args);
			} finally {
				// Runs even if the Java call throws, so repeated calls do not pile up local
				// references in the current frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java reportError overload that takes a Throwable; its signature
		/// "(Ljava/lang/String;Ljava/lang/Throwable;)V" picks that overload over the int one.
		/// </summary>
		public unsafe void ReportError (string p0, global::Java.Lang.Throwable p1)
		{
			if (id_reportError_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_reportError_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				// A null Throwable is passed as IntPtr.Zero, which is Java null. The Throwable's
				// handle is borrowed from its peer, so it is not deleted afterwards.
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportError_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the Java reportEvent method with one string; the JValue array therefore has a
		/// single slot.
		/// </summary>
		public unsafe void ReportEvent (string p0)
		{
			if (id_reportEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_reportEvent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportEvent_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls reportValue with a string and a double. The "D" in the signature must match the
		/// JValue built from p1 for JNI to pass the value correctly.
		/// </summary>
		public unsafe void ReportValue (string p0, double p1)
		{
			if (id_reportValue_Ljava_lang_String_D == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;D)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_D, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The int overload uses "I"; calling it with 5 packs JValue(5) into slot 1.
		/// </summary>
		public unsafe void ReportValue (string p0, int p1)
		{
			if (id_reportValue_Ljava_lang_String_I == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Both strings are converted before the try, so both local references exist when the
		/// finally block deletes them.
		/// </summary>
		public unsafe void ReportValue (string p0, string p1)
		{
			if (id_reportValue_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The long overload uses "J", the JNI letter for a 64-bit long.
		/// </summary>
		public unsafe void ReportValue (string p0, long p1)
		{
			if (id_reportValue_Ljava_lang_String_J == IntPtr.Zero)
				id_reportValue_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "reportValue", "(Ljava/lang/String;J)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_reportValue_Ljava_lang_String_J, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No string is converted here, so there is no local reference to free and no try/finally.
		/// </summary>
		public unsafe void TagRequest (global::Java.Net.HttpURLConnection p0)
		{
			if (id_tagRequest_Ljava_net_HttpURLConnection_ == IntPtr.Zero)
				id_tagRequest_Ljava_net_HttpURLConnection_ = JNIEnv.GetMethodID (class_ref, "tagRequest", "(Ljava/net/HttpURLConnection;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// A null connection is passed as Java null; otherwise the connection peer's handle is
			// borrowed for the call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tagRequest_Ljava_net_HttpURLConnection_, __args);
		}

	}
}
