/*
 * Binds a Java class built from a list of IOnTouchEventListener objects and read back through
 * TouchEventListeners. Lists cross the boundary through JavaList conversions. The constructor
 * turns the managed IList into a java.util.List handle, and the getter turns the returned handle
 * into an IList. The n_ callback does the reverse conversion when Java reads the listeners from a
 * managed peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Window
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']"
	[global::Android.Runtime.Register("com/prisatix/android/window/WindowEventSegmentation", DoNotGenerateAcw=true)]
	public class WindowEventSegmentation : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of this Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Forwards to this type's member table so base lookups target this class.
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
		/// Wraps a Java object that already exists. The transfer argument decides who owns the
		/// reference.
		/// </summary>
		protected WindowEventSegmentation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']/constructor[@name='WindowEventSegmentation' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe WindowEventSegmentation (System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnTouchEventListener> p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer is already bound, so no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the listener list to a Java list local reference before the try block, so
			// the finally block can release it.
			var native_p0 = global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.ToLocalJniHandle (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Uses the single-List constructor signature and allocates by runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
					// Takes over the new object's reference and registers this peer before
					// construction completes.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Deletes the list reference after both creation steps, even if one of them
				// throws. Keeps p0 alive while its handle is in use.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for getTouchEventListeners, built once.
		/// </summary>
		static Delegate cb_getTouchEventListeners;
		static Delegate GetGetTouchEventListenersHandler ()
		{
			if (cb_getTouchEventListeners == null)
				cb_getTouchEventListeners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTouchEventListeners);
			return cb_getTouchEventListeners;
		}

		static IntPtr n_GetTouchEventListeners (IntPtr jnienv, IntPtr native__this)
		{
			// Finds this object's peer, reads the virtual TouchEventListeners, and converts the
			// IList into a new local reference that the JNI caller owns.
			return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Window.WindowEventSegmentation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TouchEventListeners);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Prisatix.Android.Window.IOnTouchEventListener> TouchEventListeners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.window']/class[@name='WindowEventSegmentation']/method[@name='getTouchEventListeners' and count(parameter)=0]"
			[Register ("getTouchEventListeners", "()Ljava/util/List;", "GetGetTouchEventListenersHandler")]
			get {
				const string __id = "getTouchEventListeners.()Ljava/util/List;";
					// No arguments, so a null argument block is passed.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned reference to the JavaList conversion, so
					// it is not deleted here.
					return global::Android.Runtime.JavaList<global::Com.Prisatix.Android.Window.IOnTouchEventListener>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Member table for this class. Its JNI name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/window/WindowEventSegmentation", typeof (global::Com.Prisatix.Android.Window.WindowEventSegmentation));
	}
}
