/*
 * Lets C# code create a Java MotionEventConverter from one float and call its convertToTapEvent
 * method, which takes an Android MotionEvent and a long and returns a TapEventData. The
 * constructor and ConvertToTapEvent both find their Java members through the static _members
 * table. When Java calls convertToTapEvent on an instance of a C# subclass, the runtime gets the
 * delegate from the registered handler, and n_ConvertToTapEvent forwards the call to the
 * overridable C# method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Ragetap.Measure {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='MotionEventConverter']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/measure/MotionEventConverter", DoNotGenerateAcw=true)]
	public partial class MotionEventConverter : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; the new modifier hides the base
		/// class member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once per class and shared by all instances; it resolves Java constructors and
		/// methods by name-and-signature strings such as "(F)V", which means one float argument and
		/// a void result.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/measure/MotionEventConverter", typeof (MotionEventConverter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MotionEventConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='MotionEventConverter']/constructor[@name='MotionEventConverter' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(F)V", "")]
		public unsafe MotionEventConverter (float p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is being bound to a Java object that
			// already exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(F)V", ((object) this).GetType (), __args);
			// SetHandle must come between the two create calls: for a C# subclass the Java
			// constructor runs only in FinishCreateInstance, and any callback from it needs the
			// peer to be registered already.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(F)V", this, __args);
		}

		/// <summary>
		/// Filled on first request by the handler method below, which the Register attribute on
		/// ConvertToTapEvent names.
		/// </summary>
		static Delegate? cb_convertToTapEvent_Landroid_view_MotionEvent_J;
#pragma warning disable 0169
		static Delegate GetConvertToTapEvent_Landroid_view_MotionEvent_JHandler ()
		{
			if (cb_convertToTapEvent_Landroid_view_MotionEvent_J is null)
				cb_convertToTapEvent_Landroid_view_MotionEvent_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_ConvertToTapEvent_Landroid_view_MotionEvent_J);
			return cb_convertToTapEvent_Landroid_view_MotionEvent_J;
		}

		static IntPtr n_ConvertToTapEvent_Landroid_view_MotionEvent_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			// Both references belong to the Java caller, so they are wrapped with DoNotTransfer
			// and left for Java to release.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Measure.MotionEventConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConvertToTapEvent (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.measure']/class[@name='MotionEventConverter']/method[@name='convertToTapEvent' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("convertToTapEvent", "(Landroid/view/MotionEvent;J)Lcom/prisatix/android/ragetap/detection/TapEventData;", "GetConvertToTapEvent_Landroid_view_MotionEvent_JHandler")]
		public virtual unsafe global::Com.Prisatix.Android.Ragetap.Detection.TapEventData ConvertToTapEvent (global::Android.Views.MotionEvent p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null MotionEvent is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertToTapEvent.(Landroid/view/MotionEvent;J)Lcom/prisatix/android/ragetap/detection/TapEventData;", this, __args);
				// TransferLocalRef hands the call's local reference over to the returned wrapper
				// instead of leaving it open.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the MotionEvent wrapper reachable until the Java call returns, so its
				// handle cannot be released during the call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
