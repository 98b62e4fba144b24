// Stands in for Android.Runtime.JavaArray, JavaList, JavaDictionary and JavaSet of Mono.Android: copy .NET
// collections into Java ones (host objects holding a copy of the elements) and back.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(T []) JNIEnv.GetArray (handle, transfer, typeof (T));

		public static IntPtr ToLocalJniHandle (IList<T> value) =>
			value == null ? IntPtr.Zero : JNIEnv.NewArray (new List<T> (value).ToArray ());
	}

	public static class JavaList<T>
	{
		/// <summary>
		/// Gives back a copy of the elements, so changing it leaves the Java list as it was, unlike
		/// Mono.Android, whose JavaList stays a view onto the Java object; transfer is ignored.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = JavaHost.Get (handle);
			if (o == null)
				return null;
			var list = new List<T> ();
			foreach (var e in o.Value as IEnumerable ?? Array.Empty<object> ())
				list.Add ((T) JavaHost.ToManaged (e, typeof (T)));
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.NewObject ("java/util/ArrayList", null, new List<object> (System.Linq.Enumerable.Cast<object> (items)));
	}

	public static class JavaSet
	{
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = JavaHost.Get (handle);
			return o == null ? null : new List<object> (System.Linq.Enumerable.Cast<object> (o.Value as IEnumerable ?? Array.Empty<object> ()));
		}
	}

	public static class JavaSet<T>
	{
		public static IntPtr ToLocalJniHandle (ICollection<T> items) =>
			items == null ? IntPtr.Zero : JavaHost.NewObject ("java/util/HashSet", null, new List<object> (System.Linq.Enumerable.Cast<object> (items)));
	}

	public static class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = JavaHost.Get (handle);
			return o == null ? null : new Hashtable (o.Value as IDictionary ?? new Hashtable ());
		}

		public static IntPtr ToLocalJniHandle (IDictionary dictionary) =>
			dictionary == null ? IntPtr.Zero : JavaHost.NewObject ("java/util/HashMap", null, new Hashtable (dictionary));
	}

	public static class JavaDictionary<K, V>
	{
		/// <summary>
		/// Also a copy, unlike Mono.Android's JavaDictionary, which wraps the Java map itself.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var o = JavaHost.Get (handle);
			if (o == null)
				return null;
			var d = new Dictionary<K, V> ();
			if (o.Value is IDictionary source)
				foreach (DictionaryEntry e in source)
					d [(K) JavaHost.ToManaged (e.Key, typeof (K))] = (V) JavaHost.ToManaged (e.Value, typeof (V));
			return d;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var copy = new Hashtable ();
			foreach (var e in dictionary)
				copy [e.Key] = e.Value;
			return JavaHost.NewObject ("java/util/HashMap", null, copy);
		}
	}
}
