/*
 * Binds a Java enum class to a sealed managed peer whose five static properties each return one
 * Java constant. ProtocolValue calls an instance getter on whichever constant it is read from.
 * ValueOf maps a name to a constant, and Values returns them all. Every member resolves its Java
 * field or method through the single static _members table, which is keyed by the Java class name
 * and created once when the type is first used.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']"
	[global::Android.Runtime.Register("com/prisatix/android/agent/crash/PlatformType", DoNotGenerateAcw=true)]
	public sealed partial class PlatformType : global::Java.Lang.Enum {


		/// <summary>
		/// JNI class handle owned by _members; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back the static table makes calls inherited from Java.Lang.Object resolve
		/// against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/field[@name='CUSTOM']"
		[Register ("CUSTOM")]
		public static global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType Custom {
			get {
				// GetObject takes ownership of the field's local reference through
				// TransferLocalRef, releases it, and returns a peer for the Java constant. Every
				// read goes back through JNI.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/prisatix/android/agent/crash/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/field[@name='DART']"
		[Register ("DART")]
		public static global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType Dart {
			get {
				// Same read pattern as Custom. The lookup key joins the field name and its JNI
				// type signature with a dot, so a mismatched signature makes the field lookup fail
				// at run time.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.StaticFields.GetObjectValue ("DART.Lcom/prisatix/android/agent/crash/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/field[@name='JAVA']"
		[Register ("JAVA")]
		public static global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType Java {
			get {
				// The global:: prefixes matter here, because inside this class a property named
				// Java would otherwise hide the Java namespace in simple name lookup.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.StaticFields.GetObjectValue ("JAVA.Lcom/prisatix/android/agent/crash/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/field[@name='JAVA_SCRIPT']"
		[Register ("JAVA_SCRIPT")]
		public static global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType JavaScript {
			get {
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.StaticFields.GetObjectValue ("JAVA_SCRIPT.Lcom/prisatix/android/agent/crash/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/field[@name='XAMARIN']"
		[Register ("XAMARIN")]
		public static global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType Xamarin {
			get {
				// Likewise, this property named Xamarin would hide the Prisatix.Xamarin namespace,
				// so the type names stay fully qualified.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (_members.StaticFields.GetObjectValue ("XAMARIN.Lcom/prisatix/android/agent/crash/PlatformType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used by GetObject to wrap an existing Java reference. The transfer argument says whether
		/// the new peer takes over that reference.
		/// </summary>
		internal PlatformType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static and built once. Every property and method in this class looks up its Java member
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/PlatformType", typeof (PlatformType));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/method[@name='getProtocolValue' and count(parameter)=0]"
		public unsafe string ProtocolValue {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/method[@name='getProtocolValue' and count(parameter)=0]"
			[Register ("getProtocolValue", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod always dispatches to the Java object's own
				// getProtocolValue, with no non-virtual shortcut. GetString converts the result,
				// frees its local reference, and gives null for a null Java string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getProtocolValue.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/crash/PlatformType;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType ValueOf (string p0)
		{
			// Local string reference owned here. The finally block deletes it even when valueOf
			// throws on an unknown name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/crash/PlatformType;", __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/enum[@name='PlatformType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/crash/PlatformType;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType[] Values ()
		{
			// No arguments, so null is passed. GetArray builds a managed array of peers and frees
			// the Java array reference.
			return (global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/prisatix/android/agent/crash/PlatformType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prisatix.Xamarin.Binding.Android.Crash.PlatformType));
		}

	}
}
