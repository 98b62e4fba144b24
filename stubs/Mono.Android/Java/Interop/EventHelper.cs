// Stands in for Java.Interop.EventHelper and JavaObjectExtensions of Mono.Android: the shared implementor
// behind a binding's .NET events, and JavaCast.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public static class EventHelper
	{
		/// <summary>Reuses the live implementor (else creates it and hands it to Java through <paramref name="setListener"/>), then adds the handler.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>Removes the handler; once the implementor has none left, Java's listener is cleared.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}

	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance == null ? null : instance as TResult ?? Java.Lang.Object.GetObject<TResult> (instance.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
