/*
 * Passes calls for a Java listener interface and its factory between Java and managed code, in
 * both directions. When Java hands managed code one of its objects, the invoker types wrap it:
 * each keeps a global reference to that object's Java class, looks up each method id the first
 * time it is called, and forwards the arguments through JNI. The static n_ methods work the other
 * way: they turn an incoming Java call into a call on the managed peer found for the native this
 * pointer. The implementor type is a Java object backed by managed code; for each callback it
 * raises a handler field, passing its stored sender and an EventArgs that wraps the arguments. An
 * invoker's class_ref is set in its constructor and released in Dispose, so every method lookup
 * has to happen between the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListener", DoNotGenerateAcw=true)]
	internal class IAgentStateListenerInvoker : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.IAgentStateListener {
		/// <summary>
		/// Handle of the Java interface class, read from the shared static member table. Validate
		/// tests incoming objects against it. class_ref, by contrast, holds the concrete class of
		/// one wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor. After Dispose this is zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the runtime class of the wrapped object. Every GetMethodID call
		/// below searches this class, so it must stay valid until Dispose deletes it and resets it
		/// to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle. transfer states whether the peer takes over
		/// the caller's reference or leaves it with the caller.
		/// </summary>
		public static global::Prisatix.Xamarin.Binding.Android.IAgentStateListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so it runs before any peer state exists. A
		/// handle whose object does not implement the Java interface throws InvalidCastException,
		/// and the message names the object's real class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once. A second Dispose finds zero and skips the
		/// delete before disposing the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAgentStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only for the current native
			// frame. It is promoted to a global reference so class_ref outlives this constructor,
			// and then the local slot is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the delegate handed to the runtime for the Java onAgentStarted entry
		/// point. All instances share it, and it is built once on first request.
		/// </summary>
		static Delegate? cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
#pragma warning disable 0169
		/// <summary>
		/// The cast fixes the delegate shape to match n_OnAgentStarted below: env and this
		/// pointers, four object references, and no return value.
		/// </summary>
		static Delegate GetOnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler ()
		{
			if (cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == null)
				cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_);
			return cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		}

		/// <summary>
		/// Receives a Java call. It finds the managed peer for native__this and a managed wrapper
		/// for each argument, then dispatches to the interface method. DoNotTransfer is used
		/// because the JNI references still belong to the Java caller. The ! operators only silence
		/// nullability warnings.
		/// </summary>
		static void n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAgentStarted (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method id, zero until the first OnAgentStarted call looks it up on
		/// class_ref.
		/// </summary>
		IntPtr id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		/// <summary>
		/// Looks up the method id on first use with the full JNI signature, then packs the
		/// arguments and calls the Java method. The JValue slots must follow the signature string's
		/// order: Application, Configuration, ServerConfiguration, PrivacyRules.
		/// </summary>
		public unsafe void OnAgentStarted (global::Android.App.Application? p0, global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3)
		{
			if (id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == IntPtr.Zero)
				id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNIEnv.GetMethodID (class_ref, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V");
			// The stack buffer is needed only for the duration of this call, because
			// CallVoidMethod reads it before returning.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_, __args);
		}

		/// <summary>
		/// Shared delegate cache for the onNewSessionStarted entry point, filled on first request.
		/// </summary>
		static Delegate? cb_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I;
#pragma warning disable 0169
		static Delegate GetOnNewSessionStarted_Lcom_prisatix_android_agent_data_Session_IHandler ()
		{
			if (cb_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I == null)
				cb_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I);
			return cb_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I;
		}

		/// <summary>
		/// Only the Session reference needs wrapping. p1 arrives from Java as a plain int and is
		/// passed on unchanged.
		/// </summary>
		static void n_OnNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewSessionStarted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I;
		/// <summary>
		/// Worked example: the signature "(Lcom/prisatix/android/agent/data/Session;I)V" takes an
		/// object and then an int, so slot 0 holds the Session reference and slot 1 holds the int.
		/// </summary>
		public unsafe void OnNewSessionStarted (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, int p1)
		{
			if (id_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I == IntPtr.Zero)
				id_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I = JNIEnv.GetMethodID (class_ref, "onNewSessionStarted", "(Lcom/prisatix/android/agent/data/Session;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onNewSessionStarted_Lcom_prisatix_android_agent_data_Session_I, __args);
		}

		/// <summary>
		/// Shared delegate cache for the onServerConfigurationChanged entry point, which takes one
		/// object reference and returns void.
		/// </summary>
		static Delegate? cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static Delegate GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Wraps the single ServerConfiguration reference without taking ownership, then forwards
		/// it to the managed peer.
		/// </summary>
		static void n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServerConfigurationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		/// <summary>
		/// Calls the Java method with one object argument, using the method id resolved on the
		/// first call.
		/// </summary>
		public unsafe void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			if (id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == IntPtr.Zero)
				id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNIEnv.GetMethodID (class_ref, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_, __args);
		}

		/// <summary>
		/// Shared delegate cache for onServerIdForceChanged. Its only parameter is an int, so no
		/// argument needs a wrapper.
		/// </summary>
		static Delegate? cb_onServerIdForceChanged_I;
#pragma warning disable 0169
		static Delegate GetOnServerIdForceChanged_IHandler ()
		{
			if (cb_onServerIdForceChanged_I == null)
				cb_onServerIdForceChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnServerIdForceChanged_I);
			return cb_onServerIdForceChanged_I;
		}

		/// <summary>
		/// Only the this pointer is resolved to a managed peer. The int goes through untouched.
		/// </summary>
		static void n_OnServerIdForceChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServerIdForceChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerIdForceChanged_I;
		/// <summary>
		/// The signature "(I)V" means one int and a void return, so the single JValue slot carries
		/// p0 directly.
		/// </summary>
		public unsafe void OnServerIdForceChanged (int p0)
		{
			if (id_onServerIdForceChanged_I == IntPtr.Zero)
				id_onServerIdForceChanged_I = JNIEnv.GetMethodID (class_ref, "onServerIdForceChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onServerIdForceChanged_I, __args);
		}

		/// <summary>
		/// Shared delegate cache for the onSessionDiscarded entry point.
		/// </summary>
		static Delegate? cb_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_;
#pragma warning disable 0169
		static Delegate GetOnSessionDiscarded_Lcom_prisatix_android_agent_data_Session_Handler ()
		{
			if (cb_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_ == null)
				cb_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionDiscarded_Lcom_prisatix_android_agent_data_Session_);
			return cb_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_;
		}

		/// <summary>
		/// Wraps the discarded Session without taking ownership and forwards it to the managed
		/// peer.
		/// </summary>
		static void n_OnSessionDiscarded_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionDiscarded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_;
		/// <summary>
		/// Calls the Java onSessionDiscarded with one object argument, resolving the method id on
		/// first use.
		/// </summary>
		public unsafe void OnSessionDiscarded (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
		{
			if (id_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_ == IntPtr.Zero)
				id_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_ = JNIEnv.GetMethodID (class_ref, "onSessionDiscarded", "(Lcom/prisatix/android/agent/data/Session;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onSessionDiscarded_Lcom_prisatix_android_agent_data_Session_, __args);
		}

		/// <summary>
		/// Static member table keyed by the Java interface name. java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListener", typeof (IAgentStateListenerInvoker));
	}

	/// <summary>
	/// Carries the Session from an onSessionDiscarded callback to the subscribers of
	/// OnSessionDiscardedHandler. P0 returns the same reference the constructor received.
	/// </summary>
	public class SessionDiscardedEventArgs : global::System.EventArgs
	{

		global::Prisatix.Xamarin.Binding.Android.Data.Session p0;

		public SessionDiscardedEventArgs (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
		{
			this.p0 = p0;
		}

		public global::Prisatix.Xamarin.Binding.Android.Data.Session P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Managed object that also exists as an instance of the registered Java class, so Java code
	/// that expects the listener interface can hold it. Each Java callback lands on the matching
	/// method here, which raises the corresponding handler field.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/prisatix/android/agent/AgentStateListenerImplementor")]
	internal sealed class IAgentStateListenerImplementor : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.IAgentStateListener {
		/// <summary>
		/// Passed as the sender argument to every handler. Nothing else in this type reads it.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java object and returns a local reference, which the
		/// base takes over (TransferLocalRef). FinishCreateInstance then runs the Java no-argument
		/// constructor on that handle.
		/// </summary>
		public IAgentStateListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/AgentStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		/// <summary>
		/// Public handler field for onAgentStarted. It is null when nobody has subscribed, and
		/// combined delegates all run in order.
		/// </summary>
		public EventHandler<global::Prisatix.Xamarin.Binding.Android.AgentStartedEventArgs>? OnAgentStartedHandler;
		public void OnAgentStarted (global::Android.App.Application? p0, global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3)
		{
			// Reads the handler into a local first, so an unsubscribe between the null test and
			// the call cannot turn the call into a null dereference.
			var __h = OnAgentStartedHandler;
			// With no subscriber, the callback is dropped and no event arguments are allocated.
			if (__h != null)
				__h (sender, new global::Prisatix.Xamarin.Binding.Android.AgentStartedEventArgs (p0, p1, p2, p3));
		}

		public EventHandler<global::Prisatix.Xamarin.Binding.Android.NewSessionStartedEventArgs>? OnNewSessionStartedHandler;
		public void OnNewSessionStarted (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, int p1)
		{
			// Same local-copy pattern; p0 and p1 are passed to the event arguments as received.
			var __h = OnNewSessionStartedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.Xamarin.Binding.Android.NewSessionStartedEventArgs (p0, p1));
		}

		public EventHandler<global::Prisatix.Xamarin.Binding.Android.ServerConfigurationChangedEventArgs>? OnServerConfigurationChangedHandler;
		public void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			// Raises OnServerConfigurationChangedHandler with the configuration wrapped in its
			// EventArgs, or does nothing when the field is null.
			var __h = OnServerConfigurationChangedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.Xamarin.Binding.Android.ServerConfigurationChangedEventArgs (p0));
		}

		public EventHandler<global::Prisatix.Xamarin.Binding.Android.ServerIdForceChangedEventArgs>? OnServerIdForceChangedHandler;
		public void OnServerIdForceChanged (int p0)
		{
			// The int p0 is wrapped unchanged. For example, a Java call with 7 reaches subscribers
			// as ServerIdForceChangedEventArgs built from 7.
			var __h = OnServerIdForceChangedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.Xamarin.Binding.Android.ServerIdForceChangedEventArgs (p0));
		}

		public EventHandler<global::Prisatix.Xamarin.Binding.Android.SessionDiscardedEventArgs>? OnSessionDiscardedHandler;
		public void OnSessionDiscarded (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
		{
			// Builds a SessionDiscardedEventArgs only when a handler is set, then invokes the
			// handler with the stored sender.
			var __h = OnSessionDiscardedHandler;
			if (__h != null)
				__h (sender, new global::Prisatix.Xamarin.Binding.Android.SessionDiscardedEventArgs (p0));
		}


		/// <summary>
		/// Returns true only when all five handler fields are null. For example, if
		/// OnServerIdForceChangedHandler alone is set, the result is false.
		/// </summary>
		internal static bool __IsEmpty (global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerImplementor value)
		{
			return value.OnAgentStartedHandler == null && value.OnNewSessionStartedHandler == null && value.OnServerConfigurationChangedHandler == null && value.OnServerIdForceChangedHandler == null && value.OnSessionDiscardedHandler == null;
		}
	}

	/// <summary>
	/// Wraps a Java factory object so managed code can call generateAgentStateListener on it. It
	/// uses the same validation, class-reference lifecycle and lazy method-id caching as the
	/// listener invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListenerFactory", DoNotGenerateAcw=true)]
	internal class IAgentStateListenerFactoryInvoker : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory {
		/// <summary>
		/// Class handle of the Java factory interface, used by Validate to reject objects of any
		/// other type.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped factory's concrete class. It is created in the
		/// constructor and deleted once in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual class, when the handle's object does not
		/// implement the Java factory interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListenerFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class reference from local to global so method lookups work after
		/// this constructor returns, then frees the local slot.
		/// </summary>
		public IAgentStateListenerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared delegate cache for generateAgentStateListener. Its marshal type takes env and
		/// this pointers and returns an object reference.
		/// </summary>
		static Delegate? cb_generateAgentStateListener;
#pragma warning disable 0169
		static Delegate GetGenerateAgentStateListenerHandler ()
		{
			if (cb_generateAgentStateListener == null)
				cb_generateAgentStateListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GenerateAgentStateListener);
			return cb_generateAgentStateListener;
		}

		/// <summary>
		/// Asks the managed factory for a listener and returns a new local JNI reference to its
		/// Java object as the native result.
		/// </summary>
		static IntPtr n_GenerateAgentStateListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GenerateAgentStateListener ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance id for generateAgentStateListener, resolved on the first call.
		/// </summary>
		IntPtr id_generateAgentStateListener;
		/// <summary>
		/// CallObjectMethod yields a local reference. TransferLocalRef gives it to the returned
		/// peer, so the wrapper releases it rather than leaving it in the current frame.
		/// </summary>
		public unsafe global::Prisatix.Xamarin.Binding.Android.IAgentStateListener GenerateAgentStateListener ()
		{
			if (id_generateAgentStateListener == IntPtr.Zero)
				id_generateAgentStateListener = JNIEnv.GetMethodID (class_ref, "generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;");
			return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (JNIEnv.CallObjectMethod  (Handle, id_generateAgentStateListener), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Static member table keyed by the Java factory interface name, read by java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListenerFactory", typeof (IAgentStateListenerFactoryInvoker));
	}
}
