/*
 * Wraps a Java TapMonitor that is built from a RageTapDetector, a MotionEventConverter and a
 * TimeLineProvider and acts as an IOnTouchEventListener. OnTouchEvent sends each MotionEvent to
 * the Java onTouchEvent method and returns nothing. When Java calls onTouchEvent on a C# subclass,
 * n_OnTouchEvent turns the raw references back into wrappers and calls the overridable C# method.
 * The Java object must exist before OnTouchEvent runs, because that call uses the handle the
 * constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Measure {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitor']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/measure/TapMonitor", DoNotGenerateAcw=true)]
	public partial class TapMonitor : global::Java.Lang.Object, global::Com.Prisatix.Android.Window.IOnTouchEventListener {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-class lookup table for the Java class named here; the JniPeerMembers override hands
		/// it to the base object, so calls on a TapMonitor resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/measure/TapMonitor", typeof (TapMonitor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding type, which lets the runtime tell an
		/// instance of exactly this class from an instance of a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected TapMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitor']/constructor[@name='TapMonitor' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.ragetap.detection.RageTapDetector'] and parameter[2][@type='com.prisatix.android.ragetap.measure.MotionEventConverter'] and parameter[3][@type='com.prisatix.android.agent.TimeLineProvider']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/ragetap/measure/MotionEventConverter;Lcom/prisatix/android/agent/TimeLineProvider;)V", "")]
		public unsafe TapMonitor (global::Com.Prisatix.Android.Ragetap.Detection.RageTapDetector? p0, global::Com.Prisatix.Android.Ragetap.Measure.MotionEventConverter? p1, global::Prisatix.Xamarin.Binding.Android.TimeLineProvider? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, this peer is being bound to an existing Java object,
			// so nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each null argument is sent as a zero handle, which Java sees as null; no null
				// check is made here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature string picks the three-argument Java constructor and must match
				// the order of the values in __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/ragetap/measure/MotionEventConverter;Lcom/prisatix/android/agent/TimeLineProvider;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/ragetap/detection/RageTapDetector;Lcom/prisatix/android/ragetap/measure/MotionEventConverter;Lcom/prisatix/android/agent/TimeLineProvider;)V", this, __args);
			} finally {
				// All three wrappers stay reachable until the Java constructor has returned, so
				// their handles stay valid throughout.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			// The delegate is built on first request and kept in the static field; Java reaches it
			// through the handler name given in the Register attribute on OnTouchEvent.
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ is null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		static void n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Measure.TapMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTouchEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='TapMonitor']/method[@name='onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnTouchEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// For an instance of a C# subclass, the runtime calls the Java method
				// non-virtually, so a C# override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTouchEvent.(Landroid/view/MotionEvent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
