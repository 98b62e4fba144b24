/*
 * Exposes a Java rage-tap segment class and its nested Builder to .NET by forwarding every
 * property read and builder call through JNI to the Java object behind each managed wrapper. Every
 * Java method is bound by the same three pieces: a static delegate created on first use, a static
 * n_ callback that Java invokes to reach a managed override, and a public virtual member that
 * calls the Java method by its JNI name and descriptor. Both types look up their Java class and
 * method IDs through one static JniPeerMembers instance each. A segment is read through its four
 * getters, while a Builder is configured by chained With... calls and then turned into a segment
 * by Build.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Events.Ragetap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/events/ragetap/RageTapSegment", DoNotGenerateAcw=true)]
	public class RageTapSegment : global::Prisatix.Xamarin.Binding.Android.CustomSegment
	{
		/// <summary>
		/// Shared lookup cache for the Java class; every member below resolves its method IDs
		/// through it by the string keys in each __id, so the class name here must match the Java
		/// class exactly or lookups fail at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/ragetap/RageTapSegment", typeof (RageTapSegment));

		/// <summary>
		/// Hides the base class's class_ref so code in this assembly gets the handle of this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's cache instead of the base's makes the base class's own JNI calls
		/// resolve against this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime base class compares this handle and the ThresholdType below against the
		/// object's actual class to choose between virtual and non-virtual dispatch.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override unsafe global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Paired with ThresholdClass; both must describe this same class for that check to work.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override unsafe global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer says
		/// whether this wrapper takes over the reference or leaves it with the caller, and
		/// GetObject uses this path when Java hands back a segment.
		/// </summary>
		protected RageTapSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Held in a static field so the delegate is created once and stays reachable for as long
		/// as Java may call it.
		/// </summary>
		static Delegate? cb_getActivityName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ActivityName; the runtime asks for this callback when
		/// a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetActivityNameHandler ()
		{
			if (cb_getActivityName == null)
				cb_getActivityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivityName);
			return cb_getActivityName;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed peer for native__this without taking ownership
		/// of the reference, reads ActivityName (possibly an override), and returns a new Java
		/// string as a local reference.
		/// </summary>
		static IntPtr n_GetActivityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString produces the local reference that JNI hands back to the Java caller, so it
			// is not deleted here.
			return JNIEnv.NewString (__this.ActivityName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a JNI call; no value is cached on the managed side, so repeated reads
		/// always reflect the Java object.
		/// </summary>
		public virtual unsafe string ActivityName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment']/method[@name='getActivityName' and count(parameter)=0]"
			[Register ("getActivityName", "()Ljava/lang/String;", "GetGetActivityNameHandler")]
			get {
				// The key is the method name plus its JNI descriptor; ()Ljava/lang/String; means
				// no arguments and a String result, and a mismatch breaks the method lookup.
				const string __id = "getActivityName.()Ljava/lang/String;";
				// The call returns a local reference; TransferLocalRef lets GetString convert it
				// and release it, so reads do not accumulate local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getActivityName, for the long-valued getter.
		/// </summary>
		static Delegate? cb_getFirstTapDown;
#pragma warning disable 0169
		/// <summary>
		/// Registered for FirstTapDown through its Register attribute.
		/// </summary>
		static Delegate GetGetFirstTapDownHandler ()
		{
			if (cb_getFirstTapDown == null)
				cb_getFirstTapDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFirstTapDown);
			return cb_getFirstTapDown;
		}

		/// <summary>
		/// A primitive long goes back to Java as is, so unlike n_GetActivityName there is no handle
		/// to create.
		/// </summary>
		static long n_GetFirstTapDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstTapDown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through JNI on every access, like the other getters.
		/// </summary>
		public virtual unsafe long FirstTapDown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment']/method[@name='getFirstTapDown' and count(parameter)=0]"
			[Register ("getFirstTapDown", "()J", "GetGetFirstTapDownHandler")]
			get {
				// J in the descriptor is the JNI code for a Java long, matching the C# long
				// result.
				const string __id = "getFirstTapDown.()J";
				// Int64 results need no reference handling, so there is no try/finally here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same caching pattern, for the LastTapUp getter.
		/// </summary>
		static Delegate? cb_getLastTapUp;
#pragma warning disable 0169
		/// <summary>
		/// Registered for LastTapUp through its Register attribute.
		/// </summary>
		static Delegate GetGetLastTapUpHandler ()
		{
			if (cb_getLastTapUp == null)
				cb_getLastTapUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLastTapUp);
			return cb_getLastTapUp;
		}

		/// <summary>
		/// Returns the override's long straight to Java.
		/// </summary>
		static long n_GetLastTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastTapUp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through JNI on every access, like FirstTapDown.
		/// </summary>
		public virtual unsafe long LastTapUp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment']/method[@name='getLastTapUp' and count(parameter)=0]"
			[Register ("getLastTapUp", "()J", "GetGetLastTapUpHandler")]
			get {
				// Same ()J descriptor form as getFirstTapDown; only the method name differs.
				const string __id = "getLastTapUp.()J";
				// Plain long result, so no reference is released.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Same caching pattern, for the int-valued NumOfTaps getter.
		/// </summary>
		static Delegate? cb_getNumOfTaps;
#pragma warning disable 0169
		/// <summary>
		/// Registered for NumOfTaps through its Register attribute.
		/// </summary>
		static Delegate GetGetNumOfTapsHandler ()
		{
			if (cb_getNumOfTaps == null)
				cb_getNumOfTaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumOfTaps);
			return cb_getNumOfTaps;
		}

		/// <summary>
		/// Returns the override's int straight to Java.
		/// </summary>
		static int n_GetNumOfTaps (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumOfTaps;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through JNI on every access, like the other getters.
		/// </summary>
		public virtual unsafe int NumOfTaps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment']/method[@name='getNumOfTaps' and count(parameter)=0]"
			[Register ("getNumOfTaps", "()I", "GetGetNumOfTapsHandler")]
			get {
				const string __id = "getNumOfTaps.()I";
				// Plain int result, so no reference is released.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/events/ragetap/RageTapSegment$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object
		{
			/// <summary>
			/// Separate cache for the nested class; the $ in the name is the JNI form of a Java
			/// nested class, and its method IDs are looked up here, not in the outer cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/events/ragetap/RageTapSegment$Builder", typeof (Builder));

			/// <summary>
			/// Hides the inherited class_ref, as in the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class's JNI calls at the Builder's Java class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used with ThresholdType for the same virtual-or-not dispatch check as in the outer
			/// class.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override unsafe global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Must describe the same class as ThresholdClass.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override unsafe global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Builder reference returned from Java; the With... methods reach it through
			/// GetObject.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/constructor[@name='RageTapSegment.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the Java object exists first and only the managed
				// peer is being built for it; creating another object here would replace that
				// binding.
				if (Handle != IntPtr.Zero)
					return;

				// ()V is the JNI descriptor of the no-argument constructor.
				const string __id = "()V";
				// For a subclass type StartCreateInstance may only allocate the Java object and
				// leave running the constructor to FinishCreateInstance, which is why the runtime
				// type is passed.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binding the handle before FinishCreateInstance lets Java callbacks made while
				// the constructor runs find this managed peer.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Same caching pattern as the segment getters, for build.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Registered for Build through its Register attribute.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides Build; the resulting segment goes
			/// back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces the reference Java receives; a null segment becomes a
				// null handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/prisatix/android/agent/events/ragetap/RageTapSegment;", "GetBuildHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment Build ()
			{
				// The descriptor's return type names the outer segment class, so the result is
				// wrapped as a RageTapSegment.
				const string __id = "build.()Lcom/prisatix/android/agent/events/ragetap/RageTapSegment;";
				// TransferLocalRef gives the returned local reference to the wrapper, so nothing
				// is left to release here.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withActivityName.
			/// </summary>
			static Delegate? cb_withActivityName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithActivityName through its Register attribute.
			/// </summary>
			static Delegate GetWithActivityName_Ljava_lang_String_Handler ()
			{
				if (cb_withActivityName_Ljava_lang_String_ == null)
					cb_withActivityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithActivityName_Ljava_lang_String_);
				return cb_withActivityName_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this with a Java string, which is converted before the managed override
			/// runs.
			/// </summary>
			static IntPtr n_WithActivityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the string reference with the Java caller, so it is
				// converted but not deleted.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Builder the override returns goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithActivityName (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withActivityName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withActivityName", "(Ljava/lang/String;)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithActivityName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithActivityName (string? p0)
			{
				// NewString creates a local reference owned by this method; the finally block
				// frees it whether the call returns or throws.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					// The one-argument block lives on the stack and is valid only until this
					// method returns, which covers the synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "withActivityName.(Ljava/lang/String;)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The Builder Java returns, possibly the same Java object, is wrapped for
					// chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs after the result is wrapped, so the argument string is released once it
					// is no longer needed.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same caching pattern, for withFirstTapDown.
			/// </summary>
			static Delegate? cb_withFirstTapDown_J;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithFirstTapDown through its Register attribute.
			/// </summary>
			static Delegate GetWithFirstTapDown_JHandler ()
			{
				if (cb_withFirstTapDown_J == null)
					cb_withFirstTapDown_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_WithFirstTapDown_J);
				return cb_withFirstTapDown_J;
			}

			/// <summary>
			/// The long arrives by value, so only the peer has to be looked up.
			/// </summary>
			static IntPtr n_WithFirstTapDown_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithFirstTapDown (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withFirstTapDown' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withFirstTapDown", "(J)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithFirstTapDown_JHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithFirstTapDown (long p0)
			{
				// (J) is one Java long argument; the part after the parenthesis is the Builder
				// return type.
				const string __id = "withFirstTapDown.(J)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
				// A primitive argument needs no try/finally, unlike the string argument of
				// WithActivityName.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withLastTapUp.
			/// </summary>
			static Delegate? cb_withLastTapUp_J;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithLastTapUp through its Register attribute.
			/// </summary>
			static Delegate GetWithLastTapUp_JHandler ()
			{
				if (cb_withLastTapUp_J == null)
					cb_withLastTapUp_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_WithLastTapUp_J);
				return cb_withLastTapUp_J;
			}

			/// <summary>
			/// Same shape as n_WithFirstTapDown, for the last-tap-up value.
			/// </summary>
			static IntPtr n_WithLastTapUp_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithLastTapUp (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withLastTapUp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withLastTapUp", "(J)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithLastTapUp_JHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithLastTapUp (long p0)
			{
				// Same (J) argument form as withFirstTapDown.
				const string __id = "withLastTapUp.(J)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is passed by value, with nothing to release afterwards.
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withNumOfTaps.
			/// </summary>
			static Delegate? cb_withNumOfTaps_I;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithNumOfTaps through its Register attribute.
			/// </summary>
			static Delegate GetWithNumOfTaps_IHandler ()
			{
				if (cb_withNumOfTaps_I == null)
					cb_withNumOfTaps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithNumOfTaps_I);
				return cb_withNumOfTaps_I;
			}

			/// <summary>
			/// The int arrives by value; only the peer has to be looked up.
			/// </summary>
			static IntPtr n_WithNumOfTaps_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithNumOfTaps (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withNumOfTaps' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withNumOfTaps", "(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithNumOfTaps_IHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithNumOfTaps (int p0)
			{
				// (I) is one Java int argument.
				const string __id = "withNumOfTaps.(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, with nothing to release afterwards.
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withSequenceNumber.
			/// </summary>
			static Delegate? cb_withSequenceNumber_I;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithSequenceNumber through its Register attribute.
			/// </summary>
			static Delegate GetWithSequenceNumber_IHandler ()
			{
				if (cb_withSequenceNumber_I == null)
					cb_withSequenceNumber_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithSequenceNumber_I);
				return cb_withSequenceNumber_I;
			}

			/// <summary>
			/// The int arrives by value; only the peer has to be looked up.
			/// </summary>
			static IntPtr n_WithSequenceNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSequenceNumber (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withSequenceNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withSequenceNumber", "(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithSequenceNumber_IHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithSequenceNumber (int p0)
			{
				// Same (I) argument form as withNumOfTaps.
				const string __id = "withSequenceNumber.(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, with nothing to release afterwards.
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withServerId.
			/// </summary>
			static Delegate? cb_withServerId_I;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithServerId through its Register attribute.
			/// </summary>
			static Delegate GetWithServerId_IHandler ()
			{
				if (cb_withServerId_I == null)
					cb_withServerId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithServerId_I);
				return cb_withServerId_I;
			}

			/// <summary>
			/// The int arrives by value; only the peer has to be looked up.
			/// </summary>
			static IntPtr n_WithServerId_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithServerId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withServerId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withServerId", "(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithServerId_IHandler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithServerId (int p0)
			{
				// Same (I) argument form as the other int setters.
				const string __id = "withServerId.(I)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, with nothing to release afterwards.
				__args [0] = new JniArgumentValue (p0);
				// The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same caching pattern, for withSession.
			/// </summary>
			static Delegate? cb_withSession_Lcom_prisatix_android_agent_data_Session_;
#pragma warning disable 0169
			/// <summary>
			/// Registered for WithSession through its Register attribute.
			/// </summary>
			static Delegate GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler ()
			{
				if (cb_withSession_Lcom_prisatix_android_agent_data_Session_ == null)
					cb_withSession_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithSession_Lcom_prisatix_android_agent_data_Session_);
				return cb_withSession_Lcom_prisatix_android_agent_data_Session_;
			}

			/// <summary>
			/// Java calls this with a Session reference, which is wrapped before the managed
			/// override runs.
			/// </summary>
			static IntPtr n_WithSession_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject maps the Java Session to a managed wrapper, leaving the reference with
				// the caller.
				var p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned Builder goes back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WithSession (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.events.ragetap']/class[@name='RageTapSegment.Builder']/method[@name='withSession' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
			[Register ("withSession", "(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;", "GetWithSession_Lcom_prisatix_android_agent_data_Session_Handler")]
			public virtual unsafe global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder? WithSession (global::Prisatix.Xamarin.Binding.Android.Data.Session? p0)
			{
				// There is no local reference to free here, since the argument is the Session
				// wrapper's own handle; the finally block only keeps that wrapper alive.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null session is passed to Java as a null reference rather than throwing.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
					const string __id = "withSession.(Lcom/prisatix/android/agent/data/Session;)Lcom/prisatix/android/agent/events/ragetap/RageTapSegment$Builder;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference is handed to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Events.Ragetap.RageTapSegment.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Session wrapper reachable until the JNI call has returned, so its
					// handle cannot be released by collection while Java is using it.
					GC.KeepAlive (p0);
				}
			}
		}
	}
}
