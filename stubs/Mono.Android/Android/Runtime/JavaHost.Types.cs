// Stands in for the VM's view of types (part of the JavaHost stand-in): which Java classes a host object is
// an instance of, the JNI type of a .NET element type, and a stored value as a given .NET type.
using System;
using System.Collections.Generic;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	public static partial class JavaHost
	{
		/// <summary>True when the object's class is <paramref name="className"/>, or its managed peer (else the type
		/// registered for its class) or a base type or interface of that is registered under that name.</summary>
		public static bool IsInstanceOf (IntPtr handle, string className)
		{
			var o = GetChecked (handle);
			if (o.ClassName == className || className == "java/lang/Object")
				return true;
			var type = o.Peer?.GetType () ?? TypeManager.GetJavaToManagedType (o.ClassName);
			for (var t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == className)
					return true;
			if (type != null)
				foreach (var i in type.GetInterfaces ())
					if (i.GetCustomAttribute<RegisterAttribute> (false)?.Name == className)
						return true;
			return false;
		}

		internal static string JniTypeOf (Type type)
		{
			if (type == typeof (bool)) return "Z";
			if (type == typeof (int)) return "I";
			if (type == typeof (long)) return "J";
			if (type == typeof (double)) return "D";
			if (type == typeof (float)) return "F";
			if (type == typeof (string)) return "Ljava/lang/String;";
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			return "L" + (r?.Name ?? "java/lang/Object") + ";";
		}

		/// <summary>A value kept in a Java array, collection or field as <paramref name="type"/>: Java objects are
		/// wrapped with GetObject, strings become java/lang/String objects where a Java object is wanted.</summary>
		public static object ToManaged (object value, Type type)
		{
			if (value == null || type.IsInstanceOfType (value))
				return value;
			if (value is JavaHostObject o)
				return Java.Lang.Object.GetObject (o.Handle, JniHandleOwnership.DoNotTransfer, type);
			if (value is IJavaObject j)
				return Java.Lang.Object.GetObject (j.Handle, JniHandleOwnership.DoNotTransfer, type);
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (NewObject (value is string ? "java/lang/String" : "java/lang/Object", null, value), JniHandleOwnership.DoNotTransfer, type);
			if (type == typeof (string))
				return value.ToString ();
			return Convert.ChangeType (value, type);
		}
	}
}
