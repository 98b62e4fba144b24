/*
 * Wraps a Java factory whose single method turns a detected rage tap, a string, a session and an
 * int into a segment, forwarding the call through JNI and giving Java a callback to reach a
 * managed override. It follows the same pattern as the segment and Builder bindings: a static
 * JniPeerMembers cache, a delegate created on first use, a static n_ callback and a public virtual
 * method called by its JNI descriptor. The no-argument constructor creates a Java factory unless a
 * handle is already bound.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Events.Ragetap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegmentFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/ragetap/RageTapSegmentFactory", DoNotGenerateAcw=true)]
	public class RageTapSegmentFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Method IDs for CreateSegment are resolved through this cache by the __id key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/ragetap/RageTapSegmentFactory", typeof (RageTapSegmentFactory));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java factory reference without creating one.
		/// </summary>
		protected RageTapSegmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegmentFactory']/constructor[@name='RageTapSegmentFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RageTapSegmentFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-bound handle means the Java object came first, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// As in Builder, the runtime type is passed so a subclass can be constructed
			// correctly, and the handle is bound before FinishCreateInstance.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Held in a static field so the delegate is created once and stays reachable while Java
		/// may call it.
		/// </summary>
		static Delegate? cb_createSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I;
#pragma warning disable 0169
		static Delegate GetCreateSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_IHandler ()
		{
			if (cb_createSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I == null)
				cb_createSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLI_L) n_CreateSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I);
			return cb_createSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I;
		}

		/// <summary>
		/// Converts each Java argument without taking ownership: two objects through GetObject, the
		/// string through GetString, and the int as is.
		/// </summary>
		static IntPtr n_CreateSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegmentFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTap> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; it adds no runtime check on the string.
			return JNIEnv.ToLocalJniHandle (__this.CreateSegment (p0, p1!, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegmentFactory']/method[@name='createSegment' and count(parameter)=4 and parameter[1][@type='com.prisatix.android.ragetap.detection.RageTap'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.prisatix.android.agent.data.Session'] and parameter[4][@type='int']]"
		[Register ("createSegment", "(Lcom/prisatix/android/ragetap/detection/RageTap;Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment;", "GetCreateSegment_Lcom_prisatix_android_ragetap_detection_RageTap_Ljava_lang_String_Lcom_prisatix_android_agent_data_Session_IHandler")]
		public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment CreateSegment (global::Com.Prisatix.Android.Ragetap.Detection.RageTap? p0, string p1, global::Prisatix.Xamarin.Binding.Android.Data.Session? p2, int p3)
		{
			// The string's local reference is owned by this method and freed in finally.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null object arguments become null JNI references; the same holds for the session
				// in slot 2.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				// The argument order must follow the descriptor exactly: rage tap, String,
				// Session, int.
				__args [3] = new JniArgumentValue (p3);
				const string __id = "createSegment.(Lcom/prisatix/android/ragetap/detection/RageTap;Ljava/lang/String;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned segment's local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result is wrapped, so the string reference is freed and the two
				// wrappers stay reachable until the JNI call has returned.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
	}
}
