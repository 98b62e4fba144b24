/*
 * Wraps a Java factory that builds a DisplaySegment from a lifecycle action, a Session and an int,
 * and exposes it as an ISegmentFactory. A managed call to CreateSegment packs the three arguments,
 * invokes the Java method virtually, and wraps the returned reference in a managed peer. A Java
 * call arrives through n_CreateSegment..., which resolves peers, calls the virtual CreateSegment
 * and hands the result back as a new local reference. The explicit interface method adapts the
 * interface's Object-typed signature to the typed method by casting its first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Action;
using Prisatix.Xamarin.Binding.Android.Data;

namespace Com.Prisatix.Android.Agent.Events.Lifecycle
{
	/// <summary>
	/// The Java class already exists, so no Java wrapper is emitted for this type; its JNI name
	/// must match the one given to _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/lifecycle/DisplaySegmentFactory", DoNotGenerateAcw=true)]
	public class DisplaySegmentFactory : global::Java.Lang.Object, ISegmentFactory
	{
		/// <summary>
		/// Cached delegate for Java calls into CreateSegment; it stays null until its handler
		/// getter first runs.
		/// </summary>
		static Delegate? cb_createSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I;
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
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the JNI reference.
		/// </summary>
		protected DisplaySegmentFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/events/lifecycle/DisplaySegmentFactory", typeof (DisplaySegmentFactory));
	
		/// <summary>
		/// Creates a Java instance with the no-argument constructor and binds this peer to it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA500:Explicit new array type allocation", Justification = "Required to match Java API")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DisplaySegmentFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer is being attached to a Java object that already exists.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() makes a managed subclass allocate its own Java wrapper class; no
			// arguments are passed, so the argument pointer is null.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	    }
		
		/// <summary>
		/// Named by the Register attribute on CreateSegment; the delegate is built on first request
		/// and then reused.
		/// </summary>
		static Delegate GetCreateSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_IHandler ()
		{
			if (cb_createSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I == null)
				cb_createSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_CreateSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I);
			return cb_createSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I;
		}

		/// <summary>
		/// Java-to-managed entry that returns an object: it resolves the receiver, the action and
		/// the Session as peers without taking ownership, and passes the int through unchanged.
		/// </summary>
		static IntPtr n_CreateSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			DisplaySegmentFactory __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegmentFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ILifecycleAction? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			Session? p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local JNI reference, the form a native
			// method returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.CreateSegment (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.lifecycle']/class[@name='DisplaySegmentFactory']/method[@name='createSegment' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createSegment", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment;", "GetCreateSegment_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_agent_data_Session_IHandler")]
		public virtual unsafe DisplaySegment? CreateSegment (ILifecycleAction? p0, global::Prisatix.Xamarin.Binding.Android.Data.Session? p1, int p2)
		{
			try {
				// Stack space for the three JNI arguments; it is valid only inside this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The int needs no conversion and is passed by value.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createSegment.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/events/lifecycle/DisplaySegment;", this, __args);
				// Wraps the returned Java object and takes over the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Lifecycle.DisplaySegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// ISegmentFactory declares Object-typed parameters and result; this explicit
		/// implementation forwards to the typed CreateSegment.
		/// </summary>
		global::Java.Lang.Object global::Com.Prisatix.Android.Lifecycle.ISegmentFactory.CreateSegment (global::Java.Lang.Object p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2)
		{
			// JavaCast converts p0 to ILifecycleAction and throws if the Java object does not
			// implement that interface; the DisplaySegment result is cast back to Object.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (CreateSegment (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (p0), p1, p2));
		}
#pragma warning restore 0169
	}
}
