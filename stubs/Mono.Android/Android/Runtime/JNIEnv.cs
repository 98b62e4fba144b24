// Stands in for Android.Runtime.JNIEnv, JValue and JNINativeWrapper of Mono.Android: the JNI calls the
// bindings make, done on JavaHost (strings and arrays are host objects holding their .NET contents; all
// reference kinds are one handle; method IDs name class, method and signature).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Gives back the delegate as it is, unlike Mono.Android, which wraps it so that a managed
		/// exception thrown from Java is passed to its unhandled-exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class JNIEnv
	{
		static readonly object sync = new object ();
		static readonly List<(IntPtr klass, string name, string signature)> methods = new List<(IntPtr, string, string)> ();

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaHost.NewObject ("java/lang/String", null, text);

		/// <summary>
		/// The transfer argument is ignored, so no local reference is freed, unlike Mono.Android,
		/// which deletes the reference when ownership is transferred.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => JavaHost.Get (value)?.Value as string;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>
		/// Gives the same handle back, and both deletes do nothing, unlike JNI, where a global
		/// reference is a new handle that must be freed.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static void DeleteGlobalRef (IntPtr jobject) { }

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaHost.FindClass (JavaHost.GetChecked (jobject).ClassName);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaHost.GetChecked (jobject).ClassName.Replace ('/', '.');

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaHost.IsInstanceOf (obj, JavaHost.GetClassName (clazz));

		/// <summary>
		/// Only the class handle is checked, so a method the class lacks still gets an ID, unlike
		/// Mono.Android, which throws. The ID is the entry's 1-based position in methods, and Call
		/// subtracts one to find it again.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			JavaHost.GetClassName (kls);
			lock (sync) {
				methods.Add ((kls, name, signature));
				return new IntPtr (methods.Count);
			}
		}

		/// <summary>
		/// No Java code runs: JavaHost.Invoke logs the call and answers with a default value of the
		/// return type, unlike JNI, which runs the Java method.
		/// </summary>
		static unsafe JniArgumentValue Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			(IntPtr klass, string name, string signature) m;
			lock (sync)
				m = methods [(int) jmethod - 1];
			return JavaHost.Invoke (JavaHost.GetClassName (m.klass), m.name, m.signature, JavaHost.GetChecked (jobject).Handle, (JniArgumentValue*) parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms).z;
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null).z;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms).i;
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null).i;
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms).j;
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null).j;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms).f;
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null).f;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms).l;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null).l;

		/// <summary>Makes an object of the named class for a managed implementor; FinishCreateInstance logs its constructor.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters) =>
			JavaHost.NewObject (jniClassName);

		public static unsafe void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				JavaHost.Log (JavaHost.GetChecked (instance).ClassName, "<init>", signature, instance, JavaHost.Decode (signature, (JniArgumentValue*) p));
		}

		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JavaHost.NewObject ("[" + JavaHost.JniTypeOf (typeof (T)), null, array.Clone ());

		/// <summary>The elements of a Java array as a .NET array of <paramref name="elementType"/>.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type elementType)
		{
			if (!(JavaHost.Get (array_ptr)?.Value is Array source))
				return null;
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaHost.ToManaged (source.GetValue (i), elementType), i);
			return result;
		}

		/// <summary>Copies a Java array's elements into <paramref name="dest"/>.</summary>
		public static void CopyArray (IntPtr src, Array dest)
		{
			var source = GetArray (src, JniHandleOwnership.DoNotTransfer, dest.GetType ().GetElementType ());
			Array.Copy (source, dest, Math.Min (source.Length, dest.Length));
		}

		public static void CopyArray<T> (IntPtr src, T [] dest) => CopyArray (src, (Array) dest);

		/// <summary>Copies <paramref name="src"/> into a Java array's elements.</summary>
		public static void CopyArray (Array src, IntPtr dest)
		{
			var target = (Array) JavaHost.GetChecked (dest).Value;
			Array.Copy (src, target, Math.Min (src.Length, target.Length));
		}

		public static void CopyArray<T> (T [] src, IntPtr dest) => CopyArray ((Array) src, dest);
	}
}
