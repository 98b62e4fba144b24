/*
 * Covers server configuration through the binding. Builder chains for replay, rage-tap and server
 * configuration, the AdkSettings setup and switch, user-privacy options, data-collection levels
 * and ServerConfigurationManager must appear in JavaHost's call log with their arguments in order.
 * Because each builder call returns a new builder object, chains are read by class name instead of
 * by receiver. A managed Manager subclass checks the other direction: JSON, maps and agent modes
 * that JavaHost passes in arrive as .NET values, and the returned configuration goes back.
 */
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;

namespace TELMEVO.Tests.Prisatix;

public class ServerConfigurationTests
{
    // an app's parser: the agent's Java side hands it what it reads
    sealed class Manager : ServerConfigurationManager
    {
        public Manager() : base("app-1") { }
        /// <summary>
        /// Each override replaces the whole tuple and nulls the fields that belong to the other
        /// method, so only the latest call's arguments remain.
        /// </summary>
        public (ServerConfiguration? Base, string? Json, IDictionary<string, string>? Map, AgentMode? Mode) Got;
        /// <summary>
        /// Returns the configuration it was given, so the test can check that Java receives the
        /// same object back.
        /// </summary>
        public override ServerConfiguration FromJSON(ServerConfiguration p0, string p1) { Got = (p0, p1, null, null); return p0; }
        public override ServerConfiguration FromMap(IDictionary<string, string> p0, AgentMode p1) { Got = (null, null, p0, p1); return null!; }
    }

    /// <summary>
    /// Filters the shared log by receiver handle, keeping call order; an object's first entry is
    /// its constructor.
    /// </summary>
    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // each builder call is answered with a new builder object, so a chain is read by its class
    static List<JavaCall> CallsOf(string className) => JavaHost.CallLog.Where(c => c.ClassName == className && c.Receiver != IntPtr.Zero).ToList();

    // server, replay, rage-tap and session-split configuration built through the builders and handed to AdkSettings
    [Fact]
    public void ServerConfigurationReachesTheAgent()
    {
        // The class-based filters below would otherwise also pick up builder calls made by earlier
        // tests that share the log.
        JavaHost.ClearCallLog();
        var settings = AdkSettings.Instance;
        var replay = ReplayConfiguration.InvokeBuilder().WithCapture(true).WithRetentionTimeInMinutes(30).Build();
        var rageTap = RageTapConfiguration.InvokeBuilder().WithTapDuration(100).Build();
        // The split configuration is read from the settings instead of being built, so the
        // identical object must reach withSessionSplitConfiguration.
        var split = settings.SessionSplitConfiguration;
        var server = ServerConfiguration.InvokeBuilder().WithServerId(4).WithTimestamp(1700000000000L).WithReplayConfiguration(replay)
            .WithRageTapConfiguration(rageTap).WithSessionSplitConfiguration(split).WithStatus(ServerConfiguration.Status.Ok).Build();
        var configuration = ConfigurationFactory.Configuration;
        var context = new Android.App.Application();
        // Setup runs before the switch, and the assertions expect these as the last two calls on
        // the settings handle in this order.
        settings.Setup(configuration, context);
        settings.SwitchServerConfiguration(server);

        // The replay chain logs withCapture then withRetentionTimeInMinutes, each with a single
        // argument, so the first two first arguments are true and 30.
        Assert.Equal(new object[] { true, 30 }, CallsOf("com/prisatix/android/agent/conf/ReplayConfiguration$Builder").Take(2).Select(c => c.Arguments[0]));
        var log = CallsOf("com/prisatix/android/agent/conf/ServerConfiguration$Builder");
        Assert.Equal(new[] { "withServerId", "withTimestamp", "withReplayConfiguration", "withRageTapConfiguration", "withSessionSplitConfiguration", "withStatus", "build" }, log.Select(c => c.Method));
        // log[1] is withTimestamp, and the value must stay a long: 1700000000000 does not fit in
        // an int.
        Assert.Equal(new object[] { 1700000000000L }, log[1].Arguments);
        // Entries 2 through 5 are the four with-calls that take objects, each passing its object
        // as the only argument.
        Assert.Equal(new object[] { replay, rageTap, split, ServerConfiguration.Status.Ok }, log.Skip(2).Take(4).Select(c => c.Arguments[0]));
        Assert.IsType<ServerConfiguration>(server);
        // TakeLast(2) reads setup and then switchServerConfiguration, the final two calls on the
        // settings handle.
        var adk = CallsOn(settings.Handle).TakeLast(2).ToList();
        Assert.Equal(("setup", configuration, context), (adk[0].Method, adk[0].Arguments[0], adk[0].Arguments[1]));
        Assert.Equal(("switchServerConfiguration", server), (adk[1].Method, adk[1].Arguments.Single()));
    }

    // user-privacy options built with a data-collection level become the privacy rules' constructor argument
    [Fact]
    public void PrivacyRulesTakeTheUserOptions()
    {
        var options = UserPrivacyOptions.InvokeBuilder().WithDataCollectionLevel(DataCollectionLevel.Performance).WithCrashReportingOptedIn(true).Build();
        var rules = new PrivacyRules(options);

        var level = JavaHost.CallLog.Last(c => c.Method == "withDataCollectionLevel");
        Assert.Same(DataCollectionLevel.Performance, level.Arguments[0]);
        var init = CallsOn(rules.Handle).Single();
        // The constructor must use the signature that takes UserPrivacyOptions and receive the
        // built options object itself.
        Assert.Equal(("<init>", "(Lcom/prisatix/android/agent/conf/UserPrivacyOptions;)V"), (init.Method, init.Signature));
        Assert.Same(options, init.Arguments[0]);
        // The static field must be read back as a PrivacyRules instance.
        Assert.IsType<PrivacyRules>(PrivacyRules.PrivacyModeDeactivated);
    }

    // DataCollectionLevel: the constants are distinct static objects; CastJavaScriptValue is a static call with the int
    [Fact]
    public void DataCollectionLevelsAndJavaScriptValues()
    {
        var level = DataCollectionLevel.CastJavaScriptValue(2);

        var call = JavaHost.CallLog.Last();
        // A zero receiver marks a static call, and the int 2 must be its only argument.
        Assert.Equal(("castJavaScriptValue", IntPtr.Zero, 2), (call.Method, call.Receiver, call.Arguments.Single()));
        Assert.IsType<DataCollectionLevel>(level);
        // Three distinct handles show that the three constants are separate Java objects.
        Assert.Equal(3, new[] { DataCollectionLevel.Off, DataCollectionLevel.Performance, DataCollectionLevel.UserBehavior }.Select(l => l.Handle).Distinct().Count());
        // Repeated reads of a constant must give the same managed instance.
        Assert.Same(DataCollectionLevel.Off, DataCollectionLevel.Off);
    }

    // ServerConfigurationManager: JSON and a map go to Java in order, the map copied into a java.util.HashMap
    [Fact]
    public void ManagerPassesJsonAndMaps()
    {
        var manager = new ServerConfigurationManager("app-1");
        var server = ServerConfiguration.InvokeBuilder().Build();
        var fromJson = manager.FromJSON(server, "{\"serverId\":5}");
        manager.FromMap(new Dictionary<string, string> { ["cp"] = "1" }, AgentMode.Saas);

        var log = CallsOn(manager.Handle);
        // Entry 0 is the constructor, carrying the app id it was given.
        Assert.Equal(new object[] { "app-1" }, log[0].Arguments);
        Assert.Equal(new object[] { server, "{\"serverId\":5}" }, log[1].Arguments);
        Assert.IsType<ServerConfiguration>(fromJson);
        // The dictionary must not reach Java as itself; it arrives as a JavaHostObject whose class
        // is java/util/HashMap, holding the same entries.
        var map = Assert.IsType<JavaHostObject>(log[2].Arguments[0]);
        Assert.Equal(("java/util/HashMap", "1"), (map.ClassName, ((System.Collections.IDictionary)map.Value)["cp"]));
        // The agent mode is passed as its enum constant object, compared by identity.
        Assert.Same(AgentMode.Saas, log[2].Arguments[1]);
    }

    // Java calling an app's parser: JSON, configuration, map and mode arrive as .NET values, the result goes back
    [Fact]
    public void JavaCallsAnAppsParser()
    {
        var manager = new Manager();
        var server = ServerConfiguration.InvokeBuilder().Build();

        // Because the override returns its first argument, the value handed back to Java is the
        // same server object.
        var result = JavaHost.Call(manager.Handle, "fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", server, "{}");
        Assert.Same(server, result);
        Assert.Equal((server, "{}"), (manager.Got.Base, manager.Got.Json));

        JavaHost.Call(manager.Handle, "fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;",
            new Dictionary<string, string> { ["cp"] = "1" }, AgentMode.AppMon);
        // The map JavaHost passed arrives in the override as an IDictionary with its entry intact,
        // and the mode as the same AppMon constant.
        Assert.Equal("1", manager.Got.Map!["cp"]);
        Assert.Same(AgentMode.AppMon, manager.Got.Mode);
    }
}
