/*
 * Lets managed code create and drive a Java activity-tracker object, and lets Java call back into
 * managed overrides of its lifecycle methods. Each instance is paired with one Java object through
 * its handle, and the static member table `_members` resolves every Java method and constructor by
 * its JNI name and signature. Calls from managed code go from the public virtual methods through
 * `_members` into the Java implementation. Calls from Java into a managed subclass take the
 * opposite path: the runtime asks the handler named in each `Register` attribute for a cached
 * delegate to the static `n_` method, which finds the managed peer and calls the virtual method.
 */
namespace Com.Prisatix.Android.Lifecycle.Activitytracking {

	/// <summary>
	/// <para>Tracks activity lifecycle events and informs an active activity listener about changes of the active activity.</para>
	/// </summary>
	/// <java-name>com/prisatix/android/lifecycle/activitytracking/ActiveActivityTracker</java-name>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityTracker", DoNotGenerateAcw=true)]
	public class ActiveActivityTracker : global::Java.Lang.Object, global::Android.App.Application.IActivityLifecycleCallbacks {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']"
		internal static new nint class_ref {
			// Returns the JNI class handle for the Java class, taken from the shared member table
			// so it matches the class every call is resolved against. `new` hides the base class's
			// own `class_ref`.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base `Java.Lang.Object` this type's member table, so base-class operations on
		/// this instance resolve against the Java tracker class and not against `java.lang.Object`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with this threshold: an instance of exactly this
		/// type gets a normal virtual Java call, while a subclass instance gets a non-virtual call
		/// on this class, so a managed override calling its base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with `ThresholdClass`: this is the managed type that counts as "exactly this
		/// class" in that comparison.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the `this`
		/// reference in a callback. `transfer` says whether this wrapper takes ownership of the JNI
		/// reference it is given or only borrows it.
		/// </summary>
		protected ActiveActivityTracker (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/constructor[@name='ActiveActivityTracker' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.lifecycle.callback.ComponentIdentifier'] and parameter[2][@type='com.prisatix.android.lifecycle.activitytracking.ActiveActivityListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/lifecycle/callback/ComponentIdentifier;Lcom/prisatix/android/lifecycle/activitytracking/ActiveActivityListener;)V", "")]
		public unsafe ActiveActivityTracker (global::Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifier p0, global::Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListener p1)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
		// `Handle` is already set when the Java object came first and the runtime is activating
		// its managed peer through this constructor; creating a second Java object here would
		// leave the wrapper pointing at the wrong one.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// The constructor arguments are passed as raw JNI handles. A null argument becomes a zero
		// handle, which Java receives as null.
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing `GetType()` instead of this class means a managed subclass gets an instance
			// of its own Java counterpart, so Java lifecycle calls reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/lifecycle/callback/ComponentIdentifier;Lcom/prisatix/android/lifecycle/activitytracking/ActiveActivityListener;)V", GetType (), __args);
			// The wrapper takes over the local reference returned by the start step and keeps its
			// own reference, so the Java object lives as long as this wrapper does.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// This must follow `SetHandle`. For a subclass, the Java constructor runs only here,
			// after the peer is registered, so a callback made during construction can find this
			// managed object.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/lifecycle/callback/ComponentIdentifier;Lcom/prisatix/android/lifecycle/activitytracking/ActiveActivityListener;)V", this, __args);
		} finally {
			// Only raw handles went to Java, so both argument wrappers are kept reachable until
			// the call has returned. Otherwise their references could be released while Java is
			// still using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
		}

		/// <summary>
		/// One delegate is shared by every instance and every subclass. It is created on first
		/// request and then reused, which keeps it alive for as long as Java may call through it.
		/// </summary>
		static global::System.Delegate cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler, by the name given in the `Register` attribute on
		/// `OnActivityCreated`, when it binds the Java method to managed code for a subclass. The
		/// check is not locked, so two threads may each build a delegate, but both wrap the same
		/// static method.
		/// </summary>
		static global::System.Delegate GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_);
			// Later requests return the cached delegate instead of building another.
			return cb_onActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java enters here with its environment pointer, the receiving object and two argument
		/// handles. `DoNotTransfer` is used because those references belong to the caller's frame,
		/// so the wrappers must not release them. A zero handle yields a null argument. The `!`
		/// asserts that the receiver always resolves to a managed peer.
		/// </summary>
		static void n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a subclass override runs first. If there is no override,
			// or the override calls its base, the request goes back to Java's own implementation
			// through `_members`.
			__this.OnActivityCreated (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityCreated' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivityCreated (global::Android.App.Activity? p0, global::Android.OS.Bundle? p1)
		{
			// The bundle may be null, for example when the activity starts fresh with no saved
			// state; a null bundle is sent to Java as a zero handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The "name.signature" string is the key `_members` uses to find and cache the
				// Java method ID. For an instance whose type is exactly this class, the call
				// dispatches virtually; for a subclass, Java's base implementation is called, so a
				// managed override calling its base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until Java has finished with their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the destroyed callback. Its handler and entry point follow the same
		/// pattern as the created callback, with one argument instead of two.
		/// </summary>
		static global::System.Delegate cb_onActivityDestroyed_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivityDestroyed`. The runtime calls it only
		/// when binding that Java method for a managed subclass.
		/// </summary>
		static global::System.Delegate GetOnActivityDestroyed_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityDestroyed_Landroid_app_Activity_ == null)
				cb_onActivityDestroyed_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityDestroyed_Landroid_app_Activity_);
			return cb_onActivityDestroyed_Landroid_app_Activity_;
		}

		/// <summary>
		/// Borrows the caller's references to the tracker and the activity, then dispatches
		/// virtually to whichever `OnActivityDestroyed` the peer's type provides.
		/// </summary>
		static void n_OnActivityDestroyed_Landroid_app_Activity_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityDestroyed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityDestroyed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityDestroyed", "(Landroid/app/Activity;)V", "GetOnActivityDestroyed_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityDestroyed (global::Android.App.Activity? p0)
		{
			// Sends the activity to Java's `onActivityDestroyed`. A null activity is passed as a
			// zero handle rather than rejected here.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityDestroyed.(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Without this, the activity wrapper could be collected during the call and its
				// reference freed while Java still holds the raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the paused callback, shared by all instances.
		/// </summary>
		static global::System.Delegate cb_onActivityPaused_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivityPaused`. It builds the delegate on first
		/// use and returns the same one afterwards.
		/// </summary>
		static global::System.Delegate GetOnActivityPaused_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityPaused_Landroid_app_Activity_ == null)
				cb_onActivityPaused_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityPaused_Landroid_app_Activity_);
			return cb_onActivityPaused_Landroid_app_Activity_;
		}

		/// <summary>
		/// Entry point for Java's `onActivityPaused`. Neither reference is owned by this frame, so
		/// both are wrapped with `DoNotTransfer`.
		/// </summary>
		static void n_OnActivityPaused_Landroid_app_Activity_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityPaused (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityPaused' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityPaused", "(Landroid/app/Activity;)V", "GetOnActivityPaused_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityPaused (global::Android.App.Activity? p0)
		{
			// Forwards the pause to Java using the signature string as the method key. Managed
			// subclasses see the event before this only if they override and then call their base.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityPaused.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the resumed callback.
		/// </summary>
		static global::System.Delegate cb_onActivityResumed_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivityResumed`, so renaming this method breaks
		/// the binding to Java.
		/// </summary>
		static global::System.Delegate GetOnActivityResumed_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityResumed_Landroid_app_Activity_ == null)
				cb_onActivityResumed_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityResumed_Landroid_app_Activity_);
			return cb_onActivityResumed_Landroid_app_Activity_;
		}

		/// <summary>
		/// For a subclass overriding `OnActivityResumed`, the call goes from Java to here, then to
		/// the override, and then, if the override calls its base, back into Java's
		/// `onActivityResumed`.
		/// </summary>
		static void n_OnActivityResumed_Landroid_app_Activity_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResumed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityResumed' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityResumed", "(Landroid/app/Activity;)V", "GetOnActivityResumed_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityResumed (global::Android.App.Activity? p0)
		{
			// Resolves and invokes Java's `onActivityResumed`. The argument array lives on the
			// stack and holds only the activity's handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityResumed.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the save-state callback, whose Java method takes an activity and a
		/// bundle.
		/// </summary>
		static global::System.Delegate cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivitySaveInstanceState`. It wraps the
		/// two-reference entry point, which is why it uses the same marshal type as the created
		/// callback.
		/// </summary>
		static global::System.Delegate GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler ()
		{
			if (cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ == null)
				cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_);
			return cb_onActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps both borrowed references. The bundle wrapper refers to the same Java bundle that
		/// Java passed in, so anything written into it is visible to Java.
		/// </summary>
		static void n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivitySaveInstanceState (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivitySaveInstanceState' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", "GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnActivitySaveInstanceState (global::Android.App.Activity? p0, global::Android.OS.Bundle? p1)
		{
			// Passes the activity and bundle to Java's `onActivitySaveInstanceState`. Either one
			// may be null and is then sent as a zero handle.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, __args);
			} finally {
				// Both wrappers must stay reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the started callback.
		/// </summary>
		static global::System.Delegate cb_onActivityStarted_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivityStarted`. It is created once and reused
		/// for every later binding.
		/// </summary>
		static global::System.Delegate GetOnActivityStarted_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStarted_Landroid_app_Activity_ == null)
				cb_onActivityStarted_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityStarted_Landroid_app_Activity_);
			return cb_onActivityStarted_Landroid_app_Activity_;
		}

		/// <summary>
		/// Entry point for Java's `onActivityStarted`. It finds the managed peer of the receiving
		/// object and calls its virtual method.
		/// </summary>
		static void n_OnActivityStarted_Landroid_app_Activity_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStarted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityStarted' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityStarted", "(Landroid/app/Activity;)V", "GetOnActivityStarted_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityStarted (global::Android.App.Activity? p0)
		{
			// Forwards the start event to Java's implementation through the shared member table.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityStarted.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the stopped callback, the last of the seven lifecycle events.
		/// </summary>
		static global::System.Delegate cb_onActivityStopped_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the `Register` attribute on `OnActivityStopped`. It returns the cached delegate
		/// after the first request.
		/// </summary>
		static global::System.Delegate GetOnActivityStopped_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityStopped_Landroid_app_Activity_ == null)
				cb_onActivityStopped_Landroid_app_Activity_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnActivityStopped_Landroid_app_Activity_);
			return cb_onActivityStopped_Landroid_app_Activity_;
		}

		/// <summary>
		/// Borrows the caller's references and dispatches to the peer's `OnActivityStopped`,
		/// overridden or not.
		/// </summary>
		static void n_OnActivityStopped_Landroid_app_Activity_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Lifecycle.Activitytracking.ActiveActivityTracker> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnActivityStopped (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/class[@name='ActiveActivityTracker']/method[@name='onActivityStopped' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("onActivityStopped", "(Landroid/app/Activity;)V", "GetOnActivityStopped_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnActivityStopped (global::Android.App.Activity? p0)
		{
			// Sends the stop event to Java's `onActivityStopped`, with a zero handle standing for
			// a null activity.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onActivityStopped.(Landroid/app/Activity;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This table is the single point where the Java class name meets the managed type. Every
		/// constructor, method call and threshold lookup above goes through it, and it caches
		/// method IDs by their name-and-signature keys. Because it is static readonly, it is set up
		/// when the type initializes, before any member that reads it can run.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityTracker", typeof (ActiveActivityTracker));
	}
}
