/*
 * The Java interface of what reads server configurations (ServerConfigurationManager implements it; RequestExecutor takes it).
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Conf {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.conf']/interface[@name='ServerConfigurationParser']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfigurationParser", "", "Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker")]
	public partial interface IServerConfigurationParser : IJavaObject, IJavaPeerable {

	}
}
