// Stands in for the Java interfaces of Mono.Android that the project names (java.lang.Runnable,
// javax.net.ssl.KeyManager and X509TrustManager, android.database.Cursor,
// android.app.Application.ActivityLifecycleCallbacks), each with an invoker for Java objects that implement it.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Like the other interfaces in this file, IRunnable declares no members in this stub; in
	/// Mono.Android it binds java.lang.Runnable's run as Run, and each invoker forwards its
	/// interface's methods to Java.
	/// </summary>
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
	}

	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/KeyManager", "", "Javax.Net.Ssl.IKeyManagerInvoker")]
	public interface IKeyManager : IJavaObject
	{
	}

	internal sealed class IKeyManagerInvoker : Java.Lang.Object, IKeyManager
	{
		public IKeyManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("javax/net/ssl/X509TrustManager", "", "Javax.Net.Ssl.IX509TrustManagerInvoker")]
	public interface IX509TrustManager : IJavaObject
	{
	}

	internal sealed class IX509TrustManagerInvoker : Java.Lang.Object, IX509TrustManager
	{
		public IX509TrustManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Database
{
	[Register ("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
	public interface ICursor : IJavaObject
	{
	}

	internal sealed class ICursorInvoker : Java.Lang.Object, ICursor
	{
		public ICursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.App
{
	public partial class Application
	{
		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public interface IActivityLifecycleCallbacks : IJavaObject
		{
		}

		internal sealed class IActivityLifecycleCallbacksInvoker : Java.Lang.Object, IActivityLifecycleCallbacks
		{
			public IActivityLifecycleCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}
