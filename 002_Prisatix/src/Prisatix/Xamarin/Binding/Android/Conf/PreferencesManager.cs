/*
 * Wraps a Java preferences-manager object so managed code can call its methods, and lets managed
 * subclasses override those methods so that Java calls land back in C#. Each outward call builds a
 * "name.(signature)" key, packs its arguments into a stack-allocated JniArgumentValue array and
 * dispatches through the shared static _members table, which resolves the Java method by that key.
 * The reverse path runs through pairs of members: a Get…Handler method, named in each Register
 * attribute, lazily builds a delegate around an n_ method. That n_ method turns raw JNI handles
 * into managed objects, calls the public virtual member and converts the result back into a JNI
 * handle. Instances come from CreatePreferencesManager or are wrapped by the runtime around
 * existing Java objects, because no public constructor is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/PreferencesManager", DoNotGenerateAcw=true)]
	public class PreferencesManager : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of the bound Java class, read from _members on each access. It is
		/// internal so that other binding types in this assembly can refer to the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table it uses for its own JNI calls.
		/// Returning the shared static table means every instance resolves methods against the same
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this binding
		/// stands for. When an instance's runtime type is a managed subclass, the runtime uses them
		/// to call the base Java implementation non-virtually, so a subclass calling a base member
		/// does not loop back into its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes ownership of javaReference, and so must release it, or only borrows
		/// it.
		/// </summary>
		protected PreferencesManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getBeacon on a managed subclass. It is filled on first
		/// request by GetGetBeaconHandler, the method named by the Register attribute on the Beacon
		/// getter.
		/// </summary>
		static global::System.Delegate cb_getBeacon;
		[global::System.Obsolete]
#pragma warning disable 0169
		static global::System.Delegate GetGetBeaconHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetBeacon so that a managed exception thrown
			// inside it goes to the runtime's unhandled-exception handling and does not unwind
			// through the JNI frame. The delegate is built once and reused on later lookups.
			if (cb_getBeacon == null)
				cb_getBeacon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBeacon));
			return cb_getBeacon;
		}

		/// <summary>
		/// Entry point Java reaches when it calls getBeacon on an object backed by a managed
		/// subclass. DoNotTransfer is used because native__this is a reference the Java caller
		/// still owns.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a fresh Java string as a local reference, which becomes the Java
			// method's return value.
			return JNIEnv.NewString (__this.Beacon);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern as cb_getBeacon, for setBeacon with one String argument. The suffix
		/// spells out the Java parameter type.
		/// </summary>
		static global::System.Delegate cb_setBeacon_Ljava_lang_String_;
		[global::System.Obsolete]
#pragma warning disable 0169
		static global::System.Delegate GetSetBeacon_Ljava_lang_String_Handler ()
		{
			if (cb_setBeacon_Ljava_lang_String_ == null)
				cb_setBeacon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBeacon_Ljava_lang_String_));
			return cb_setBeacon_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for setBeacon: converts the Java string argument into a managed string and
		/// assigns it through the virtual Beacon setter, so a subclass override sees the value.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetBeacon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 with the Java caller, which still owns that argument
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Beacon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the beacon value through Java getBeacon and setBeacon. Each accessor's
		/// Register attribute names its handler, which is how an override in a subclass becomes
		/// reachable from Java.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe string Beacon {
			[Register ("getBeacon", "()Ljava/lang/String;", "GetGetBeaconHandler")]
			get {
				// The key combines the method name and its JNI signature: "()Ljava/lang/String;"
				// means no arguments and a String result. _members looks the method up by this
				// exact text, so it must match the Java declaration.
				const string __id = "getBeacon.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference returned by the
					// call once the string has been read, so repeated reads do not pile up local
					// references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBeacon", "(Ljava/lang/String;)V", "GetSetBeacon_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBeacon.(Ljava/lang/String;)V";
				// NewString creates a Java string holding value as a local reference that this
				// setter owns.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-element argument array on the stack, which is why
					// the accessor is unsafe. The array lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is deleted in finally, so it is released even when the
					// Java setter throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getNewVisitorFlag on a managed subclass, built on
		/// first use by the handler below.
		/// </summary>
		static global::System.Delegate cb_getNewVisitorFlag;
#pragma warning disable 0169
		static global::System.Delegate GetGetNewVisitorFlagHandler ()
		{
			if (cb_getNewVisitorFlag == null)
				cb_getNewVisitorFlag = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetNewVisitorFlag));
			return cb_getNewVisitorFlag;
		}

		/// <summary>
		/// Returns the managed NewVisitorFlag value. A JNI boolean marshals directly, so no handle
		/// conversion is needed.
		/// </summary>
		static bool n_GetNewVisitorFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewVisitorFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over getNewVisitorFlag. Its signature "()Z" means no arguments and a
		/// boolean result.
		/// </summary>
		public virtual unsafe bool NewVisitorFlag {
			[Register ("getNewVisitorFlag", "()Z", "GetGetNewVisitorFlagHandler")]
			get {
				const string __id = "getNewVisitorFlag.()Z";
				try {
					// A boolean result carries no JNI reference, so there is nothing to release
					// afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PreferencesManager']/method[@name='createPreferencesManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.prisatix.android.agent.conf.ServerConfigurationManager']]"
		[Register ("createPreferencesManager", "(Landroid/content/Context;Lcom/prisatix/android/agent/conf/ServerConfigurationManager;)Lcom/prisatix/android/agent/conf/PreferencesManager;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager CreatePreferencesManager (global::Android.Content.Context p0, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager p1)
		{
			// Static factory that calls the Java static method with a Context and a
			// ServerConfigurationManager and wraps the PreferencesManager it returns.
			const string __id = "createPreferencesManager.(Landroid/content/Context;Lcom/prisatix/android/agent/conf/ServerConfigurationManager;)Lcom/prisatix/android/agent/conf/PreferencesManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object exposes the Handle of the Context wrapper.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StaticMethods is used because no instance exists yet, so no virtual dispatch is
				// involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes over the returned local reference and yields a managed
				// PreferencesManager for it, or null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive holds both argument wrappers until the Java call has returned. Without
				// it, a collection during the call could finalize them and release handles that
				// Java is still using.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getServerConfiguration(int) on a managed subclass.
		/// </summary>
		static global::System.Delegate cb_getServerConfiguration_I;
#pragma warning disable 0169
		static global::System.Delegate GetGetServerConfiguration_IHandler ()
		{
			if (cb_getServerConfiguration_I == null)
				cb_getServerConfiguration_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetServerConfiguration_I));
			return cb_getServerConfiguration_I;
		}

		/// <summary>
		/// Reverse path: p0 arrives as a plain int and the managed override is called. Its result
		/// is turned into a new local reference by ToLocalJniHandle for the Java caller.
		/// </summary>
		static IntPtr n_GetServerConfiguration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetServerConfiguration (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getServerConfiguration with p0 and wraps the ServerConfiguration it returns. This
		/// wrapper does not check the range of p0.
		/// </summary>
		[Register ("getServerConfiguration", "(I)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetGetServerConfiguration_IHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration GetServerConfiguration (int p0)
		{
			const string __id = "getServerConfiguration.(I)Lcom/prisatix/android/agent/conf/ServerConfiguration;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the result reference to the wrapper. A null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static global::System.Delegate cb_readPrivacySettings;
#pragma warning disable 0169
		static global::System.Delegate GetReadPrivacySettingsHandler ()
		{
			if (cb_readPrivacySettings == null)
				cb_readPrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ReadPrivacySettings));
			return cb_readPrivacySettings;
		}

		/// <summary>
		/// Reverse path for readPrivacySettings: the UserPrivacyOptions from the managed override
		/// is returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_ReadPrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadPrivacySettings ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the UserPrivacyOptions from Java readPrivacySettings, wrapped with ownership of
		/// the returned local reference.
		/// </summary>
		[Register ("readPrivacySettings", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;", "GetReadPrivacySettingsHandler")]
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions ReadPrivacySettings ()
		{
			const string __id = "readPrivacySettings.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate and handler for removeBeacon carry Obsolete, matching the deprecated
		/// RemoveBeacon they dispatch to.
		/// </summary>
		static global::System.Delegate cb_removeBeacon;
		[global::System.Obsolete]
#pragma warning disable 0169
		static global::System.Delegate GetRemoveBeaconHandler ()
		{
			if (cb_removeBeacon == null)
				cb_removeBeacon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveBeacon));
			return cb_removeBeacon;
		}

		[global::System.Obsolete]
		static void n_RemoveBeacon (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBeacon ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removeBeacon with no arguments. It is marked Obsolete, like Beacon.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[Register ("removeBeacon", "()V", "GetRemoveBeaconHandler")]
		public virtual unsafe void RemoveBeacon ()
		{
			const string __id = "removeBeacon.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate and handler for removePrivacySettings, using the same lazy pattern as
		/// the others.
		/// </summary>
		static global::System.Delegate cb_removePrivacySettings;
#pragma warning disable 0169
		static global::System.Delegate GetRemovePrivacySettingsHandler ()
		{
			if (cb_removePrivacySettings == null)
				cb_removePrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemovePrivacySettings));
			return cb_removePrivacySettings;
		}

		static void n_RemovePrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemovePrivacySettings ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Invokes Java removePrivacySettings. It is a void call with no arguments, so nothing is
		/// marshalled in or out.
		/// </summary>
		[Register ("removePrivacySettings", "()V", "GetRemovePrivacySettingsHandler")]
		public virtual unsafe void RemovePrivacySettings ()
		{
			const string __id = "removePrivacySettings.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate cb_removeServerConfiguration;
#pragma warning disable 0169
		static global::System.Delegate GetRemoveServerConfigurationHandler ()
		{
			if (cb_removeServerConfiguration == null)
				cb_removeServerConfiguration = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveServerConfiguration));
			return cb_removeServerConfiguration;
		}

		/// <summary>
		/// Reverse path for removeServerConfiguration: wraps the Java receiver and calls the
		/// managed override.
		/// </summary>
		static void n_RemoveServerConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveServerConfiguration ();
		}
#pragma warning restore 0169

		[Register ("removeServerConfiguration", "()V", "GetRemoveServerConfigurationHandler")]
		public virtual unsafe void RemoveServerConfiguration ()
		{
			const string __id = "removeServerConfiguration.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static global::System.Delegate cb_setNewVisitorSent_Z;
#pragma warning disable 0169
		static global::System.Delegate GetSetNewVisitorSent_ZHandler ()
		{
			if (cb_setNewVisitorSent_Z == null)
				cb_setNewVisitorSent_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetNewVisitorSent_Z));
			return cb_setNewVisitorSent_Z;
		}

		/// <summary>
		/// The boolean argument arrives as a managed bool and is forwarded unchanged to the
		/// override.
		/// </summary>
		static void n_SetNewVisitorSent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNewVisitorSent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes p0 to Java setNewVisitorSent. The signature "(Z)V" means one boolean argument and
		/// no result.
		/// </summary>
		[Register ("setNewVisitorSent", "(Z)V", "GetSetNewVisitorSent_ZHandler")]
		public virtual unsafe void SetNewVisitorSent (bool p0)
		{
			const string __id = "setNewVisitorSent.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static global::System.Delegate cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static global::System.Delegate GetSetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_));
			return cb_setServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Reverse path for setServerConfiguration: the argument handle is wrapped as a
		/// ServerConfiguration without taking ownership, then handed to the managed override.
		/// </summary>
		static void n_SetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetServerConfiguration (p0);
		}
#pragma warning restore 0169

		[Register ("setServerConfiguration", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetSetServerConfiguration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler")]
		public virtual unsafe void SetServerConfiguration (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			const string __id = "setServerConfiguration.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is sent to Java as null via IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps p0's wrapper reachable until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_;
#pragma warning disable 0169
		static global::System.Delegate GetStorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_Handler ()
		{
			if (cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ == null)
				cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_StorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_));
			return cb_storePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_;
		}

		/// <summary>
		/// Reverse path for storePrivacySettings: wraps the UserPrivacyOptions argument without
		/// taking ownership and calls the managed override.
		/// </summary>
		static void n_StorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StorePrivacySettings (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 to Java storePrivacySettings, with null passed as IntPtr.Zero, and keeps the
		/// wrapper alive for the duration of the call.
		/// </summary>
		[Register ("storePrivacySettings", "(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", "GetStorePrivacySettings_Lcom_prisatix_android_agent_conf_UserPrivacyOptions_Handler")]
		public virtual unsafe void StorePrivacySettings (global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions p0)
		{
			const string __id = "storePrivacySettings.(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared lookup table for every JNI call in this class, keyed by the Java class name and
		/// tied to this managed type. It is static readonly, so one table serves all instances and
		/// caches each "name.(signature)" lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/conf/PreferencesManager", typeof (global::Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager));
	}
}
