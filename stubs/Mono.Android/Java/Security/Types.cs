// Stands in for Java.Security.KeyStore of Mono.Android (java.security.KeyStore): plain Java objects of the JavaHost stand-in,
// with only the members the project calls.
using System;
using Android.Runtime;

namespace Java.Security
{
	[Register ("java/security/KeyStore", DoNotGenerateAcw = true)]
	public class KeyStore : Java.Lang.Object
	{
		public KeyStore ()
		{
		}

		protected KeyStore (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
