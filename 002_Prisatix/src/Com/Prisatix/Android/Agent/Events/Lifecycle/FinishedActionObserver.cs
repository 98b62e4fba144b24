/*
 * Wraps a Java lifecycle-action observer and exposes it as an ILifecycleActionObserver. Managed
 * calls to OnActivityLifecycleAction send the action to the Java method virtually. Java calls come
 * in through n_OnActivityLifecycleAction..., which resolves the receiver and the action into
 * managed peers and calls the virtual method, so a managed subclass override receives them. All
 * member lookups go through the static _members table, which is keyed by this class's JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Prisatix.Android.Lifecycle.Action;

namespace Com.Prisatix.Android.Agent.Events.Lifecycle
{
	/// <summary>
	/// No Java wrapper is emitted for this exact type, because the Java class exists; the JNI name
	/// has to match _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/lifecycle/FinishedActionObserver", DoNotGenerateAcw=true)]
	public class FinishedActionObserver : global::Java.Lang.Object, ILifecycleActionObserver
	{
		/// <summary>
		/// Holds the callback delegate for this class only, so it stays reachable while Java can
		/// call it; it is null until the handler getter runs.
		/// </summary>
		static Delegate? cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;

		/// <summary>
		/// The JNI handle of this Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer tells the peer whether it
		/// owns the reference.
		/// </summary>
		protected FinishedActionObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the JNI class name; every invoke in this class resolves through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/events/lifecycle/FinishedActionObserver", typeof (FinishedActionObserver));
	
		/// <summary>
		/// No-argument constructor that creates the Java observer and binds this peer to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA500:Explicit new array type allocation", Justification = "Required to match Java API")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FinishedActionObserver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is being attached to an existing Java object, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates an instance of the Java class that matches GetType(), takes over its local
			// reference, and then runs the Java constructor on it.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	    }
		
		/// <summary>
		/// The Register attribute on OnActivityLifecycleAction names this getter; it builds the
		/// delegate once and reuses it.
		/// </summary>
		static Delegate GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler ()
		{
			if (cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ == null)
				cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_);
			return cb_onActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_;
		}

		/// <summary>
		/// Entry point for Java calls: both handles are wrapped without taking ownership, and a
		/// null action arrives as null.
		/// </summary>
		static void n_OnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FinishedActionObserver __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.FinishedActionObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ILifecycleAction? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivityLifecycleAction (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='FinishedActionObserver']/method[@name='onActivityLifecycleAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction']]"
		[global::Android.Runtime.Register ("onActivityLifecycleAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", "GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler")]
		public virtual unsafe void OnActivityLifecycleAction (ILifecycleAction? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null action is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch on the Java side, so an override in a Java subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityLifecycleAction.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", this, __args);
			} finally {
				// Keeps the action's managed peer alive until Java has returned, since only its
				// handle was passed.
				GC.KeepAlive (p0);
			}
		}

	}
}
