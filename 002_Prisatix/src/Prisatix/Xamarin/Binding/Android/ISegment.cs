/*
 * The Java interface of the agent's segments (CustomSegment implements it).
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='Segment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Segment", "", "Prisatix.Xamarin.Binding.Android.ISegmentInvoker")]
	public partial interface ISegment : IJavaObject, IJavaPeerable {

	}
}
