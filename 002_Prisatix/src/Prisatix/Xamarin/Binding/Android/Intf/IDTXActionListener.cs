/*
 * Binds a Java listener interface with a single callback, onLeaveAction, in both directions.
 * IDTXActionListenerInvoker wraps a Java object that implements the interface so C# can call it.
 * Its constructor checks the handle and keeps a global reference to the object's own class,
 * OnLeaveAction finds and caches the method ID on that class, and Dispose frees the reference.
 * When Java calls a managed implementation instead, the handler named in the interface's
 * [Register] attribute supplies n_OnLeaveAction, which wraps the arguments and calls the managed
 * method.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace Prisatix.Xamarin.Binding.Android.Intf {

		/// <java-name>
		/// com/prisatix/android/agent/intf/DTXActionListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/DTXActionListener", DoNotGenerateAcw=true)]
		public partial interface IDTXActionListener : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The handler string includes the invoker type and assembly, because an interface
			/// cannot hold the static callback itself. The runtime looks the handler up there when
			/// a managed class implements the interface.
			/// </summary>
			[Register ("onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", "GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler:Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListenerInvoker, Prisatix.Xamarin.Binding.Android")]
			void OnLeaveAction (global::Prisatix.Xamarin.Binding.Android.DTXActionImpl p0);
		}

		[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/DTXActionListener", DoNotGenerateAcw=true)]
		internal class IDTXActionListenerInvoker : global::Java.Lang.Object, IDTXActionListener {

			/// <summary>
			/// Binds the interface's JNI name. The static java_class_ref below comes from it and is
			/// used only for the instance check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/intf/DTXActionListener", typeof (IDTXActionListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike a class binding, the threshold class here is the wrapped object's concrete
			/// class held in class_ref, not the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object. It is created in the
			/// constructor and released in Dispose, so it stays valid across threads and calls in
			/// between.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing managed peer for the handle, or a new wrapper, according to the
			/// ownership given.
			/// </summary>
			public static global::Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the interface is rejected with an InvalidCastException naming its actual
			/// class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.intf.DTXActionListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// class_ref is zeroed after deletion so that a second Dispose skips it. The base
				// class is disposed last, after this reference is gone.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDTXActionListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one and
				// then deleted so no local reference is left behind.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for Java-to-managed calls, created on first request and reused afterwards.
			/// </summary>
			static Delegate cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
#pragma warning disable 0169
			static Delegate GetOnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_Handler ()
			{
				if (cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ == null)
					cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_);
				return cb_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
			}

			static void n_OnLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java is calling into a managed implementation. The peer is resolved as the
				// interface type, and the action handle is wrapped without taking ownership.
				global::Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Intf.IDTXActionListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Prisatix.Xamarin.Binding.Android.DTXActionImpl p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DTXActionImpl> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnLeaveAction (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for each invoker instance, filled on the first call from class_ref.
			/// It is an instance field because class_ref differs between wrapped objects.
			/// </summary>
			IntPtr id_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_;
			public unsafe void OnLeaveAction (global::Prisatix.Xamarin.Binding.Android.DTXActionImpl p0)
			{
				if (id_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ == IntPtr.Zero)
					id_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_ = JNIEnv.GetMethodID (class_ref, "onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V");
				// Uses the JValue and JNIEnv call path; the action is passed as its handle or as
				// Java null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onLeaveAction_Lcom_prisatix_android_agent_DTXActionImpl_, __args);
			}

		}

	}

#pragma warning restore 1591
