// Handlers of AdkSettings' agent-state events, raised when the agent's Java side calls the listener.
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;

static partial class Program
{
	/// <summary>
	/// Subscribes a handler to each agent-state event of AdkSettings. It then fires each listener
	/// callback once, taking the listener from the latest logged setAgentStateListener call. That
	/// call must come earlier, and Main runs Configure first. Last throws if no such call is in the
	/// log.
	/// </summary>
	static partial void AgentStateEvents ()
	{
		var settings = AdkSettings.Instance;
		// Kept in a variable, unlike the lambdas below, so that it can be removed later with -=.
		EventHandler<ServerIdForceChangedEventArgs> serverIdChanged = (s, e) => Console.WriteLine ($"   server id forced to {e.P0}");
		settings.AgentStarted += (s, e) => Console.WriteLine ($"   agent started: {e.P0}, {e.P1}, {e.P2}, {e.P3}");
		settings.NewSessionStarted += (s, e) => Console.WriteLine ($"   new session {e.P0} with multiplicity {e.P1}");
		settings.ServerConfigurationChanged += (s, e) => Console.WriteLine ($"   server configuration changed: {e.P0}");
		settings.SessionDiscarded += (s, e) => Console.WriteLine ($"   session discarded: {e.P0}");
		settings.ServerIdForceChanged += serverIdChanged;

		// the listener the agent was given, as its Java side calls it
		var listener = (IJavaObject) JavaHost.CallLog.Last (c => c.Method == "setAgentStateListener").Arguments [0];
		// One Session object serves both the new-session callback and the discarded callback.
		var session = JavaHost.NewObject ("com/prisatix/android/agent/data/Session");
		JavaHost.Call (listener.Handle, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V",
			new Android.App.Application (), JavaHost.NewObject ("com/prisatix/android/agent/conf/Configuration"),
			JavaHost.NewObject ("com/prisatix/android/agent/conf/ServerConfiguration"), JavaHost.NewObject ("com/prisatix/android/agent/conf/PrivacyRules"));
		// Prints "new session" with multiplicity 2.
		JavaHost.Call (listener.Handle, "onNewSessionStarted", "(Lcom/prisatix/android/agent/data/Session;I)V", session, 2);
		JavaHost.Call (listener.Handle, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", JavaHost.NewObject ("com/prisatix/android/agent/conf/ServerConfiguration"));
		// The value 7 reaches the ServerIdForceChanged handler, which prints it.
		JavaHost.Call (listener.Handle, "onServerIdForceChanged", "(I)V", 7);
		JavaHost.Call (listener.Handle, "onSessionDiscarded", "(Lcom/prisatix/android/agent/data/Session;)V", session);

		// With the handler removed, firing the callback again with 8 prints nothing for that
		// event, and the output shows this difference.
		settings.ServerIdForceChanged -= serverIdChanged;
		JavaHost.Call (listener.Handle, "onServerIdForceChanged", "(I)V", 8);
		PrintCalls ("Agent-state events");
	}
}
