/*
 * Exposes a Java enum of connection kinds to C# by forwarding every member across JNI. All members
 * share one JniPeerMembers table, which finds Java fields and methods by name plus JNI type
 * signature. Each constant property reads its Java static field on every call and wraps the
 * returned reference in a managed peer. ProtocolValue calls an instance method on the wrapped
 * object, while ValueOf and Values call the enum's static lookup methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Metrics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/metrics/ConnectionType", DoNotGenerateAcw = true)]
	public sealed class ConnectionType : global::Java.Lang.Enum {
		/// <summary>
		/// Built once for the type. It binds this class to the Java class path, and every property
		/// and method below resolves its members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/metrics/ConnectionType", typeof (ConnectionType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='LAN']"
		[Register ("LAN")]
		public static Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType Lan {
			get {
				// The key is the Java field name, a dot, then the field's JNI type descriptor. It
				// must match the Java side exactly or the lookup fails.
				const string __id = "LAN.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, so no DeleteLocalRef
				// follows. Nothing is cached in managed code, so each read crosses JNI again.
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='MOBILE']"
		[Register ("MOBILE")]
		public static Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType Mobile {
			get {
				const string __id = "MOBILE.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public static Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType Offline {
			get {
				const string __id = "OFFLINE.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType Other {
			get {
				const string __id = "OTHER.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='WIFI']"
		[Register ("WIFI")]
		public static Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType Wifi {
			get {
				const string __id = "WIFI.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `new` hides the base class_ref so that code in this type gets this Java class's handle
		/// instead of the one for java.lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object dispatch code uses this table, which keeps member lookups
			// tied to this class rather than to Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this tells the runtime where this binding's class ends in the
			// hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java reference. Being internal, outside
		/// code cannot create new enum constants and can get them only from Java.
		/// </summary>
		internal ConnectionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/method[@name='getProtocolValue' and count(parameter)=0]"
		public unsafe string ProtocolValue {
			[Register ("getProtocolValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProtocolValue.()Ljava/lang/String;";
				try {
					// Virtual dispatch on this instance's Java object with no arguments, so each
					// constant may return its own string.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString turns the returned local reference into a managed string and takes
					// ownership of that reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/metrics/ConnectionType;", "")]
		public static unsafe Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/metrics/ConnectionType;";
			// Creates a Java string local reference that must outlive the call. The finally block
			// frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack, matching the single String parameter in the
				// signature, which avoids a heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf throws if the name matches no constant. Matching is by the
				// Java constant name, such as "WIFI", and is case-sensitive.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is not left in the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/metrics/ConnectionType;", "")]
		public static unsafe Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType[] Values ()
		{
			const string __id = "values.()[Lcom/prisatix/android/agent/metrics/ConnectionType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed array and wraps each element as a
			// ConnectionType. Its result is a plain Array, which is why the cast is needed.
			return (Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType));
		}

	}
}
