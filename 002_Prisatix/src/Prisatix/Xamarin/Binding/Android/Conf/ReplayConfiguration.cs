/*
 * Binds a Java replay configuration class and its nested builder for calls from managed code
 * through JNI. Each member calls one Java method looked up by name and signature in a static
 * per-type JniPeerMembers table. The configuration exposes a boolean capture flag and an int
 * retention value, both read from Java on every access. The builder sets them with WithCapture and
 * WithRetentionTimeInMinutes and produces a configuration with Build. Builders come from the
 * static InvokeBuilder, from NewBuilder on an existing configuration, or from the two
 * constructors, and their virtual members carry native callbacks so managed subclasses can
 * override them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	/// <summary>
	/// <para>Represents the Configuration for the Replay.</para>
	/// </summary>
	/// <java-name>
	/// com/prisatix/android/agent/conf/ReplayConfiguration
	/// </java-name>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ReplayConfiguration", DoNotGenerateAcw=true)]
	public sealed class ReplayConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the replay configuration class, read from _members on every access.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's static peer table, so method IDs are looked
		/// up once per type and shared by all instances.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base runtime treats as declaring the bound methods; it comes from
		/// _members so it always matches the peer table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, also read from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object the runtime already references, with transfer deciding ownership of
		/// that reference. It is the only constructor and it is internal, so instances come from
		/// Build or from Java.
		/// </summary>
		internal ReplayConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls isCaptureOn on each read; ()Z in the signature means no arguments and a boolean
		/// result.
		/// </summary>
		public unsafe bool IsCaptureOn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='isCaptureOn' and count(parameter)=0]"
			[Register ("isCaptureOn", "()Z", "")]
			get {
				const string __id = "isCaptureOn.()Z";
				// Virtual dispatch is used directly because the class is sealed and cannot have a
				// managed override.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Calls getRetentionTimeInMinutes on each read and returns the int as Java gives it, with
		/// no conversion in managed code.
		/// </summary>
		public unsafe int RetentionTimeInMinutes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='getRetentionTimeInMinutes' and count(parameter)=0]"
			[Register ("getRetentionTimeInMinutes", "()I", "")]
			get {
				const string __id = "getRetentionTimeInMinutes.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder InvokeBuilder ()
		{
			// The Java static factory takes no arguments and returns the nested $Builder class.
			const string __id = "builder.()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
			try {
				// Static call with no instance. The result is a local reference that GetObject
				// adopts on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetObject release the local reference. A null handle gives
				// null, and an already wrapped Java object gives its existing wrapper.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "")]
		public unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder NewBuilder ()
		{
			// Obtains a builder from this configuration's Java object through newBuilder, rather
			// than constructing one in managed code.
			const string __id = "newBuilder.()Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
			try {
				// Always virtual, which is sufficient for a sealed wrapper; the reference is
				// adopted as in InvokeBuilder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Peer table shared by all ReplayConfiguration instances. Its JNI name must match the Java
		/// class, or every lookup above fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ReplayConfiguration", typeof (ReplayConfiguration));
		/// <summary>
		/// <para>Represents the Builder for creating ReplayConfigurations.</para>
		/// </summary>
		/// <java-name>
		/// com/prisatix/android/agent/conf/ReplayConfiguration$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ReplayConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the nested $Builder class, taken from Builder's own _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns Builder's peer table, which hides the outer class's, so Builder calls
			/// resolve against the $Builder Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Builder can be subclassed, so this handle marks the Java class whose methods calls
			/// on a subclass are directed to.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type compared with an instance's runtime type to decide whether it is
			/// exactly Builder or a subclass.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_context", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="native_state", Justification="Required for Android linker.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1801:ReviewUnusedParameters", MessageId="lp", Justification="Required for Android linker.")]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder. It is protected so subclasses activated from Java
			/// can chain to it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/constructor[@name='ReplayConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set handle means Java created the peer first and is attaching this object, so
				// no second Java object is made.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the Java object for the actual runtime type, which may be a managed
				// subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new object and takes ownership of its local reference before
				// construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor to complete the object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Creates a Java builder from an existing ReplayConfiguration through the one-argument
			/// Java constructor.
			/// </summary>
			[Register (".ctor", "(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)V", "")]
			public unsafe Builder (global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java has already supplied the peer, as in the parameterless
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/prisatix/android/agent/conf/ReplayConfiguration;)V";
				try {
					// A single stack-allocated argument slot, valid until both creation calls have
					// returned.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null configuration goes to Java as null; no managed check rejects it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The argument array is given to both steps, so the Java constructor taking a
					// configuration is the one chosen.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps p0 alive through the JNI calls, so its handle is not released while
					// Java uses it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached build callback delegate, created once and then reused.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Build's Register attribute, used when a Java callable wrapper of
			/// a managed subclass needs the native callback for build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this for build. The caller keeps ownership of native__this, hence
			/// DoNotTransfer.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual Build, so an override takes effect, and hands Java a new local
				// reference, or a Java null for a null result.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/prisatix/android/agent/conf/ReplayConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration Build ()
			{
				// The Java builder creates the configuration; no builder values are kept on the
				// managed side.
				const string __id = "build.()Lcom/prisatix/android/agent/conf/ReplayConfiguration;";
				try {
					// An exact Builder is called virtually. For a managed subclass the call goes
					// non-virtually to this Java class, so base calls from an override reach Java
					// rather than re-entering n_Build.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withCapture callback.
			/// </summary>
			static Delegate cb_withCapture_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for WithCapture. Its marshal type takes the environment, the this pointer
			/// and a boolean, and returns an object handle.
			/// </summary>
			static Delegate GetWithCapture_ZHandler ()
			{
				if (cb_withCapture_Z == null)
					cb_withCapture_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WithCapture_Z);
				return cb_withCapture_Z;
			}

			/// <summary>
			/// Borrows the calling Java builder, passes the flag to the virtual managed
			/// WithCapture, and returns its result as a local reference.
			/// </summary>
			static IntPtr n_WithCapture_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithCapture (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withCapture' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withCapture", "(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithCapture_ZHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder WithCapture (bool p0)
			{
				// (Z) marks a single boolean argument; the Builder result allows chaining.
				const string __id = "withCapture.(Z)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is sent to Java as a JNI boolean value.
					__args [0] = new JniArgumentValue (p0);
					// If Java returns the same builder, the existing wrapper comes back from
					// GetObject; otherwise a new wrapper is made, so chains should use the
					// returned value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withRetentionTimeInMinutes callback.
			/// </summary>
			static Delegate cb_withRetentionTimeInMinutes_I;
#pragma warning disable 0169
			static Delegate GetWithRetentionTimeInMinutes_IHandler ()
			{
				if (cb_withRetentionTimeInMinutes_I == null)
					cb_withRetentionTimeInMinutes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithRetentionTimeInMinutes_I);
				return cb_withRetentionTimeInMinutes_I;
			}

			/// <summary>
			/// Java-side entry for withRetentionTimeInMinutes, forwarding the int unchanged to the
			/// managed virtual method.
			/// </summary>
			static IntPtr n_WithRetentionTimeInMinutes_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithRetentionTimeInMinutes (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='ReplayConfiguration.Builder']/method[@name='withRetentionTimeInMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withRetentionTimeInMinutes", "(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;", "GetWithRetentionTimeInMinutes_IHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder WithRetentionTimeInMinutes (int p0)
			{
				const string __id = "withRetentionTimeInMinutes.(I)Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The retention value is passed as a plain int. No range check is made here,
					// so zero or negative values reach Java as given.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own peer table, keyed by the $Builder JNI name and separate from the outer
			/// class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/ReplayConfiguration$Builder", typeof (Builder));
		}

	}
}
