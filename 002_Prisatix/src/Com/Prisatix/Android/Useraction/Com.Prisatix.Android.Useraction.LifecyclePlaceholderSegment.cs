/*
 * Wraps a Java LifecyclePlaceholderSegment, a subclass of DTXActionImpl that is built from a
 * string and an IUserAction. The constructor copies the string into a temporary Java string, runs
 * the Java constructor and then deletes that temporary reference. SetLifecycleDelegates passes an
 * ILifecycleAction and a LifecycleController to the Java setLifecycleDelegates method. When Java
 * calls that method on a C# subclass, n_SetLifecycleDelegates forwards it to the overridable C#
 * method. Both paths resolve their Java members through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/LifecyclePlaceholderSegment", DoNotGenerateAcw=true)]
	public partial class LifecyclePlaceholderSegment : global::Prisatix.Xamarin.Binding.Android.DTXActionImpl {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This table belongs to LifecyclePlaceholderSegment; the JniPeerMembers override returns
		/// it, so lookups use this class and not the DTXActionImpl table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/LifecyclePlaceholderSegment", typeof (LifecyclePlaceholderSegment));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LifecyclePlaceholderSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']/constructor[@name='LifecyclePlaceholderSegment' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.UserAction']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;)V", "")]
		public unsafe LifecyclePlaceholderSegment (string? p0, global::Com.Prisatix.Android.Useraction.IUserAction? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer is being bound to an existing Java
			// object, so no new object and no temporary string are made.
			if (Handle != IntPtr.Zero)
				return;

			// The C# string is copied into a new Java string local reference, which must be
			// deleted once the constructor has used it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature string selects the constructor that takes a String and a
				// UserAction, in the same order as __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the temporary Java string reference is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p0);
				// Only p1 needs KeepAlive: the string was passed as its own temporary Java
				// reference and not through the handle of a managed wrapper.
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-C# delegate on first request and keeps it in the static field above.
		/// </summary>
		static Delegate GetSetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler ()
		{
			if (cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ is null)
				cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_);
			return cb_setLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_;
		}

		static void n_SetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first argument is asserted non-null with !, while the controller may arrive as
			// null and is passed on as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.LifecycleController> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetLifecycleDelegates (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='LifecyclePlaceholderSegment']/method[@name='setLifecycleDelegates' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.lifecycle.action.LifecycleAction'] and parameter[2][@type='com.prisatix.android.lifecycle.LifecycleController']]"
		[global::Android.Runtime.Register ("setLifecycleDelegates", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetSetLifecycleDelegates_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler")]
		public virtual unsafe void SetLifecycleDelegates (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, global::Com.Prisatix.Android.Lifecycle.LifecycleController? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Although p0 is declared non-nullable, a null value would still be sent as a zero
				// handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// For an instance of a C# subclass the call goes to the Java method non-virtually,
				// so an override that calls base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLifecycleDelegates.(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
