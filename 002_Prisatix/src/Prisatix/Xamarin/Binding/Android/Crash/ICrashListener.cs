/*
 * The Java listener of crashes (CrashReporter implements it).
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Crash {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.crash']/interface[@name='CrashListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/CrashListener", "", "Prisatix.Xamarin.Binding.Android.Crash.ICrashListenerInvoker")]
	public partial interface ICrashListener : IJavaObject, IJavaPeerable {

	}
}
