/*
 * Checks how AdkSettings turns Java agent-state callbacks into .NET events. Adding a handler makes
 * it call setAgentStateListener on its Java object with one listener shared by all its events.
 * Tests find that listener in JavaHost.CallLog, invoke its Java methods through JavaHost.Call, and
 * check which handlers run and what event args they get. Removing the last handler logs a further
 * call that sets the listener to null.
 */
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;

namespace TELMEVO.Tests.Prisatix;

public class AgentStateTests
{
    // the listeners AdkSettings handed to the agent's Java side, in order (null when it was cleared)
    static List<object?> ListenersSetOn(AdkSettings settings) =>
        JavaHost.CallLog.Where(c => c.Receiver == settings.Handle && c.Method == "setAgentStateListener").Select(c => c.Arguments[0]).ToList();

    /// <summary>
    /// The handle of the listener set most recently. This fails if that last call cleared it with
    /// null.
    /// </summary>
    static IntPtr ListenerOf(AdkSettings settings) => ((IJavaObject)ListenersSetOn(settings).Last()!).Handle;

    // a handler added to an AdkSettings event receives what Java passes to the listener
    [Fact]
    public void HandlerReceivesJavasCall()
    {
        var settings = AdkSettings.Instance;
        (object? Sender, int Id) got = default;
        // P0 carries the int that Java passed to onServerIdForceChanged.
        settings.ServerIdForceChanged += (s, e) => got = (s, e.P0);

        JavaHost.Call(ListenerOf(settings), "onServerIdForceChanged", "(I)V", 7);

        Assert.Equal((settings, 7), got);
    }

    // object and int arguments reach the event args in order, as wrappers of the objects Java passed
    [Fact]
    public void CallbackArgumentsArriveInOrder()
    {
        var settings = AdkSettings.Instance;
        AgentStartedEventArgs? started = null;
        NewSessionStartedEventArgs? session = null;
        SessionDiscardedEventArgs? discarded = null;
        settings.AgentStarted += (s, e) => started = e;
        settings.NewSessionStarted += (s, e) => session = e;
        settings.SessionDiscarded += (s, e) => discarded = e;
        var listener = ListenerOf(settings);
        var application = new Android.App.Application();
        var configuration = JavaHost.NewObject("com/prisatix/android/agent/conf/Configuration");
        var server = JavaHost.NewObject("com/prisatix/android/agent/conf/ServerConfiguration");
        var rules = JavaHost.NewObject("com/prisatix/android/agent/conf/PrivacyRules");
        var javaSession = JavaHost.NewObject("com/prisatix/android/agent/data/Session");

        // The four arguments land in P0 to P3 in the order Java passed them.
        JavaHost.Call(listener, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V",
            application, configuration, server, rules);
        JavaHost.Call(listener, "onNewSessionStarted", "(Lcom/prisatix/android/agent/data/Session;I)V", javaSession, 3);
        JavaHost.Call(listener, "onSessionDiscarded", "(Lcom/prisatix/android/agent/data/Session;)V", javaSession);

        // The Application object comes back as the same managed instance. The conf objects arrive
        // as new wrappers over the handles Java passed, with P1 typed Configuration.
        Assert.Same(application, started!.P0);
        Assert.Equal((configuration, server, rules), (started.P1.Handle, started.P2.Handle, started.P3.Handle));
        Assert.IsType<Configuration>(started.P1);
        Assert.IsType<Session>(session!.P0);
        Assert.Equal((javaSession, 3), (session.P0.Handle, session.P1));
        // Both session events receive the same Session wrapper for the same Java handle.
        Assert.Same(session.P0, discarded!.P0);
    }

    // all events share one listener; only removing the last handler clears it on the Java side
    [Fact]
    public void RemovingTheLastHandlerUnregisters()
    {
        var settings = AdkSettings.Instance;
        var calls = 0;
        EventHandler<ServerIdForceChangedEventArgs> idChanged = (s, e) => calls++;
        EventHandler<ServerConfigurationChangedEventArgs> configurationChanged = (s, e) => calls++;
        settings.ServerIdForceChanged += idChanged;
        settings.ServerConfigurationChanged += configurationChanged;
        var listener = ListenerOf(settings);

        settings.ServerIdForceChanged -= idChanged;
        // With one handler removed, its event no longer runs, but the shared listener stays. So
        // far exactly one setAgentStateListener call has been logged.
        JavaHost.Call(listener, "onServerIdForceChanged", "(I)V", 7);
        Assert.Equal(0, calls);
        Assert.Single(ListenersSetOn(settings));

        settings.ServerConfigurationChanged -= configurationChanged;
        // Removing the last handler logs a second setAgentStateListener call, this time with null.
        Assert.Null(ListenersSetOn(settings).Last());
        Assert.Equal(2, ListenersSetOn(settings).Count);
    }
}
