/*
 * Binds a Java class built from a string, an IUserAction and an AppStartController. It exposes a
 * parent IUserAction through the read-only ParentUserAction. The class extends DTXActionImpl but
 * overrides JniPeerMembers and the threshold members, so calls resolve against this class's own
 * members table. AppStartAggregatorImpl.AggregatePlaceholder takes objects of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Useraction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']"
	[global::Android.Runtime.Register("com/prisatix/android/useraction/AppStartPlaceholderSegment", DoNotGenerateAcw=true)]
	public class AppStartPlaceholderSegment : global::Prisatix.Xamarin.Binding.Android.DTXActionImpl {

		/// <summary>
		/// JNI handle of this Java class. The new modifier hides the base wrapper's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so lookups use this subclass's table and not the one inherited from
		/// DTXActionImpl.
		/// </summary>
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
		/// Wraps a Java object that already exists, for use when a reference of this type reaches
		/// managed code.
		/// </summary>
		protected AppStartPlaceholderSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']/constructor[@name='AppStartPlaceholderSegment' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.UserAction'] and parameter[3][@type='com.prisatix.android.lifecycle.appstart.AppStartController']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", "")]
		public unsafe AppStartPlaceholderSegment (string p0, global::Com.Prisatix.Android.Useraction.IUserAction p1, global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartController p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the string to a Java local reference first, because the argument block can
			// hold only handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// Null values for p1 and p2 become null references. Non-null ones must be
				// Java.Lang.Object peers.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Allocates a Java object of this runtime type with the three-argument constructor
				// signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", this.GetType (), __args);
					// Takes ownership of the new reference and registers the peer before the
					// constructor step completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/appstart/AppStartController;)V", this, __args);
			} finally {
				// Frees the string reference and keeps p1 and p2 alive until both creation steps
				// are done, even if one of them throws.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback delegate for getParentUserAction, created on the first request.
		/// </summary>
		static Delegate cb_getParentUserAction;
		static Delegate GetGetParentUserActionHandler ()
		{
			if (cb_getParentUserAction == null)
				cb_getParentUserAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParentUserAction);
			return cb_getParentUserAction;
		}

		/// <summary>
		/// Java-to-managed getter path. It reads the virtual ParentUserAction and returns it as a
		/// new local reference owned by the caller.
		/// </summary>
		static IntPtr n_GetParentUserAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Prisatix.Android.Useraction.IUserAction __ret = __this.ParentUserAction;
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// This getter has no try/finally because there are no arguments to keep alive or free.
		/// </summary>
		public virtual unsafe global::Com.Prisatix.Android.Useraction.IUserAction ParentUserAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.useraction']/class[@name='AppStartPlaceholderSegment']/method[@name='getParentUserAction' and count(parameter)=0]"
			[Register ("getParentUserAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentUserActionHandler")]
			get {
				const string __id = "getParentUserAction.()Lcom/prisatix/android/useraction/UserAction;";
					// A null argument block is used because getParentUserAction takes no
					// parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned reference moves to GetObject, which gives the
					// managed IUserAction peer.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Useraction.IUserAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table keyed by this class's JNI name, which must match its Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/useraction/AppStartPlaceholderSegment", typeof (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment));
	}
}
