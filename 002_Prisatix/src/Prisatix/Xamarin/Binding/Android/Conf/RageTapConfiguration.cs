/*
 * Binds a Java rage-tap configuration class and its nested builder so managed code can call them
 * through JNI. Each member forwards to one Java method, found by name and JNI signature in a
 * static JniPeerMembers table kept per type; ints come back directly and objects come back
 * wrapped. A caller gets a Builder from the static InvokeBuilder, from NewBuilder on an existing
 * configuration, or from a Builder constructor. It then chains the With* setters, calls Build and
 * reads the four int properties of the result. Builder members are virtual and paired with native
 * callbacks, so a managed subclass can override them and still be reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	/// <summary>
	/// <para>Represents the Configuration for Rage Taps.</para>
	/// </summary>
	/// <java-name>
	/// com/prisatix/android/agent/conf/RageTapConfiguration
	/// </java-name>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/RageTapConfiguration", DoNotGenerateAcw=true)]
	public sealed class RageTapConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java type, read from the shared _members table on each access
		/// rather than stored in a field of its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static peer table that every member here uses,
		/// so method IDs are resolved and cached once per type rather than once per instance.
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
		/// Java class handle the base runtime treats as the declaring class of the bound methods;
		/// it comes from _members so both always name the same Java class.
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
		/// Managed counterpart of ThresholdClass, taken from _members.ManagedPeerType so the two
		/// overrides cannot drift apart.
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
		/// Wraps an existing Java object whose reference the runtime already holds, and transfer
		/// says whether this wrapper takes over that reference. This is the only constructor and it
		/// is internal, so managed code obtains configurations from Build or from Java, never by
		/// creating a Java object here.
		/// </summary>
		internal RageTapConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls getDispersionRadius on the Java object on every read; no value is kept on the
		/// managed side.
		/// </summary>
		public unsafe int DispersionRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='getDispersionRadius' and count(parameter)=0]"
			[Register ("getDispersionRadius", "()I", "")]
			get {
				const string __id = "getDispersionRadius.()I";
				// Abstract-style invocation always dispatches virtually on the Java object. That
				// is enough here because the class is sealed, so there is no managed override that
				// a virtual call could bypass or loop back into.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Calls getMinimumNumberOfTaps on each read, with the same int getter pattern as
		/// DispersionRadius.
		/// </summary>
		public unsafe int MinimumNumberOfTaps {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='getMinimumNumberOfTaps' and count(parameter)=0]"
			[Register ("getMinimumNumberOfTaps", "()I", "")]
			get {
				const string __id = "getMinimumNumberOfTaps.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Returns the int exactly as getTapDuration gives it; managed code applies no conversion
		/// or unit change.
		/// </summary>
		public unsafe int TapDuration {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='getTapDuration' and count(parameter)=0]"
			[Register ("getTapDuration", "()I", "")]
			get {
				const string __id = "getTapDuration.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public unsafe int TimespanDifference {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='getTimespanDifference' and count(parameter)=0]"
			[Register ("getTimespanDifference", "()I", "")]
			get {
				const string __id = "getTimespanDifference.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='builder' and count(parameter)=0]"
		[Register ("builder", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder InvokeBuilder ()
		{
			// The signature gives the Java static factory builder no arguments, and its
			// L...$Builder; part names the nested Java class the result belongs to.
			const string __id = "builder.()Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
			try {
				// Static call, so no instance is passed. The returned JniObjectReference is a
				// local reference that must be handed on, which the next line does.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject adopts the local reference through TransferLocalRef, so it is released
				// here and does not leak. A null handle gives null, and a Java object that already
				// has a wrapper gives that existing wrapper.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "")]
		public unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder NewBuilder ()
		{
			// Asks this configuration's Java object for a builder through newBuilder, so the
			// builder is produced on the Java side rather than by a managed constructor.
			const string __id = "newBuilder.()Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
			try {
				// Virtual dispatch on the Java object behind this sealed wrapper; the returned
				// reference is adopted below as in InvokeBuilder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// One peer table for this type, keyed by the JNI class name and the managed type. All
		/// instances share it and every property and method above resolves through it, so the name
		/// must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/RageTapConfiguration", typeof (RageTapConfiguration));
		/// <summary>
		/// <para>Represents the Builder for creating RageTapConfigurations.</para>
		/// </summary>
		/// <java-name>
		/// com/prisatix/android/agent/conf/RageTapConfiguration$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/RageTapConfiguration$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own JNI class handle. It comes from the nested type's _members, because
			/// the $Builder Java class is a class separate from the outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns Builder's peer table. The nested _members hides the outer one, so every
			/// Builder call resolves against the $Builder Java class.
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
			/// Because Builder is not sealed, this handle matters: calls on a managed subclass are
			/// directed at the methods this Java class declares.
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
			/// Lets the runtime tell an exact Builder from a managed subclass by comparing the
			/// instance's runtime type with this one.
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
			/// Used by the runtime to wrap an existing Java builder. It is protected so that
			/// managed subclasses can chain to it when they are activated from Java.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/constructor[@name='RageTapConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java peer was created first and this managed object
				// is being attached to it. Creating another Java object here would leave two peers
				// for one wrapper.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the Java object for the runtime type, which may be a managed subclass,
				// before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds this wrapper to the new Java object and takes ownership of the local
				// reference. This must come before FinishCreateInstance, which needs the handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction through the no-argument Java constructor named by the ()V
				// id.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Builds a Java builder from an existing configuration by calling the Java constructor
			/// that takes one RageTapConfiguration.
			/// </summary>
			[Register (".ctor", "(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V", "")]
			public unsafe Builder (global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the parameterless constructor, for instances that Java
				// activates.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "(Lcom/prisatix/android/agent/conf/RageTapConfiguration;)V";
				try {
					// One stack slot for the single argument, which avoids a heap array. The slot
					// lives until the method returns, after both JNI calls have finished.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null configuration is sent as a Java null rather than rejected here;
					// otherwise the wrapper's handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The same argument array goes to both creation steps, so the matching Java
					// constructor receives the configuration.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps p0 reachable until the JNI calls are done. Without this, the wrapper
					// could be collected mid-call and its handle released while Java still reads
					// it.
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed build callback, created on first request and
			/// reused afterwards.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in Build's Register attribute. The runtime calls it to obtain the
			/// native callback when a Java callable wrapper for a managed subclass routes build
			/// back to managed code.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry from Java for build. The Java caller owns native__this, so it is wrapped with
			/// DoNotTransfer and not released here.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Build, so a subclass override runs, and returns a new local
				// reference for Java to own. A null result is sent as a Java null.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/prisatix/android/agent/conf/RageTapConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration Build ()
			{
				// The configuration is assembled on the Java side; this wrapper holds none of the
				// builder's values.
				const string __id = "build.()Lcom/prisatix/android/agent/conf/RageTapConfiguration;";
				try {
					// If the instance is exactly Builder, the call is virtual. For a managed
					// subclass it is made non-virtually on this Java class, so an override that
					// calls base reaches the Java code instead of looping back through n_Build.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Adopts the returned reference; a Java null becomes a managed null.
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withDispersionRadius callback, filled lazily by the handler
			/// below.
			/// </summary>
			static Delegate cb_withDispersionRadius_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for WithDispersionRadius. The marshal type takes the environment, the this
			/// pointer and an int, and returns an object handle.
			/// </summary>
			static Delegate GetWithDispersionRadius_IHandler ()
			{
				if (cb_withDispersionRadius_I == null)
					cb_withDispersionRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithDispersionRadius_I);
				return cb_withDispersionRadius_I;
			}

			/// <summary>
			/// Wraps the calling Java builder without taking ownership, passes the int on unchanged
			/// to the virtual managed method, and returns the result as a local reference.
			/// </summary>
			static IntPtr n_WithDispersionRadius_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithDispersionRadius (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/method[@name='withDispersionRadius' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withDispersionRadius", "(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "GetWithDispersionRadius_IHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder WithDispersionRadius (int p0)
			{
				// (I) marks one int argument. The Builder result lets setters be chained.
				const string __id = "withDispersionRadius.(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed by value with no range check in managed code, so any
					// limits are enforced only by the Java method.
					__args [0] = new JniArgumentValue (p0);
					// If Java returns the same builder, GetObject below yields this existing
					// wrapper; otherwise a new wrapper is made. Chains should therefore continue
					// from the returned value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withMinimumNumberOfTaps callback, using the same lazy
			/// pattern as cb_build.
			/// </summary>
			static Delegate cb_withMinimumNumberOfTaps_I;
#pragma warning disable 0169
			static Delegate GetWithMinimumNumberOfTaps_IHandler ()
			{
				if (cb_withMinimumNumberOfTaps_I == null)
					cb_withMinimumNumberOfTaps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithMinimumNumberOfTaps_I);
				return cb_withMinimumNumberOfTaps_I;
			}

			/// <summary>
			/// Forwards a Java call of withMinimumNumberOfTaps to the managed virtual method, so a
			/// subclass override takes effect.
			/// </summary>
			static IntPtr n_WithMinimumNumberOfTaps_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithMinimumNumberOfTaps (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/method[@name='withMinimumNumberOfTaps' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withMinimumNumberOfTaps", "(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "GetWithMinimumNumberOfTaps_IHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder WithMinimumNumberOfTaps (int p0)
			{
				const string __id = "withMinimumNumberOfTaps.(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The tap count is sent as one int; zero or negative values pass through here
					// unchecked.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withTapDuration callback, created on first request.
			/// </summary>
			static Delegate cb_withTapDuration_I;
#pragma warning disable 0169
			static Delegate GetWithTapDuration_IHandler ()
			{
				if (cb_withTapDuration_I == null)
					cb_withTapDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithTapDuration_I);
				return cb_withTapDuration_I;
			}

			/// <summary>
			/// Java-side entry for withTapDuration. It borrows the caller's reference and returns
			/// the managed result as a new local reference.
			/// </summary>
			static IntPtr n_WithTapDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithTapDuration (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/method[@name='withTapDuration' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withTapDuration", "(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "GetWithTapDuration_IHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder WithTapDuration (int p0)
			{
				const string __id = "withTapDuration.(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The duration goes to Java as a plain int, and no unit conversion happens
					// here.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the withTimespanDifference callback.
			/// </summary>
			static Delegate cb_withTimespanDifference_I;
#pragma warning disable 0169
			static Delegate GetWithTimespanDifference_IHandler ()
			{
				if (cb_withTimespanDifference_I == null)
					cb_withTimespanDifference_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_WithTimespanDifference_I);
				return cb_withTimespanDifference_I;
			}

			/// <summary>
			/// Java-side entry for withTimespanDifference, following the same borrow, forward and
			/// return pattern as the other setters.
			/// </summary>
			static IntPtr n_WithTimespanDifference_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithTimespanDifference (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='RageTapConfiguration.Builder']/method[@name='withTimespanDifference' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withTimespanDifference", "(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;", "GetWithTimespanDifference_IHandler")]
			public virtual unsafe global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder WithTimespanDifference (int p0)
			{
				const string __id = "withTimespanDifference.(I)Lcom/prisatix/android/agent/conf/RageTapConfiguration$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed unchanged; the Java method decides what values it accepts.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Builder's own peer table, separate from the outer class's and keyed by the $Builder
			/// JNI name. All Builder members resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/RageTapConfiguration$Builder", typeof (Builder));
		}

	}
}
