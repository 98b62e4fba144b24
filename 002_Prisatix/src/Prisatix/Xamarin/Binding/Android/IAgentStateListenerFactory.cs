/*
 * The Java factory of the agent-state listener that a configuration names.
 */
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListenerFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListenerFactory", "", "Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactoryInvoker")]
	public partial interface IAgentStateListenerFactory : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Java's generateAgentStateListener takes no arguments and returns an AgentStateListener,
		/// which surfaces here as IAgentStateListener. A managed implementation is called through
		/// GetGenerateAgentStateListenerHandler on IAgentStateListenerFactoryInvoker.
		/// </summary>
		[Register ("generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;", "GetGenerateAgentStateListenerHandler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Prisatix.Xamarin.Binding.Android.IAgentStateListener GenerateAgentStateListener ();
	}
}
