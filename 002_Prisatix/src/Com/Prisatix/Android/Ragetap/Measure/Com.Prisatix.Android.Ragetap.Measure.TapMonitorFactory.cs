/*
 * Wraps a Java TapMonitorFactory that is built from a RageTapDetector and a TimeLineProvider and
 * acts as an IWindowListenerFactory. GenerateOnTouchEventListener passes an Android Window to the
 * Java generateOnTouchEventListener method and wraps the IOnTouchEventListener that comes back;
 * the Java side decides which listener class that is. TapMonitor in this namespace is one such
 * listener type and takes the same detector and timeline provider types. Java calls on a C#
 * subclass return through n_GenerateOnTouchEventListener to the overridable C# method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Measure {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitorFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/measure/TapMonitorFactory", DoNotGenerateAcw=true)]
	public partial class TapMonitorFactory : global::Java.Lang.Object, global::Com.Prisatix.Android.Window.IWindowListenerFactory {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared per-class table that resolves the constructor and method signature strings below
		/// against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/measure/TapMonitorFactory", typeof (TapMonitorFactory));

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
		/// Used when a Java object already exists, to wrap it instead of creating a new one.
		/// </summary>
		protected TapMonitorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitorFactory']/constructor[@name='TapMonitorFactory' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.ragetap.detection.RageTapDetector'] and parameter[2][@type='com.prisatix.android.agent.TimeLineProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/agent/TimeLineProvider;)V", "")]
		public unsafe TapMonitorFactory (global::Com.Prisatix.Android.Ragetap.Detection.RageTapDetector? p0, global::Prisatix.Xamarin.Binding.Android.TimeLineProvider? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This signature selects the Java constructor that takes a detector and a timeline
				// provider; for a C# subclass it runs in FinishCreateInstance, after SetHandle has
				// registered the peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/agent/TimeLineProvider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/agent/TimeLineProvider;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate for calls from Java, built lazily by the method below and kept in this static
		/// field.
		/// </summary>
		static Delegate? cb_generateOnTouchEventListener_Landroid_view_Window_;
#pragma warning disable 0169
		static Delegate GetGenerateOnTouchEventListener_Landroid_view_Window_Handler ()
		{
			if (cb_generateOnTouchEventListener_Landroid_view_Window_ is null)
				cb_generateOnTouchEventListener_Landroid_view_Window_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GenerateOnTouchEventListener_Landroid_view_Window_);
			return cb_generateOnTouchEventListener_Landroid_view_Window_;
		}

		static IntPtr n_GenerateOnTouchEventListener_Landroid_view_Window_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Measure.TapMonitorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Window reference belongs to the Java caller, so it is wrapped with
			// DoNotTransfer.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Window> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The listener returned by the C# method goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GenerateOnTouchEventListener (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitorFactory']/method[@name='generateOnTouchEventListener' and count(parameter)=1 and parameter[1][@type='android.view.Window']]"
		[global::Android.Runtime.Register ("generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", "GetGenerateOnTouchEventListener_Landroid_view_Window_Handler")]
		public virtual unsafe global::Com.Prisatix.Android.Window.IOnTouchEventListener GenerateOnTouchEventListener (global::Android.Views.Window? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Window is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generateOnTouchEventListener.(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", this, __args);
				// GetObject wraps the returned reference as the interface type and takes over the
				// local reference; a zero handle from Java yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.IOnTouchEventListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Window wrapper reachable until the Java call is done.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
