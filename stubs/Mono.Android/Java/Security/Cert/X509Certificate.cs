// Stands in for Java.Security.Cert.X509Certificate of Mono.Android (java.security.cert.X509Certificate): plain Java objects of the JavaHost stand-in,
// with only the members the project calls; X509CertificateInvoker wraps a certificate Java hands over.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
	[Register ("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
	public abstract class X509Certificate : Java.Lang.Object
	{
		protected X509Certificate ()
		{
		}

		protected X509Certificate (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	internal sealed class X509CertificateInvoker : X509Certificate
	{
		public X509CertificateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
