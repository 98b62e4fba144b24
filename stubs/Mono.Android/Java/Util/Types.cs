// Stands in for Java.Util.LinkedList, Java.Util.Calendar, Java.Util.Random of Mono.Android (java.util.LinkedList, java.util.Calendar, java.util.Random): plain Java objects of the JavaHost stand-in,
// with only the members the project calls; CalendarInvoker wraps a calendar Java hands over.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Lang.Object
	{
		public LinkedList ()
		{
		}

		protected LinkedList (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar ()
		{
		}

		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	internal sealed class CalendarInvoker : Calendar
	{
		public CalendarInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/Random", DoNotGenerateAcw = true)]
	public class Random : Java.Lang.Object
	{
		public Random ()
		{
		}

		protected Random (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
