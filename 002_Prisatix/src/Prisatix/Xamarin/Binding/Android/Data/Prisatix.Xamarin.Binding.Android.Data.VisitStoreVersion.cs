/*
 * Wraps a Java enum with two constants, so managed code can read those constants, list them, parse
 * one by its Java name, or map an int plus a second constant to one through Java. Each constant is
 * fetched from its Java static field on every read and wrapped by GetObject. Instances only ever
 * come from Java, because the class is sealed and its constructor internal. All calls go through
 * the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Data {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/data/VisitStoreVersion", DoNotGenerateAcw=true)]
	public sealed class VisitStoreVersion : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/field[@name='V1_SERVER_SPLITTING']"
		[Register ("V1_SERVER_SPLITTING")]
		public static global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion V1ServerSplitting {
			// Each read does a JNI static field read. Java enum constants are single objects, so
			// repeated reads yield peers of the same Java instance.
			get {
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (_members.StaticFields.GetObjectValue ("V1_SERVER_SPLITTING.Lcom/prisatix/android/agent/data/VisitStoreVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/field[@name='V2_AGENT_SPLITTING']"
		[Register ("V2_AGENT_SPLITTING")]
		public static global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion V2AgentSplitting {
			get {
				// Same static field read as V1ServerSplitting, for the other constant.
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (_members.StaticFields.GetObjectValue ("V2_AGENT_SPLITTING.Lcom/prisatix/android/agent/data/VisitStoreVersion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal new static IntPtr class_ref {
			get {
				// Handle of the JNI class reference held by _members; `new` hides the inherited
				// class_ref.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal, so only GetObject wraps Java references into this type, and managed code
		/// cannot create new constants.
		/// </summary>
		internal VisitStoreVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int InternalValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/method[@name='getInternalValue' and count(parameter)=0]"
			[Register ("getInternalValue", "()I", "")]
			get {
				const string __id = "getInternalValue.()I";
				try {
					// The abstract-method call path dispatches on the Java object's runtime class,
					// so the constant's own implementation of getInternalValue answers.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/method[@name='fromServerResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.prisatix.android.agent.data.VisitStoreVersion']]"
		[Register ("fromServerResponse", "(ILcom/prisatix/android/agent/data/VisitStoreVersion;)Lcom/prisatix/android/agent/data/VisitStoreVersion;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion FromServerResponse (int p0, global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion p1)
		{
			// p0 goes across as a JNI int and p1 as an enum object or Java null; how they combine
			// into the result is decided in Java.
			const string __id = "fromServerResponse.(ILcom/prisatix/android/agent/data/VisitStoreVersion;)Lcom/prisatix/android/agent/data/VisitStoreVersion;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p1 alive while its raw handle is in __args.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/data/VisitStoreVersion;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/data/VisitStoreVersion;";
			// NewString creates a Java string local reference from p0. Java enum valueOf matches
			// the exact constant name, so "V1_SERVER_SPLITTING" works and "V1ServerSplitting" does
			// not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference even when valueOf throws for an unknown name.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='VisitStoreVersion']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/data/VisitStoreVersion;", "")]
		public static unsafe global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion[] Values ()
		{
			const string __id = "values.()[Lcom/prisatix/android/agent/data/VisitStoreVersion;";
			try {
				// JNIEnv.GetArray converts the Java array into a managed array of
				// VisitStoreVersion peers, and TransferLocalRef frees the array's local reference.
				// Java values() returns a new array on each call.
				return (global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion));
			} finally {
			}
		}

		/// <summary>
		/// Per-class JNI member table, created at type initialization and shared by all constants
		/// and static calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/data/VisitStoreVersion", typeof (VisitStoreVersion));
	}
}
