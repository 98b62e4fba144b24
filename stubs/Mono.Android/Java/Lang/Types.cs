// Stands in for Java.Lang.Throwable, Java.Lang.Enum, Java.Lang.Thread, Java.Lang.StringBuilder, Java.Lang.Number, Java.Lang.Boolean of Mono.Android (java.lang.Throwable, java.lang.Enum, java.lang.Thread, java.lang.StringBuilder, java.lang.Number, java.lang.Boolean): plain Java objects of the JavaHost stand-in,
// with only the members the project calls; NumberInvoker wraps a number Java hands over.
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>
	/// Throwable derives from Java.Lang.Object in this stub, so it cannot be thrown or caught; in
	/// Mono.Android it derives from System.Exception.
	/// </summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Object
	{
		public Throwable ()
		{
		}

		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum ()
		{
		}

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		public Thread ()
		{
		}

		protected Thread (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
		public StringBuilder ()
		{
		}

		internal StringBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number ()
		{
		}

		protected Number (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	internal sealed class NumberInvoker : Number
	{
		public NumberInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean ()
		{
		}

		internal Boolean (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
