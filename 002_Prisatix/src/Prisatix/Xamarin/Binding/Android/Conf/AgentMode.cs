/*
 * Wraps a Java enum class as a sealed managed peer deriving from Java.Lang.Enum, so each constant
 * is reached as a Java object rather than as a C# enum value. Each static property reads one Java
 * static field through the shared _members table and returns its peer. ValueOf resolves a constant
 * from its name, and Values returns every constant. All of these lookups depend on _members, which
 * ties the Java class name to this managed type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.prisatix.android.agent.conf']/enum[@name='AgentMode']"
	[Obsolete("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register("com/prisatix/android/agent/conf/AgentMode", DoNotGenerateAcw=true)]
	public sealed partial class AgentMode : global::Java.Lang.Enum {


		/// <summary>
		/// Raw JNI class handle held by the _members table, which owns it, so callers must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes calls inherited from Java.Lang.Object resolve against
		/// this Java class.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/enum[@name='AgentMode']/field[@name='APP_MON']"
		[Register ("APP_MON")]
		public static global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode AppMon {
			get {
				// Each read goes through JNI. The field's local reference is handed to GetObject
				// with TransferLocalRef, which takes ownership of it, releases it and returns a
				// peer for the Java constant.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode> (_members.StaticFields.GetObjectValue ("APP_MON.Lcom/prisatix/android/agent/conf/AgentMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/enum[@name='AgentMode']/field[@name='SAAS']"
		[Register ("SAAS")]
		public static global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode Saas {
			get {
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode> (_members.StaticFields.GetObjectValue ("SAAS.Lcom/prisatix/android/agent/conf/AgentMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal AgentMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/AgentMode", typeof (AgentMode));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/enum[@name='AgentMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/AgentMode;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode ValueOf (string p0)
		{
			// The Java string is a local reference owned here. The finally block deletes it even
			// when valueOf throws, as Java enums do for a name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/AgentMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/enum[@name='AgentMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/conf/AgentMode;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode[] Values ()
		{
			// Passes null arguments because values takes no parameters. GetArray copies the Java
			// array into a managed array of peers, and TransferLocalRef frees the array's local
			// reference.
			return (global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/prisatix/android/agent/conf/AgentMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prisatix.Xamarin.Binding.Android.Conf.AgentMode));
		}

	}
}
