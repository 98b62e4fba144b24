/*
 * A user action of the agent as Java hands it out: report events, values and errors on it, tag web requests, then leave or cancel it. IDTXActionInvoker carries calls both ways.
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", "", "Prisatix.Xamarin.Binding.Android.IDTXActionInvoker")]
	public partial interface IDTXAction : IJavaObject, IJavaPeerable {
		bool IsFinished {
			// Java's isFinished getter, with descriptor ()Z for a boolean, surfaced as a read-only
			// property.
			[Register ("isFinished", "()Z", "GetIsFinishedHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		string RequestTag {
			// Java's getRequestTag, whose returned java.lang.String is marshalled to a .NET
			// string.
			[Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		string RequestTagHeader {
			// Binds getRequestTagHeader, another no-argument String getter exposed as a property.
			[Register ("getRequestTagHeader", "()Ljava/lang/String;", "GetGetRequestTagHeaderHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// The Java cancel takes nothing and returns void.
		/// </summary>
		[Register ("cancel", "()V", "GetCancelHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void Cancel ();

		/// <summary>
		/// leaveAction, like cancel, has descriptor ()V.
		/// </summary>
		[Register ("leaveAction", "()V", "GetLeaveActionHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void LeaveAction ();

		/// <summary>
		/// The two reportError overloads differ only in the second Java parameter, an int here and
		/// a Throwable in the next one.
		/// </summary>
		[Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportError (string p0, int p1);

		/// <summary>
		/// Takes a Java.Lang.Throwable, so a .NET exception must be wrapped as a Java throwable
		/// before it is passed.
		/// </summary>
		[Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportError (string p0, global::Java.Lang.Throwable p1);

		/// <summary>
		/// reportEvent has a single String parameter and no result.
		/// </summary>
		[Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportEvent (string p0);

		[Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, double p1);

		[Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, int p1);

		[Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, string p1);

		[Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, long p1);

		/// <summary>
		/// Expects a java.net.HttpURLConnection, the Java type, not a .NET HTTP request object.
		/// </summary>
		[Register ("tagRequest", "(Ljava/net/HttpURLConnection;)V", "GetTagRequest_Ljava_net_HttpURLConnection_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void TagRequest (global::Java.Net.HttpURLConnection p0);
	}
}
