// Stands in for the Java VM behind JNI (no counterpart in Mono.Android): a handle table of "Java"
// objects (class name, fields, string or array contents, managed peer) and the log of every Java
// method call; calls are answered plainly (void, false, 0, null string, else a new object of the
// return type's class). Call/CallStatic let "Java" call a managed peer through its Register connector.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public sealed class JavaHostObject
	{
		public IntPtr Handle { get; internal set; }
		public string ClassName { get; internal set; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		// string contents of a java/lang/String, the elements of an array, the class name of a java/lang/Class
		public object Value { get; set; }
		public object Peer { get; set; }
	}

	public sealed class JavaCall
	{
		public string ClassName { get; internal set; }
		public string Method { get; internal set; }
		public string Signature { get; internal set; }
		public IntPtr Receiver { get; internal set; }
		public object [] Arguments { get; internal set; }

		public override string ToString () => $"{ClassName}.{Method}{Signature}({string.Join (", ", Arguments)})";
	}

	public static partial class JavaHost
	{
		static readonly object sync = new object ();
		static readonly Dictionary<IntPtr, JavaHostObject> objects = new Dictionary<IntPtr, JavaHostObject> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly List<JavaCall> calls = new List<JavaCall> ();
		static long next = 0x1000;

		public static IntPtr NewObject (string className, object peer = null, object value = null)
		{
			lock (sync) {
				var o = new JavaHostObject { Handle = new IntPtr (next += 8), ClassName = className, Peer = peer, Value = value };
				objects [o.Handle] = o;
				return o.Handle;
			}
		}

		public static JavaHostObject Get (IntPtr handle)
		{
			lock (sync)
				return handle != IntPtr.Zero && objects.TryGetValue (handle, out var o) ? o : null;
		}

		public static JavaHostObject GetChecked (IntPtr handle) =>
			Get (handle) ?? throw new ArgumentException ($"No Java object has handle 0x{handle.ToInt64 ():x}.", nameof (handle));

		public static IntPtr FindClass (string className)
		{
			lock (sync) {
				if (!classes.TryGetValue (className, out var h))
					classes [className] = h = NewObject ("java/lang/Class", null, className);
				return h;
			}
		}

		public static string GetClassName (IntPtr classHandle) => GetChecked (classHandle).Value as string;

		/// <summary>Every Java method call so far, oldest first.</summary>
		public static IReadOnlyList<JavaCall> CallLog {
			get { lock (sync) return calls.ToArray (); }
		}

		public static void ClearCallLog ()
		{
			lock (sync)
				calls.Clear ();
		}
	}
}
