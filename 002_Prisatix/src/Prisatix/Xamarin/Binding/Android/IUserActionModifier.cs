/*
 * The Java callback that may change a user action before the agent reports it (Core.ModifyUserAction takes it).
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/UserActionModifier", "", "Prisatix.Xamarin.Binding.Android.IUserActionModifierInvoker")]
	public partial interface IUserActionModifier : IJavaObject, IJavaPeerable {

	}
}
