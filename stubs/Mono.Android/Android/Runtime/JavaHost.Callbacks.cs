// Stands in for the VM calling a native method (part of the JavaHost stand-in): "Java" calls a managed peer's
// method by Java name and JNI signature, through the delegate its Register connector's handler returns.
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	public static partial class JavaHost
	{
		const BindingFlags Declared = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

		/// <summary>Calls <paramref name="method"/><paramref name="signature"/> on the managed peer of <paramref name="receiver"/>
		/// (made through GetObject if it has none yet) as Java would; arguments and the result are .NET values
		/// (strings, arrays, Java objects, primitives).</summary>
		public static object Call (IntPtr receiver, string method, string signature, params object [] args)
		{
			var peer = GetChecked (receiver).Peer ?? Java.Lang.Object.GetObject (receiver, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			var handler = FindHandler (peer.GetType (), method, signature)
				?? throw new MissingMethodException ($"{peer.GetType ().FullName} registers no connector for {method}{signature}.");
			var types = ParseSignature (signature, out var ret);
			if ((args?.Length ?? 0) != types.Length)
				throw new ArgumentException ($"{method}{signature} takes {types.Length} arguments.", nameof (args));
			var jni = new object [types.Length + 2];
			// The JNIEnv pointer that a VM passes first to a native method is always zero here.
			jni [0] = IntPtr.Zero;
			jni [1] = receiver;
			for (int i = 0; i < types.Length; i++)
				jni [i + 2] = ToJni (args [i], types [i]);
			object result;
			try {
				result = handler.DynamicInvoke (jni);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			return ret.Length > 1 ? ToNet ((IntPtr) result) : result;
		}

		static Delegate FindHandler (Type type, string method, string signature)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var d = FindHandlerIn (t, method, signature);
				if (d != null)
					return d;
			}
			foreach (var i in type.GetInterfaces ()) {
				var d = FindHandlerIn (i, method, signature);
				if (d != null)
					return d;
			}
			return null;
		}

		static Delegate FindHandlerIn (Type t, string method, string signature)
		{
			foreach (var m in t.GetMethods (Declared)) {
				var r = m.GetCustomAttribute<RegisterAttribute> (false);
				if (r == null || r.Name != method || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
					continue;
				var parts = r.Connector.Split (new [] { ':' }, 2);
				var host = parts.Length == 2 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
				var get = host.GetMethod (parts [0], Declared, null, Type.EmptyTypes, null)
					?? throw new MissingMethodException ($"{host.FullName} has no {parts [0]}.");
				return (Delegate) get.Invoke (null, null);
			}
			return null;
		}

		static object ToJni (object value, string type)
		{
			switch (type [0]) {
			case 'Z': return Convert.ToBoolean (value);
			case 'B': return Convert.ToSByte (value);
			case 'C': return Convert.ToChar (value);
			case 'S': return Convert.ToInt16 (value);
			case 'I': return Convert.ToInt32 (value);
			case 'J': return Convert.ToInt64 (value);
			case 'F': return Convert.ToSingle (value);
			case 'D': return Convert.ToDouble (value);
			}
			switch (value) {
			case null: return IntPtr.Zero;
			case IntPtr h: return h;
			case IJavaObject j: return j.Handle;
			case JavaHostObject o: return o.Handle;
			case string s: return JNIEnv.NewString (s);
			case Array a: return NewObject (type, null, a.Clone ());
			case IDictionary d: return NewObject ("java/util/HashMap", null, new Hashtable (d));
			case IEnumerable e: return NewObject ("java/util/ArrayList", null, new System.Collections.Generic.List<object> (System.Linq.Enumerable.Cast<object> (e)));
			}
			throw new ArgumentException ($"{value.GetType ()} can't be passed as {type}.");
		}
	}
}
