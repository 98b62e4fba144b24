/*
 * Wraps a Java crash-reporting class so C# code can create it, read and write its
 * communicationManager field, and call its methods through JNI. Calls from C# pack their arguments
 * into JniArgumentValue buffers and invoke the Java member by a "name.signature" key through the
 * shared _members table. Calls from Java into methods overridden in C# arrive through the static
 * n_ callbacks. These callbacks turn raw handles back into managed objects and dispatch to the
 * virtual method. The Get...Handler methods build those callback delegates once and cache them in
 * static fields, and the registration attributes name them so the runtime can find them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']"
	[global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/CrashReporter", DoNotGenerateAcw=true)]
	public class CrashReporter : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.Crash.ICrashListener
	{
		/// <summary>
		/// Single member table for the Java class "com/prisatix/android/agent/CrashReporter". Every
		/// field, method and constructor access below resolves its JNI member through it, using
		/// keys that join the member name and JNI signature with a dot.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CrashReporter", typeof (CrashReporter));

		/// <summary>
		/// Cached callback delegates. Each is null until its matching Get...Handler runs the first
		/// time, and is reused after that.
		/// </summary>
		static Delegate cb_notifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_notifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_;
		static Delegate cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I;

		protected static unsafe bool HasCrashed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='hasCrashed' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute("hasCrashed", "()Z", "")]
			get {
				// The key is the method name plus the JNI signature. "()Z" means no parameters and
				// a boolean result.
				const string __id = "hasCrashed.()Z";
				
			try {
				// A static call on the Java class, so no instance is involved. The argument
				// pointer is null because the method takes no arguments.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/field[@name='communicationManager' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute("communicationManager")]
		protected global::Prisatix.Xamarin.Binding.Android.CommunicationManager CommunicationManager {
			get {
				// Reads the Java field as a local reference and wraps it. TransferLocalRef gives
				// that reference to the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CommunicationManager>(_members.InstanceFields.GetObjectValue ("communicationManager.Lcom/prisatix/android/agent/CommunicationManager;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to the new value. It is deleted in the finally after
				// SetValue, so repeated sets do not fill the JNI local reference table.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
				_members.InstanceFields.SetValue ("communicationManager.Lcom/prisatix/android/agent/CommunicationManager;", this, new Java.Interop.JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// Hides the inherited member of the same name, so code that uses this type gets the
		/// CrashReporter Java class handle rather than a base class one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object logic this class's member table, so base operations
			// resolve against the CrashReporter Java class.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base runtime which Java class and
			// managed type this binding is declared for. It uses them to tell the exact bound type
			// apart from a C# subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with the member table, which is CrashReporter.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object. The transfer value says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected CrashReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/constructor[@name='CrashReporter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CommunicationManager']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/prisatix/android/agent/CommunicationManager;)V", "")]
		public unsafe CrashReporter (global::Prisatix.Xamarin.Binding.Android.CommunicationManager p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, the Java peer exists, and creating another one would give
			// this wrapper a second object. So the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Buffer for the one constructor argument. A null p0 is passed to Java as a null
				// reference.
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() lets a C# subclass get its own Java peer type. SetHandle binds
				// the new local reference to this wrapper before FinishCreateInstance runs the
				// Java constructor, so this step must stay between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/CommunicationManager;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/CommunicationManager;)V", this, __a);
			} finally {
				// Only p0's raw handle was passed, so this keeps p0 from being collected before
				// the Java constructor has finished with it.
				GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Supplies the delegate that the runtime binds to Java's notifyCustomCrash for a C#
		/// subclass. It is created on the first request and returned from the cache after that.
		/// </summary>
		static Delegate GetNotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_notifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_notifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_NotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_notifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls notifyCustomCrash on an object backed by a C# subclass. It finds
		/// the wrapper for native__this without taking ownership, converts the four Java strings,
		/// then calls the virtual method so the override runs.
		/// </summary>
		static void n_NotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Prisatix.Xamarin.Binding.Android.CrashReporter __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyCustomCrash (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='notifyCustomCrash' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("notifyCustomCrash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyCustomCrash (string? p0, string? p1, string? p2, string? p3)
		{
			// Each string becomes a new local Java string reference. All four are deleted in the
			// finally, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				var __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue (native_p0);
				__a [1] = new JniArgumentValue (native_p1);
				__a [2] = new JniArgumentValue (native_p2);
				__a [3] = new JniArgumentValue (native_p3);
				// A virtual call, so an override in the Java class runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyCustomCrash.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __a);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Same lazy caching as the notifyCustomCrash handler, here for notifyJavaCrash with two
		/// object arguments.
		/// </summary>
		static Delegate GetNotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			if (cb_notifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_notifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_notifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Converts the thread and throwable handles into managed wrappers without taking
		/// ownership. Both are nullable and are passed on as given.
		/// </summary>
		static void n_NotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.CrashReporter __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Thread? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyJavaCrash (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='notifyJavaCrash' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
		[global::Android.Runtime.RegisterAttribute ("notifyJavaCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetNotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void NotifyJavaCrash (global::Java.Lang.Thread? p0, global::Java.Lang.Throwable? p1)
		{
			// A null thread or throwable is sent to Java as a null reference.
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyJavaCrash.(Ljava/lang/Thread;Ljava/lang/Throwable;)V", this, __a);
			} finally {
				// Keeps both arguments alive until the Java call returns, since Java only received
				// their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazy cache for the reportCrash callback. Its marshal delegate takes three object handles
		/// and one int.
		/// </summary>
		static Delegate GetReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_IHandler ()
		{
			if (cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I == null)
				cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_V) n_ReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I);
			return cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I;
		}

		/// <summary>
		/// The int p3 arrives as a plain JNI int and needs no conversion.
		/// </summary>
		static void n_ReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Prisatix.Xamarin.Binding.Android.CrashReporter __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Thread? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The session is declared non-nullable here, unlike the thread and throwable.
			global::Prisatix.Xamarin.Binding.Android.Data.Session p2 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.ReportCrash (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='reportCrash' and count(parameter)=4 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='com.prisatix.android.agent.data.Session'] and parameter[4][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("reportCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;Lcom/prisatix/android/agent/data/Session;I)V", "GetReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Lcom_prisatix_android_agent_data_Session_IHandler")]
		protected virtual unsafe void ReportCrash (global::Java.Lang.Thread? p0, global::Java.Lang.Throwable? p1, global::Prisatix.Xamarin.Binding.Android.Data.Session p2, int p3)
		{
			// ReportCrash is protected, so only this class and subclasses call it from C#. Java
			// reaches overrides of it through the n_ callback above.
			try {
				var __a = stackalloc JniArgumentValue [4];
				__a [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is declared non-nullable, but a null is still passed to Java as a null
				// reference rather than throwing here.
				__a [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The int is passed by value, so unlike the object arguments it needs no
				// KeepAlive.
				__a [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportCrash.(Ljava/lang/Thread;Ljava/lang/Throwable;Lcom/prisatix/android/agent/data/Session;I)V", this, __a);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
