/*
 * Wraps a Java privacy-rules object that exposes boolean queries: allowLocationReporting,
 * allowUserRelatedCookies, keepVisitorId and shouldCollectEvent for an EventType. Managed code
 * gets one in two ways: it builds one from a UserPrivacyOptions through the public constructor, or
 * it reads one of the Java static fields, PRIVACY_MODE_DEACTIVATED. PrivacySettings reads back
 * options through getPrivacySettings. Every call goes through the shared _members table by a
 * name-and-signature key. Each overridable member has a cached delegate plus an n_ method, so Java
 * calls reach a managed subclass override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/PrivacyRules", DoNotGenerateAcw=true)]
	public class PrivacyRules : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/field[@name='NO_USER_DEFINED_VALUE']"
		[Register ("NO_USER_DEFINED_VALUE")]
		public static global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions NoUserDefinedValue {
			// Reads the Java static field on every access. The part of __id after the name is the
			// field's declared Java type, UserPrivacyOptions.
			get {
				const string __id = "NO_USER_DEFINED_VALUE.Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes ownership of the local reference returned by the field read.
					// A null field yields null.
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/field[@name='PRIVACY_MODE_DEACTIVATED']"
		[Register ("PRIVACY_MODE_DEACTIVATED")]
		public static global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules PrivacyModeDeactivated {
			// Same pattern for PRIVACY_MODE_DEACTIVATED, whose Java type is PrivacyRules itself,
			// so this getter returns a wrapper of this class.
			get {
				const string __id = "PRIVACY_MODE_DEACTIVATED.Lcom/prisatix/android/agent/conf/PrivacyRules;";
				try {
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle for this Java class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies the shared member table to the base Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding's Java class and managed type.
		/// The runtime uses them so that a managed subclass calling a base member reaches the Java
		/// implementation non-virtually.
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
		/// Runtime path for wrapping a Java PrivacyRules that already exists. The public
		/// constructor below is the path that creates a new Java object.
		/// </summary>
		protected PrivacyRules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/constructor[@name='PrivacyRules' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.UserPrivacyOptions']]"
		[Register (".ctor", "(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", "")]
		public unsafe PrivacyRules (global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java object. A nonzero Handle here means the instance
			// is already bound to one, so the constructor stops rather than create a second Java
			// object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance creates the Java object for GetType(). For a managed
				// subclass, that is the subclass's own Java class, not PrivacyRules.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance. That way, if the Java
				// constructor calls overridden methods, the runtime can already find this managed
				// instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature string and arguments used in
				// StartCreateInstance. The two strings must match.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V", this, __args);
			} finally {
				// Keeps p0's wrapper alive until construction has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPrivacySettings on a managed subclass.
		/// </summary>
		static global::System.Delegate cb_getPrivacySettings;
#pragma warning disable 0169
		static global::System.Delegate GetGetPrivacySettingsHandler ()
		{
			if (cb_getPrivacySettings == null)
				cb_getPrivacySettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPrivacySettings));
			return cb_getPrivacySettings;
		}

		static IntPtr n_GetPrivacySettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The UserPrivacyOptions from the managed property goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.PrivacySettings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='getPrivacySettings' and count(parameter)=0]"
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions PrivacySettings {
			// The Register attribute sits on the getter, not the property, and ties
			// getPrivacySettings to GetGetPrivacySettingsHandler.
			[Register ("getPrivacySettings", "()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;", "GetGetPrivacySettingsHandler")]
			get {
				const string __id = "getPrivacySettings.()Lcom/prisatix/android/agent/conf/UserPrivacyOptions;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned options with ownership of the local reference, or yields
					// null if Java returned null.
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for allowLocationReporting. The cookie and visitor-ID queries below
		/// follow the same lazy pattern.
		/// </summary>
		static global::System.Delegate cb_allowLocationReporting;
#pragma warning disable 0169
		static global::System.Delegate GetAllowLocationReportingHandler ()
		{
			if (cb_allowLocationReporting == null)
				cb_allowLocationReporting = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_AllowLocationReporting));
			return cb_allowLocationReporting;
		}

		/// <summary>
		/// Reverse path: calls the managed override and returns its bool directly to Java.
		/// </summary>
		static bool n_AllowLocationReporting (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowLocationReporting ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='allowLocationReporting' and count(parameter)=0]"
		[Register ("allowLocationReporting", "()Z", "GetAllowLocationReportingHandler")]
		public virtual unsafe bool AllowLocationReporting ()
		{
			const string __id = "allowLocationReporting.()Z";
			try {
				// A boolean result carries no JNI reference, so there is nothing to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static global::System.Delegate cb_allowUserRelatedCookies;
#pragma warning disable 0169
		static global::System.Delegate GetAllowUserRelatedCookiesHandler ()
		{
			if (cb_allowUserRelatedCookies == null)
				cb_allowUserRelatedCookies = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_AllowUserRelatedCookies));
			return cb_allowUserRelatedCookies;
		}

		/// <summary>
		/// Reverse path for allowUserRelatedCookies, returning the override's bool unchanged.
		/// </summary>
		static bool n_AllowUserRelatedCookies (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowUserRelatedCookies ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='allowUserRelatedCookies' and count(parameter)=0]"
		[Register ("allowUserRelatedCookies", "()Z", "GetAllowUserRelatedCookiesHandler")]
		public virtual unsafe bool AllowUserRelatedCookies ()
		{
			// Signature "()Z" means no arguments and a boolean result. The key must match the Java
			// declaration exactly for _members to find it.
			const string __id = "allowUserRelatedCookies.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static global::System.Delegate cb_keepVisitorId;
#pragma warning disable 0169
		static global::System.Delegate GetKeepVisitorIdHandler ()
		{
			if (cb_keepVisitorId == null)
				cb_keepVisitorId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_KeepVisitorId));
			return cb_keepVisitorId;
		}

		/// <summary>
		/// Reverse path for keepVisitorId, returning the override's bool unchanged.
		/// </summary>
		static bool n_KeepVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeepVisitorId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='keepVisitorId' and count(parameter)=0]"
		[Register ("keepVisitorId", "()Z", "GetKeepVisitorIdHandler")]
		public virtual unsafe bool KeepVisitorId ()
		{
			const string __id = "keepVisitorId.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to shouldCollectEvent(EventType) on a managed subclass.
		/// </summary>
		static global::System.Delegate cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_;
#pragma warning disable 0169
		static global::System.Delegate GetShouldCollectEvent_Lcom_prisatix_android_agent_EventType_Handler ()
		{
			if (cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_ == null)
				cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_ShouldCollectEvent_Lcom_prisatix_android_agent_EventType_));
			return cb_shouldCollectEvent_Lcom_prisatix_android_agent_EventType_;
		}

		static bool n_ShouldCollectEvent_Lcom_prisatix_android_agent_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EventType argument is wrapped without taking ownership, because the Java caller
			// still owns that reference.
			global::Prisatix.Xamarin.Binding.Android.EventType p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCollectEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyRules']/method[@name='shouldCollectEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.EventType']]"
		[Register ("shouldCollectEvent", "(Lcom/prisatix/android/agent/EventType;)Z", "GetShouldCollectEvent_Lcom_prisatix_android_agent_EventType_Handler")]
		public virtual unsafe bool ShouldCollectEvent (global::Prisatix.Xamarin.Binding.Android.EventType p0)
		{
			// Signature "(Lcom/prisatix/android/agent/EventType;)Z" means one EventType argument
			// and a boolean result.
			const string __id = "shouldCollectEvent.(Lcom/prisatix/android/agent/EventType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as null. The cast exposes Handle on the EventType
				// wrapper.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive keeps the event wrapper reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lookup table for all JNI calls of this class, keyed by its Java class name. It is static
		/// readonly, so field and method lookups are shared across instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/agent/conf/PrivacyRules", typeof (global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules));
	}
}
