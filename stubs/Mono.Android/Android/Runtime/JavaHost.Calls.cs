// Stands in for the Java side of method calls (part of the JavaHost stand-in): reads JNI arguments by
// signature into .NET values for the call log, answers plainly, and names the Java class of a managed type.
using System;
using System.Collections.Generic;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JavaHost
	{
		/// <summary>The parameter types and the return type of a JNI method signature such as "(ILjava/lang/String;)V".</summary>
		public static string [] ParseSignature (string signature, out string returnType)
		{
			var list = new List<string> ();
			int i = signature.IndexOf ('(') + 1, end = signature.IndexOf (')');
			while (i < end) {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				list.Add (signature.Substring (start, i - start));
			}
			returnType = signature.Substring (end + 1);
			return list.ToArray ();
		}

		/// <summary>A "Java" value as .NET sees it: the string, the array, the managed peer, else the host object.</summary>
		public static object ToNet (IntPtr handle)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.ClassName == "java/lang/String" || o.ClassName.StartsWith ("[", StringComparison.Ordinal))
				return o.Value;
			return o.Peer ?? o;
		}

		internal static unsafe object [] Decode (string signature, JniArgumentValue* args)
		{
			var types = ParseSignature (signature, out _);
			var values = new object [types.Length];
			for (int n = 0; n < types.Length; n++) {
				var a = args [n];
				values [n] = types [n] [0] switch {
					'Z' => a.z,
					'B' => a.b,
					'C' => a.c,
					'S' => a.s,
					'I' => a.i,
					'J' => a.j,
					'F' => a.f,
					'D' => a.d,
					_ => ToNet (a.l),
				};
			}
			return values;
		}

		public static void Log (string className, string method, string signature, IntPtr receiver, object [] arguments)
		{
			lock (sync)
				calls.Add (new JavaCall { ClassName = className, Method = method, Signature = signature, Receiver = receiver, Arguments = arguments });
		}

		/// <summary>Logs a Java method call and answers it plainly.</summary>
		internal static unsafe JniArgumentValue Invoke (string className, string method, string signature, IntPtr receiver, JniArgumentValue* args)
		{
			Log (className, method, signature, receiver, Decode (signature, args));
			ParseSignature (signature, out var ret);
			return new JniArgumentValue (PlainObject (ret));
		}

		/// <summary>The plain answer for an object of JNI type <paramref name="type"/>: none for a primitive or a
		/// string, an empty array, else a new object of the named class.</summary>
		internal static IntPtr PlainObject (string type)
		{
			if (type.Length < 2 || type == "Ljava/lang/String;")
				return IntPtr.Zero;
			if (type [0] == '[')
				return NewObject (type, null, Array.Empty<object> ());
			return NewObject (type.Substring (1, type.Length - 2));
		}

		/// <summary>The Java class name of a managed type: its Register name, else its lower-cased namespace and name.</summary>
		public static string JavaName (Type type)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null)
				return r.Name;
			if (type.IsNested)
				return JavaName (type.DeclaringType) + "$" + type.Name;
			return type.Namespace == null ? type.Name : type.Namespace.ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}
	}
}
