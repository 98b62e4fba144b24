/*
 * Exposes two Java classes to .NET as managed peers. One is a rules object built from a
 * configuration, whose boolean checks take tap records or plain numbers. The other is a tap record
 * built from two event objects, which exposes TapDown and TapUp. Each managed call packs its
 * arguments into JNI argument slots and invokes the Java method named by a name-plus-descriptor
 * string on the class's _members table, so unless a subclass overrides a member, the answer is the
 * Java method's return value. Calls also run the other way: delegates built lazily by the
 * Get...Handler methods route Java calls into the static n_ methods, which find the managed peer
 * and call the virtual member so a managed override runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Prisatix.Android.Ragetap.Detection {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTapRules", DoNotGenerateAcw=true)]
	public class RageTapRules : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. It resolves the class once and
		/// caches method and constructor IDs looked up by the "name.descriptor" strings below, so
		/// those strings must match the Java declarations exactly or the lookup cannot find the
		/// method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/detection/RageTapRules", typeof (RageTapRules));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It hides the inherited member of
		/// the same name, so code using this type gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's lookup table instead of its own, so members
		/// invoked through the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java handle and managed type from
		/// _members, marking where this binding ends and any managed subclass begins.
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
		/// Wraps an existing Java object instead of creating one. The transfer argument says
		/// whether the wrapper takes over the given reference, as when GetObject turns a returned
		/// handle into a RageTapRules.
		/// </summary>
		protected RageTapRules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/constructor[@name='RageTapRules' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.RageTapConfiguration']]"
		[Register (".ctor", "(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", "")]
		public unsafe RageTapRules (global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single parameter in the constructor descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object for this instance's runtime type; the Java constructor
				// has not run yet at this point.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any call back into
				// managed code from that constructor already finds this peer. TransferLocalRef
				// lets the peer take over and release the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same descriptor and arguments on the object
				// just allocated.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls above return, so its handle cannot be
				// released by finalization while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of exceedsDispersionRadius; it stays null
		/// until the handler below first asks for it.
		/// </summary>
		static Delegate cb_exceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ExceedsDispersionRadius. The runtime
		/// calls it when it needs the native callback for a managed subclass; nothing in this code
		/// calls it directly.
		/// </summary>
		static Delegate GetExceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_Handler ()
		{
			// Built on first request and reused afterwards. CreateDelegate wraps the n_ method so
			// the runtime can handle a managed exception before control returns to Java.
			if (cb_exceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ == null)
				cb_exceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ExceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_);
			return cb_exceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_;
		}

		/// <summary>
		/// Entry point when Java calls exceedsDispersionRadius on an object with a managed
		/// subclass. It finds the managed peer for native__this and for both tap arguments, then
		/// calls the virtual method so the override runs.
		/// </summary>
		static bool n_ExceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The peer is fetched without taking ownership, because the Java caller still owns the
			// handle; the ! asserts that a peer is found.
			global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument becomes a null TapData, and it is passed on as null.
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The bool goes back to Java as the JNI boolean result.
			bool __ret = __this.ExceedsDispersionRadius (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/method[@name='exceedsDispersionRadius' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.ragetap.detection.TapData'] and parameter[2][@type='com.prisatix.android.ragetap.detection.TapData']]"
		[Register ("exceedsDispersionRadius", "(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;)Z", "GetExceedsDispersionRadius_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_Handler")]
		public virtual unsafe bool ExceedsDispersionRadius (global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0, global::Com.Prisatix.Android.Ragetap.Detection.TapData? p1)
		{
			// Two slots, filled in descriptor order: p0 first, then p1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Looks up exceedsDispersionRadius by name and descriptor (two TapData arguments,
				// boolean result), calls it on this object's Java handle, and returns the Java
				// result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("exceedsDispersionRadius.(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;)Z", this, __args);
				return __rm;
			} finally {
				// Both tap wrappers stay reachable until the Java call has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of the one-argument exceedsTapDuration, built on first
		/// use by the handler below.
		/// </summary>
		static Delegate cb_exceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_;
#pragma warning disable 0169
		static Delegate GetExceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_Handler ()
		{
			if (cb_exceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_ == null)
				cb_exceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ExceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_);
			return cb_exceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_;
		}

		/// <summary>
		/// Java-to-managed path for exceedsTapDuration: it resolves the receiver and the single
		/// tap, then dispatches through the virtual member.
		/// </summary>
		static bool n_ExceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ExceedsTapDuration (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/method[@name='exceedsTapDuration' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.ragetap.detection.TapData']]"
		[Register ("exceedsTapDuration", "(Lcom/prisatix/android/ragetap/detection/TapData;)Z", "GetExceedsTapDuration_Lcom_prisatix_android_ragetap_detection_TapData_Handler")]
		public virtual unsafe bool ExceedsTapDuration (global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls exceedsTapDuration with one TapData argument; a null p0 reaches Java as
				// null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("exceedsTapDuration.(Lcom/prisatix/android/ragetap/detection/TapData;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-TapData overload of exceedsTimespanDifference. The long
		/// overload below keeps its own cache, because each Java descriptor is bound separately.
		/// </summary>
		static Delegate cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_;
#pragma warning disable 0169
		static Delegate GetExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_Handler ()
		{
			if (cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ == null)
				cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_);
			return cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_;
		}

		/// <summary>
		/// Same shape as the dispersion callback: two tap peers are looked up, then the virtual
		/// two-tap overload is called.
		/// </summary>
		static bool n_ExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ExceedsTimespanDifference (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/method[@name='exceedsTimespanDifference' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.ragetap.detection.TapData'] and parameter[2][@type='com.prisatix.android.ragetap.detection.TapData']]"
		[Register ("exceedsTimespanDifference", "(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;)Z", "GetExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_Lcom_prisatix_android_ragetap_detection_TapData_Handler")]
		public virtual unsafe bool ExceedsTimespanDifference (global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0, global::Com.Prisatix.Android.Ragetap.Detection.TapData? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The descriptor listing two TapData arguments selects this overload in Java, not
				// the one that takes a long.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("exceedsTimespanDifference.(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the overload that takes a TapData and a long, kept apart from the two-tap
		/// overload's cache.
		/// </summary>
		static Delegate cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J;
#pragma warning disable 0169
		static Delegate GetExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_JHandler ()
		{
			if (cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J == null)
				cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_ExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J);
			return cb_exceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J;
		}

		/// <summary>
		/// The long arrives as a plain value, so only the receiver and the tap need peer lookups.
		/// </summary>
		static bool n_ExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ExceedsTimespanDifference (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/method[@name='exceedsTimespanDifference' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.ragetap.detection.TapData'] and parameter[2][@type='long']]"
		[Register ("exceedsTimespanDifference", "(Lcom/prisatix/android/ragetap/detection/TapData;J)Z", "GetExceedsTimespanDifference_Lcom_prisatix_android_ragetap_detection_TapData_JHandler")]
		public virtual unsafe bool ExceedsTimespanDifference (global::Com.Prisatix.Android.Ragetap.Detection.TapData? p0, long p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 is packed directly as a 64-bit value. For example,
				// ExceedsTimespanDifference(tap, 500) sends 500 with descriptor (…TapData;J)Z,
				// which Java matches to its long overload.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("exceedsTimespanDifference.(Lcom/prisatix/android/ragetap/detection/TapData;J)Z", this, __args);
				return __rm;
			} finally {
				// Only p0 needs keeping alive, because the long has no handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of hasMinimumNumberOfTaps, created on first use.
		/// </summary>
		static Delegate cb_hasMinimumNumberOfTaps_I;
#pragma warning disable 0169
		static Delegate GetHasMinimumNumberOfTaps_IHandler ()
		{
			if (cb_hasMinimumNumberOfTaps_I == null)
				cb_hasMinimumNumberOfTaps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_HasMinimumNumberOfTaps_I);
			return cb_hasMinimumNumberOfTaps_I;
		}

		/// <summary>
		/// The int passes through unchanged; only the receiver needs a peer lookup before the
		/// virtual call.
		/// </summary>
		static bool n_HasMinimumNumberOfTaps_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.RageTapRules> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HasMinimumNumberOfTaps (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='RageTapRules']/method[@name='hasMinimumNumberOfTaps' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hasMinimumNumberOfTaps", "(I)Z", "GetHasMinimumNumberOfTaps_IHandler")]
		public virtual unsafe bool HasMinimumNumberOfTaps (int p0)
		{
			// There is no try/finally here because the only argument is an int, with no managed
			// object whose handle must outlive the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// For example, HasMinimumNumberOfTaps(3) packs 3 into one slot, calls
			// hasMinimumNumberOfTaps with descriptor (I)Z and returns the Java boolean as it is.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasMinimumNumberOfTaps.(I)Z", this, __args);
			return __rm;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapData']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/TapData", DoNotGenerateAcw=true)]
	public class TapData : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java tap record class, used the same way as in RageTapRules.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/ragetap/detection/TapData", typeof (TapData));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java tap record, as when GetObject builds a TapData from a returned
		/// handle.
		/// </summary>
		protected TapData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapData']/constructor[@name='TapData' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.ragetap.detection.TapEventData'] and parameter[2][@type='com.prisatix.android.ragetap.detection.TapEventData']]"
		[Register (".ctor", "(Lcom/prisatix/android/ragetap/detection/TapEventData;Lcom/prisatix/android/ragetap/detection/TapEventData;)V", "")]
		public unsafe TapData (global::Com.Prisatix.Android.Ragetap.Detection.TapEventData? p0, global::Com.Prisatix.Android.Ragetap.Detection.TapEventData? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, it is kept and no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Slots follow the constructor descriptor, with the first event first; null events
				// go across as zero handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/ragetap/detection/TapEventData;Lcom/prisatix/android/ragetap/detection/TapEventData;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so a callback during
				// construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/ragetap/detection/TapEventData;Lcom/prisatix/android/ragetap/detection/TapEventData;)V", this, __args);
			} finally {
				// Both event wrappers stay alive until construction in Java has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of TapDown.
		/// </summary>
		static Delegate cb_getTapDown;
#pragma warning disable 0169
		static Delegate GetGetTapDownHandler ()
		{
			if (cb_getTapDown == null)
				cb_getTapDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTapDown);
			return cb_getTapDown;
		}

		/// <summary>
		/// Called from Java for getTapDown on a managed subclass. It reads the managed TapDown,
		/// which may be overridden, and returns a new local reference; a null value becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetTapDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TapDown);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapData']/method[@name='getTapDown' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Ragetap.Detection.TapEventData? TapDown {
			// The Register attribute sits on the getter because the Java method is getTapDown. It
			// names the handler used when a subclass overrides the property.
			[Register ("getTapDown", "()Lcom/prisatix/android/ragetap/detection/TapEventData;", "GetGetTapDownHandler")]
			get {
				const string __id = "getTapDown.()Lcom/prisatix/android/ragetap/detection/TapEventData;";
				// Calls getTapDown with no arguments; the returned local reference belongs to this
				// call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject wrap that reference and then release it. A null
				// Java result comes back as null, and each read makes a new JNI call instead of
				// reusing an earlier result.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of TapUp.
		/// </summary>
		static Delegate cb_getTapUp;
#pragma warning disable 0169
		static Delegate GetGetTapUpHandler ()
		{
			if (cb_getTapUp == null)
				cb_getTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTapUp);
			return cb_getTapUp;
		}

		/// <summary>
		/// Mirrors n_GetTapDown: reads the managed TapUp and hands Java a fresh local reference, or
		/// a zero handle for null.
		/// </summary>
		static IntPtr n_GetTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Ragetap.Detection.TapData __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TapUp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/class[@name='TapData']/method[@name='getTapUp' and count(parameter)=0]"
		public virtual unsafe global::Com.Prisatix.Android.Ragetap.Detection.TapEventData? TapUp {
			[Register ("getTapUp", "()Lcom/prisatix/android/ragetap/detection/TapEventData;", "GetGetTapUpHandler")]
			get {
				const string __id = "getTapUp.()Lcom/prisatix/android/ragetap/detection/TapEventData;";
				// Calls getTapUp with no arguments; the result is a local reference owned here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the local reference passes to GetObject, which releases it after
				// wrapping; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Ragetap.Detection.TapEventData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
