// Stands in for Java.Net.HttpURLConnection of Mono.Android (java.net.HttpURLConnection): plain Java objects of the JavaHost stand-in,
// with only the members the project calls; HttpURLConnectionInvoker wraps a connection Java hands over.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public abstract class HttpURLConnection : Java.Lang.Object
	{
		protected HttpURLConnection ()
		{
		}

		protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	internal sealed class HttpURLConnectionInvoker : HttpURLConnection
	{
		public HttpURLConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
