/*
 * Lets managed code drive a Java segment class from the agent by forwarding every member over JNI
 * to the Java object named by Handle. The shared static _members table resolves Java methods and
 * fields by name plus JNI signature and caches their IDs. Constructors build the Java object first
 * and then attach this managed peer, and getters wrap the local references that calls return. Each
 * overridable member is paired with a static n_ callback and a cached delegate, so a Java call on
 * a managed subclass reaches the managed override. Protected field properties read and write Java
 * instance fields directly, and no Java method runs when they do.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CustomSegment", DoNotGenerateAcw=true)]
	public class CustomSegment : global::Java.Lang.Object, global::Prisatix.Xamarin.Binding.Android.ISegment {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='REPORT_LIFECYCLE_EVENT']"
		[Register ("REPORT_LIFECYCLE_EVENT")]
		public const int ReportLifecycleEvent = (int) 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='REPORT_RAGE_TAP']"
		[Register ("REPORT_RAGE_TAP")]
		public const int ReportRageTap = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='enabled']"
		[Register ("enabled")]
		protected bool Enabled {
			get {
				// Reads the Java boolean field directly ("Z" is the JNI code for boolean).
				// IsEnabled instead calls the virtual isEnabled(), which a subclass may override,
				// so the two can differ.
				return _members.InstanceFields.GetBooleanValue ("enabled.Z", this);
			}
			set {
				// Writes straight into the Java object's field, so Java code sees the new value at
				// once. No Java setter logic runs.
				_members.InstanceFields.SetValue ("enabled.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='mEventEndTime']"
		[Register ("mEventEndTime")]
		protected long MEventEndTime {
			get {
				// "J" is the JNI code for long. The "name.type" key must match the Java field
				// declaration exactly, or the lookup fails at run time.
				return _members.InstanceFields.GetInt64Value ("mEventEndTime.J", this);
			}
			set {
				// Sets the raw field. Any end-time logic in updateEndTime() is skipped, because
				// this path calls no Java method.
				_members.InstanceFields.SetValue ("mEventEndTime.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='mEventStartTime']"
		[Register ("mEventStartTime")]
		protected long MEventStartTime {
			get {
				// Raw field access. The public StartTime property goes through the virtual
				// getStartTime()/setStartTime() instead, so overrides apply there but not here.
				return _members.InstanceFields.GetInt64Value ("mEventStartTime.J", this);
			}
			set {
				// Direct write, with no Java-side validation or side effects.
				_members.InstanceFields.SetValue ("mEventStartTime.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='mFinalized']"
		[Register ("mFinalized")]
		protected bool MFinalized {
			get {
				// Raw field behind the finalized state. IsFinalized reads it through the virtual
				// isFinalized(), which an override can change.
				return _members.InstanceFields.GetBooleanValue ("mFinalized.Z", this);
			}
			set {
				// Direct write of the boolean field. No Java method observes the change.
				_members.InstanceFields.SetValue ("mFinalized.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='mParentTagId']"
		[Register ("mParentTagId")]
		protected long MParentTagId {
			get {
				// Raw field. ParentTagId reads through getParentTagId() and SetParentTagId writes
				// through setParentTagId(), so those can differ from this value if they are
				// overridden.
				return _members.InstanceFields.GetInt64Value ("mParentTagId.J", this);
			}
			set {
				// Bypasses setParentTagId(), so any work that method does is skipped.
				_members.InstanceFields.SetValue ("mParentTagId.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/field[@name='mValue']"
		[Register ("mValue")]
		protected string MValue {
			get {
				// GetObjectValue returns a fresh local reference. TransferLocalRef lets GetString
				// delete it after copying the characters into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mValue.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string as a local reference. It must be released once the field
				// holds its own reference to it.
				IntPtr jnival = JNIEnv.NewString (value);
				try {
					// Wraps the raw pointer as a Local reference so SetValue can store it. The
					// Java field then keeps the string reachable on its own.
					_members.InstanceFields.SetValue ("mValue.Ljava/lang/String;", this, new Java.Interop.JniObjectReference (jnival, JniObjectReferenceType.Local));
				} finally {
					// Runs in finally so the local reference is freed even if SetValue throws. The
					// JNI local reference table is limited, so repeated leaks would eventually
					// overflow it.
					JNIEnv.DeleteLocalRef (jnival);
				}
			}
		}

		/// <summary>
		/// Raw jclass handle of the bound Java class, taken from _members. It hides the base
		/// class's class_ref so callers in this assembly get this class and not java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from ordinary IntelliSense because it is plumbing used by
		/// the binding runtime, not by app code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the per-class table so that base Java.Lang.Object members resolve against
			// this Java class.
			get { return _members; }
		}

		/// <summary>
		/// Hidden for the same reason as JniPeerMembers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper binds. The runtime compares it with the object's
			// real class when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and editor like the other runtime plumbing above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the managed type registered for this Java
			// class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one returned
		/// from getSession(). The transfer value says whether this wrapper takes over the reference
		/// passed in.
		/// </summary>
		protected CustomSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/constructor[@name='CustomSegment' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.prisatix.android.agent.data.Session'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;ILcom/prisatix/android/agent/data/Session;I)V", "")]
		public unsafe CustomSegment (string p0, int p1, global::Prisatix.Xamarin.Binding.Android.Data.Session p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists. This happens when Java
			// constructed a managed subclass and the runtime is now building its peer, so creating
			// a second Java object here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Created before try so that finally always has a valid reference to delete. If
			// NewString itself throws, nothing has been allocated.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per JNI parameter (String, int, Session, int), in the same order as the
				// signature string. A mismatch would pass values into the wrong parameters.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A null Session is sent as a null Java reference. Otherwise the wrapper's current
				// handle is passed.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Uses this.GetType() rather than CustomSegment so that a managed subclass gets a
				// Java object of its own matching class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/data/Session;I)V", this.GetType (), __args);
				// Attaches the new Java object to this wrapper before FinishCreateInstance, so the
				// peer mapping already exists when creation completes. TransferLocalRef hands the
				// returned local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same signature and arguments used in
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/data/Session;I)V", this, __args);
			} finally {
				// Frees the temporary Java string. The Java object keeps whatever it needs from
				// the argument.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed Session wrapper reachable until the JNI call has finished, so
				// its handle cannot be released while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/constructor[@name='CustomSegment' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.prisatix.android.agent.EventType'] and parameter[4][@type='long'] and parameter[5][@type='com.prisatix.android.agent.data.Session'] and parameter[6][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JLcom/prisatix/android/agent/data/Session;I)V", "")]
		public unsafe CustomSegment (string p0, int p1, global::Prisatix.Xamarin.Binding.Android.EventType p2, long p3, global::Prisatix.Xamarin.Binding.Android.Data.Session p4, int p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the four-argument constructor, for an object Java has already
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string argument needs a temporary Java reference. The EventType and Session
			// wrappers already own handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Six slots in the order (String, int, EventType, long, Session, int) of the
				// signature string.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A null EventType is passed as a null Java reference, the same way a null Session
				// is handled.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The session handle goes in slot 4, matching the fifth JNI parameter.
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				// The signature string here must match both the Register attribute and the one
				// passed to FinishCreateInstance, or constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JLcom/prisatix/android/agent/data/Session;I)V", this.GetType (), __args);
				// The handle is attached before the create call finishes, as in the four-argument
				// constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JLcom/prisatix/android/agent/data/Session;I)V", this, __args);
			} finally {
				// The temporary string reference is released whether or not creation succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
				// Both object arguments are kept alive past the JNI call, so neither wrapper's
				// handle is collected mid-call.
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/constructor[@name='CustomSegment' and count(parameter)=9 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='com.prisatix.android.agent.EventType'] and parameter[4][@type='long'] and parameter[5][@type='int'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='com.prisatix.android.agent.data.Session'] and parameter[9][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJLcom/prisatix/android/agent/data/Session;I)V", "")]
		public unsafe CustomSegment (string p0, int p1, global::Prisatix.Xamarin.Binding.Android.EventType p2, long p3, int p4, long p5, long p6, global::Prisatix.Xamarin.Binding.Android.Data.Session p7, int p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Early return when the Java side already built the object and the runtime is creating
			// its peer.
			if (Handle != IntPtr.Zero)
				return;

			// The string is converted before the try block so finally never deletes an
			// uninitialized pointer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Nine slots following (String, int, EventType, long, int, long, long, Session,
				// int). The long and int positions must not be swapped, since JNI reads each slot
				// by the declared type.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A null EventType becomes a null Java reference in slot 2.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// The session handle sits in slot 7, after the two trailing long arguments.
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [8] = new JniArgumentValue (p8);
				// Passes the runtime type so a managed subclass creates its own matching Java
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJLcom/prisatix/android/agent/data/Session;I)V", this.GetType (), __args);
				// The peer mapping is registered before creation is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJLcom/prisatix/android/agent/data/Session;I)V", this, __args);
			} finally {
				// Cleanup mirrors the other constructors: free the temporary string, then keep the
				// object arguments alive.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getEndTime(). It is shared by all instances and
		/// built at most once per assignment.
		/// </summary>
		static Delegate cb_getEndTime;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on EndTime. The runtime calls it when it registers
		/// native methods for a managed subclass that overrides this member.
		/// </summary>
		static Delegate GetGetEndTimeHandler ()
		{
			// Wraps n_GetEndTime so that managed exceptions are marshalled back to Java rather
			// than escaping across the JNI boundary.
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Entry point when Java calls getEndTime() on a managed subclass. It finds the existing
		/// managed peer without taking ownership, because the reference belongs to the JNI call
		/// frame.
		/// </summary>
		static long n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, so the managed override runs. The long goes back as a
			// jlong unchanged.
			return __this.EndTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getEndTime' and count(parameter)=0]"
		protected virtual unsafe long EndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getEndTime' and count(parameter)=0]"
			[Register ("getEndTime", "()J", "GetGetEndTimeHandler")]
			get {
				const string __id = "getEndTime.()J";
				// Virtual invocation of the Java method with no arguments, hence null. A Java
				// subclass override of getEndTime() is honored.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getEventType() callback.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		static Delegate GetGetEventTypeHandler ()
		{
			// Created lazily so that types which never override EventType never build the
			// delegate.
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventType);
			return cb_getEventType;
		}

		/// <summary>
		/// Callback from Java into the managed EventType override.
		/// </summary>
		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the return value. JNI frees it when
			// the native method returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getEventType' and count(parameter)=0]"
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.EventType EventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getEventType' and count(parameter)=0]"
			[Register ("getEventType", "()Lcom/prisatix/android/agent/EventType;", "GetGetEventTypeHandler")]
			get {
				const string __id = "getEventType.()Lcom/prisatix/android/agent/EventType;";
				// GetObject reuses the registered managed wrapper for the returned Java object if
				// one exists, or creates one. TransferLocalRef releases the local reference from
				// the call.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.EventType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the isEnabled() callback.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			// Created only once per cached value; later registrations return the same delegate.
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Lets Java's isEnabled() reach a managed override.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's answer as a JNI boolean.
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='isEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// Dispatches through the virtual Java method. The protected Enabled property reads
				// the raw field instead.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the isFinalized() callback.
		/// </summary>
		static Delegate cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			// Built on first request from the runtime's registration step.
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinalized);
			return cb_isFinalized;
		}

		/// <summary>
		/// Routes Java's isFinalized() to the managed property.
		/// </summary>
		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any override of IsFinalized decides the value Java receives.
			return __this.IsFinalized;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='isFinalized' and count(parameter)=0]"
		public virtual unsafe bool IsFinalized {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='isFinalized' and count(parameter)=0]"
			[Register ("isFinalized", "()Z", "GetIsFinalizedHandler")]
			get {
				const string __id = "isFinalized.()Z";
				// Virtual call. The raw flag is also reachable through MFinalized, which skips any
				// override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Getter callback cache for the lcSeqNum property pair.
		/// </summary>
		static Delegate cb_getLcSeqNum;
#pragma warning disable 0169
		static Delegate GetGetLcSeqNumHandler ()
		{
			// Same lazy pattern. Getter and setter each need their own delegate because their JNI
			// signatures differ.
			if (cb_getLcSeqNum == null)
				cb_getLcSeqNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLcSeqNum);
			return cb_getLcSeqNum;
		}

		/// <summary>
		/// Java-to-managed path for getLcSeqNum().
		/// </summary>
		static int n_GetLcSeqNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LcSeqNum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache, kept apart from the getter's.
		/// </summary>
		static Delegate cb_setLcSeqNum_I;
#pragma warning disable 0169
		static Delegate GetSetLcSeqNum_IHandler ()
		{
			// Uses the (IntPtr, IntPtr, int) -> void marshal shape, which matches
			// setLcSeqNum(int).
			if (cb_setLcSeqNum_I == null)
				cb_setLcSeqNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLcSeqNum_I);
			return cb_setLcSeqNum_I;
		}

		/// <summary>
		/// Called when Java invokes setLcSeqNum on a managed subclass. The int argument arrives
		/// unconverted.
		/// </summary>
		static void n_SetLcSeqNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed setter, so an override can intercept the value before it
			// reaches Java.
			__this.LcSeqNum = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getLcSeqNum' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setLcSeqNum' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int LcSeqNum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getLcSeqNum' and count(parameter)=0]"
			[Register ("getLcSeqNum", "()I", "GetGetLcSeqNumHandler")]
			get {
				const string __id = "getLcSeqNum.()I";
				// Virtual call of getLcSeqNum(), with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setLcSeqNum' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLcSeqNum", "(I)V", "GetSetLcSeqNum_IHandler")]
			set {
				const string __id = "setLcSeqNum.(I)V";
				// A single stack slot for the int argument. stackalloc avoids heap allocation on
				// this path.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the new value to Java's setLcSeqNum with virtual dispatch.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getName() callback.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			// Created once per cached value and reused across instances.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed path for getName().
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed string into a new Java string, returned as a local reference that
			// JNI releases after the call.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				// Converts the Java string result to a managed string and deletes the local
				// reference in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getOverrideEndTime() callback.
		/// </summary>
		static Delegate cb_getOverrideEndTime;
#pragma warning disable 0169
		static Delegate GetGetOverrideEndTimeHandler ()
		{
			// Lazily created, matching the other J-returning getters.
			if (cb_getOverrideEndTime == null)
				cb_getOverrideEndTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOverrideEndTime);
			return cb_getOverrideEndTime;
		}

		/// <summary>
		/// Lets Java's getOverrideEndTime() reach a managed override.
		/// </summary>
		static long n_GetOverrideEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OverrideEndTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getOverrideEndTime' and count(parameter)=0]"
		protected virtual unsafe long OverrideEndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getOverrideEndTime' and count(parameter)=0]"
			[Register ("getOverrideEndTime", "()J", "GetGetOverrideEndTimeHandler")]
			get {
				const string __id = "getOverrideEndTime.()J";
				// Virtual call. It is separate from EndTime, and each maps to its own Java method.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getParentTagId() callback.
		/// </summary>
		static Delegate cb_getParentTagId;
#pragma warning disable 0169
		static Delegate GetGetParentTagIdHandler ()
		{
			// Built on first request, then reused.
			if (cb_getParentTagId == null)
				cb_getParentTagId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentTagId);
			return cb_getParentTagId;
		}

		/// <summary>
		/// Routes the Java call to the managed ParentTagId getter.
		/// </summary>
		static long n_GetParentTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ParentTagId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getParentTagId' and count(parameter)=0]"
		public virtual unsafe long ParentTagId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getParentTagId' and count(parameter)=0]"
			[Register ("getParentTagId", "()J", "GetGetParentTagIdHandler")]
			get {
				const string __id = "getParentTagId.()J";
				// Read-only here. Writes go through SetParentTagId or the raw MParentTagId field.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getServerId() callback.
		/// </summary>
		static Delegate cb_getServerId;
#pragma warning disable 0169
		static Delegate GetGetServerIdHandler ()
		{
			// Created once, using the int-returning marshal shape.
			if (cb_getServerId == null)
				cb_getServerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetServerId);
			return cb_getServerId;
		}

		/// <summary>
		/// Java-to-managed path for getServerId().
		/// </summary>
		static int n_GetServerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ServerId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getServerId' and count(parameter)=0]"
		public virtual unsafe int ServerId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getServerId' and count(parameter)=0]"
			[Register ("getServerId", "()I", "GetGetServerIdHandler")]
			get {
				const string __id = "getServerId.()I";
				// Virtual int call with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getSession() callback.
		/// </summary>
		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			// Uses the object-returning marshal shape, since Session is a Java object.
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		/// <summary>
		/// Returns the managed Session's Java reference to the Java caller.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A fresh local reference is handed back, and JNI releases it after the call.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getSession' and count(parameter)=0]"
		public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/prisatix/android/agent/data/Session;";
				// Wraps the returned Java Session, reusing a registered wrapper when one exists,
				// and frees the local reference.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getSessionRunningTime() callback.
		/// </summary>
		static Delegate cb_getSessionRunningTime;
#pragma warning disable 0169
		static Delegate GetGetSessionRunningTimeHandler ()
		{
			// Lazily built like the other getters.
			if (cb_getSessionRunningTime == null)
				cb_getSessionRunningTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionRunningTime);
			return cb_getSessionRunningTime;
		}

		/// <summary>
		/// Java-to-managed path for getSessionRunningTime().
		/// </summary>
		static long n_GetSessionRunningTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionRunningTime;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getSessionRunningTime' and count(parameter)=0]"
		protected virtual unsafe long SessionRunningTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getSessionRunningTime' and count(parameter)=0]"
			[Register ("getSessionRunningTime", "()J", "GetGetSessionRunningTimeHandler")]
			get {
				const string __id = "getSessionRunningTime.()J";
				// Virtual long call. It is protected, so only subclasses read it from managed
				// code.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Getter callback cache for the startTime property pair.
		/// </summary>
		static Delegate cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			// Built lazily, separate from the setter's delegate.
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStartTime);
			return cb_getStartTime;
		}

		/// <summary>
		/// Java calls reach the managed StartTime getter through here.
		/// </summary>
		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for setStartTime(long).
		/// </summary>
		static Delegate cb_setStartTime_J;
#pragma warning disable 0169
		static Delegate GetSetStartTime_JHandler ()
		{
			// Uses the (IntPtr, IntPtr, long) -> void marshal shape to match the JNI signature
			// (J)V.
			if (cb_setStartTime_J == null)
				cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetStartTime_J);
			return cb_setStartTime_J;
		}

		/// <summary>
		/// Called when Java invokes setStartTime on a managed subclass.
		/// </summary>
		static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the managed setter so an override sees the value.
			__this.StartTime = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getStartTime' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setStartTime' and count(parameter)=1 and parameter[1][@type='long']]"
		public virtual unsafe long StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getStartTime' and count(parameter)=0]"
			[Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
			get {
				const string __id = "getStartTime.()J";
				// Virtual call. A Java override of getStartTime() takes effect, unlike the raw
				// MEventStartTime field.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setStartTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
			set {
				const string __id = "setStartTime.(J)V";
				// One long argument on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the value to Java's setStartTime with virtual dispatch.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getTagId() callback.
		/// </summary>
		static Delegate cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			// Created on first request.
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTagId);
			return cb_getTagId;
		}

		/// <summary>
		/// Java-to-managed path for getTagId().
		/// </summary>
		static long n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getTagId' and count(parameter)=0]"
		public virtual unsafe long TagId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getTagId' and count(parameter)=0]"
			[Register ("getTagId", "()J", "GetGetTagIdHandler")]
			get {
				const string __id = "getTagId.()J";
				// Virtual long call with no arguments.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the getType() callback.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			// Int-returning marshal shape, created once per cached value.
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// This static callback takes JNI parameters, so it does not clash with
		/// System.Object.GetType().
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's int to Java.
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getType' and count(parameter)=0]"
		protected virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Virtual int call. This protected int is separate from the public EventType
				// object.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument appendOptionalValue callback.
		/// </summary>
		static Delegate cb_appendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAppendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Uses the (IntPtr, IntPtr, obj, obj, obj) -> void shape, matching the three reference
			// parameters.
			if (cb_appendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_appendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AppendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_);
			return cb_appendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes appendOptionalValue on a managed subclass. All three arguments
		/// arrive as borrowed references.
		/// </summary>
		static void n_AppendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java StringBuilder without taking ownership. Appends made through the
			// wrapper go to the same Java buffer the caller holds.
			global::Java.Lang.StringBuilder p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java strings into managed strings. DoNotTransfer leaves the caller's
			// references untouched.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override with the converted arguments.
			__this.AppendOptionalValue (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='appendOptionalValue' and count(parameter)=3 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("appendOptionalValue", "(Ljava/lang/StringBuilder;Ljava/lang/String;Ljava/lang/String;)V", "GetAppendOptionalValue_Ljava_lang_StringBuilder_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void AppendOptionalValue (global::Java.Lang.StringBuilder p0, string p1, string p2)
		{
			const string __id = "appendOptionalValue.(Ljava/lang/StringBuilder;Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings become temporary Java references, and both are freed in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null builder is passed as a null Java reference. Otherwise the wrapper's
				// existing handle is used, with no copy.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Virtual call. Java appends into the same StringBuilder object p0 wraps, so
				// changes are visible through p0 afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both temporary strings even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// Keeps the StringBuilder wrapper alive until Java has finished using its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the createEventData() callback.
		/// </summary>
		static Delegate cb_createEventData;
#pragma warning disable 0169
		static Delegate GetCreateEventDataHandler ()
		{
			// Uses the object-returning marshal shape, since the result is a Java StringBuilder.
			if (cb_createEventData == null)
				cb_createEventData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateEventData);
			return cb_createEventData;
		}

		/// <summary>
		/// Java-to-managed path for createEventData().
		/// </summary>
		static IntPtr n_CreateEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to whatever builder the managed override produced.
			return JNIEnv.ToLocalJniHandle (__this.CreateEventData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='createEventData' and count(parameter)=0]"
		[Register ("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler")]
		public virtual unsafe global::Java.Lang.StringBuilder CreateEventData ()
		{
			const string __id = "createEventData.()Ljava/lang/StringBuilder;";
			// Wraps the Java StringBuilder that Java returned. TransferLocalRef gives the wrapper
			// the call's local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the disable() callback.
		/// </summary>
		static Delegate cb_disable;
#pragma warning disable 0169
		static Delegate GetDisableHandler ()
		{
			// No-argument void shape, created once per cached value.
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		/// <summary>
		/// Routes Java's disable() to a managed override.
		/// </summary>
		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disable ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler")]
		public virtual unsafe void Disable ()
		{
			const string __id = "disable.()V";
			// Virtual void call with no arguments. Any state change happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the nameMissing() callback.
		/// </summary>
		static Delegate cb_nameMissing;
#pragma warning disable 0169
		static Delegate GetNameMissingHandler ()
		{
			// Boolean-returning shape, created lazily.
			if (cb_nameMissing == null)
				cb_nameMissing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NameMissing);
			return cb_nameMissing;
		}

		/// <summary>
		/// Java-to-managed path for nameMissing().
		/// </summary>
		static bool n_NameMissing (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NameMissing ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='nameMissing' and count(parameter)=0]"
		[Register ("nameMissing", "()Z", "GetNameMissingHandler")]
		protected virtual unsafe bool NameMissing ()
		{
			const string __id = "nameMissing.()Z";
			// Virtual boolean call. It is protected, so only subclasses use it from managed code.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for the setName(String) callback.
		/// </summary>
		static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetName_Ljava_lang_String_Handler ()
		{
			// Uses the one-reference-argument void shape.
			if (cb_setName_Ljava_lang_String_ == null)
				cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
			return cb_setName_Ljava_lang_String_;
		}

		/// <summary>
		/// Called when Java invokes setName on a managed subclass.
		/// </summary>
		static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The caller keeps ownership of its
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetName (string p0)
		{
			const string __id = "setName.(Ljava/lang/String;)V";
			// The temporary Java string is released in finally once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual call with the single string argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setParentTagId(long) callback.
		/// </summary>
		static Delegate cb_setParentTagId_J;
#pragma warning disable 0169
		static Delegate GetSetParentTagId_JHandler ()
		{
			// Long-argument void shape, created once per cached value.
			if (cb_setParentTagId_J == null)
				cb_setParentTagId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentTagId_J);
			return cb_setParentTagId_J;
		}

		/// <summary>
		/// Routes Java's setParentTagId to the managed override.
		/// </summary>
		static void n_SetParentTagId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetParentTagId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='setParentTagId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setParentTagId", "(J)V", "GetSetParentTagId_JHandler")]
		protected virtual unsafe void SetParentTagId (long p0)
		{
			const string __id = "setParentTagId.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One long argument on the stack. No references are involved, so no cleanup is needed.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the no-argument updateEndTime() overload.
		/// </summary>
		static Delegate cb_updateEndTime;
#pragma warning disable 0169
		static Delegate GetUpdateEndTimeHandler ()
		{
			// No-argument void shape. The long overload has its own cache below.
			if (cb_updateEndTime == null)
				cb_updateEndTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateEndTime);
			return cb_updateEndTime;
		}

		/// <summary>
		/// Java-to-managed path for updateEndTime().
		/// </summary>
		static void n_UpdateEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateEndTime ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='updateEndTime' and count(parameter)=0]"
		[Register ("updateEndTime", "()V", "GetUpdateEndTimeHandler")]
		protected virtual unsafe void UpdateEndTime ()
		{
			const string __id = "updateEndTime.()V";
			// Virtual void call. The Java method decides how the end time is set.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A separate cache is needed because the (J)V overload registers under its own JNI
		/// signature.
		/// </summary>
		static Delegate cb_updateEndTime_J;
#pragma warning disable 0169
		static Delegate GetUpdateEndTime_JHandler ()
		{
			// Long-argument void shape for updateEndTime(long).
			if (cb_updateEndTime_J == null)
				cb_updateEndTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_UpdateEndTime_J);
			return cb_updateEndTime_J;
		}

		/// <summary>
		/// Called when Java invokes updateEndTime(long) on a managed subclass.
		/// </summary>
		static void n_UpdateEndTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Prisatix.Xamarin.Binding.Android.CustomSegment __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed long overload, not the no-argument one.
			__this.UpdateEndTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CustomSegment']/method[@name='updateEndTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("updateEndTime", "(J)V", "GetUpdateEndTime_JHandler")]
		protected virtual unsafe void UpdateEndTime (long p0)
		{
			const string __id = "updateEndTime.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passes the caller's long value to Java's updateEndTime(long) with virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One table per class. It holds the resolved Java class and caches method and field IDs
		/// keyed by the "name.signature" strings above. It is a static initializer, so it is ready
		/// before any member runs, and every key used in this class must match a real Java
		/// declaration.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CustomSegment", typeof (CustomSegment));
	}
}
