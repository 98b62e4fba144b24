// Stands in for Java.Util.Concurrent.Atomic.AtomicBoolean of Mono.Android (java.util.concurrent.atomic.AtomicBoolean): plain Java objects of the JavaHost stand-in,
// with only the members the project calls.
using System;
using Android.Runtime;

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		public AtomicBoolean ()
		{
		}

		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
