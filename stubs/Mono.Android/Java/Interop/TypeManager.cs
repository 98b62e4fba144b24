// Stands in for Java.Interop.TypeManager of Mono.Android: the package tables that bindings register
// (each loaded assembly's Java.Interop.__TypeRegistrations.RegisterPackages is called on first use),
// the linear lookup of a Java class name in them, and for names no table lists the type map of the
// runtime (the bound types of the assemblies that use Mono.Android, by their Register names).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly object sync = new object ();
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages == null || lookups == null || packages.Length != lookups.Length)
				throw new ArgumentException ("packages and lookups must be arrays of the same length.");
			lock (sync)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add (new KeyValuePair<string, Converter<string, Type>> (packages [i], lookups [i]));
		}

		/// <summary>The managed type name that <paramref name="mappings"/> ("java/Name:Managed.Name" entries) gives
		/// <paramref name="javaType"/>, nested types joined with '+'; null when it has none.</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}

		/// <summary>The managed type registered for a Java class name ("pkg/Outer$Inner"): its package table's entry,
		/// else the bound type of that Register name; null when neither has one.</summary>
		public static Type GetJavaToManagedType (string className)
		{
			RegisterLoadedAssemblies ();
			int slash = className.LastIndexOf ('/');
			var package = slash < 0 ? "" : className.Substring (0, slash);
			KeyValuePair<string, Converter<string, Type>> [] list;
			lock (sync)
				list = packages.ToArray ();
			foreach (var p in list)
				if (p.Key == package) {
					var t = p.Value (className);
					if (t != null)
						return t;
				}
			lock (sync)
				return registered.TryGetValue (className, out var r) ? r : null;
		}

		static void RegisterLoadedAssemblies ()
		{
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				lock (sync)
					if (!scanned.Add (a))
						continue;
				if (a.IsDynamic)
					continue;
				a.GetType ("Java.Interop.__TypeRegistrations", false)
					?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
					?.Invoke (null, null);
				if (a != typeof (TypeManager).Assembly && !Array.Exists (a.GetReferencedAssemblies (), n => n.Name == typeof (TypeManager).Assembly.GetName ().Name))
					continue;
				foreach (var t in a.GetTypes ()) {
					var r = t.GetCustomAttribute<Android.Runtime.RegisterAttribute> (false);
					if (r != null)
						lock (sync)
							registered.TryAdd (r.Name, t);
				}
			}
		}
	}
}
