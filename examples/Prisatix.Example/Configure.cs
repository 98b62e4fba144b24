// The agent's configuration (preset, builder, factory, fields, modes) and the server, replay,
// rage-tap, session-split and user-privacy configuration handed to AdkSettings.
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;

static partial class Program
{
	// ConfigurationBuilder is meant to be subclassed by a mode's builder
	sealed class AppConfigurationBuilder : ConfigurationBuilder
	{
		/// <summary>
		/// Fixes the mode to Saas along with the id string and beacon address, so callers only
		/// choose the preset.
		/// </summary>
		public AppConfigurationBuilder (ConfigurationPreset preset)
			: base (AgentMode.Saas, "telmevo-app", "https://beacon.example/mbeacon", preset)
		{
		}
	}

	// a key manager of the app's own
	sealed class AppKeyManager : Java.Lang.Object, Javax.Net.Ssl.IKeyManager
	{
	}

	/// <summary>
	/// Builds a configuration and then changes it. It then builds a server configuration with
	/// replay, rage-tap and session-split parts, and hands both to AdkSettings.
	/// </summary>
	static partial void Configure ()
	{
		var preset = new ConfigurationPreset ();
		// Prints the preset's own defaults before anything overrides them.
		Console.WriteLine ($"   preset: autoStart {preset.AutoStart}, graceTime {preset.GraceTime}, waitTime {preset.WaitTime}, domains [{string.Join (", ", preset.GetMonitoredDomains ())}]");
		// Each With call returns the builder, so the chain ends in BuildConfiguration.
		var configuration = new AppConfigurationBuilder (preset)
			.WithUserOptIn (true)
			.WithCrashReporting (true)
			.WithDebugLogging (false)
			.WithMonitoredDomains ("telmevo.example", "cdn.example")
			.WithKeyManagers (new Javax.Net.Ssl.IKeyManager [] { new AppKeyManager () })
			.BuildConfiguration ();
		// Fields set after building replace what the chain gave; for example, the two monitored
		// domains become one.
		configuration.GraceTime = 750;
		configuration.Mode = AgentMode.Saas;
		configuration.MonitoredDomains = new [] { "telmevo.example" };
		// Compares Java handles, so two managed wrappers of the same Java object count as equal.
		Console.WriteLine ($"   configuration: graceTime {configuration.GraceTime}, mode is SAAS {configuration.Mode.Handle == AgentMode.Saas.Handle}, domains [{string.Join (", ", configuration.MonitoredDomains)}]");
		Console.WriteLine ($"   factory: {JavaHost.Get (ConfigurationFactory.Configuration.Handle).ClassName}, modes: {AgentMode.AppMon.Handle != AgentMode.Saas.Handle}");
		PrintCalls ("Configuration");

		// Replay and rage-tap parts, each built through its static builder.
		var replay = ReplayConfiguration.InvokeBuilder ().WithCapture (true).WithRetentionTimeInMinutes (30).Build ();
		var rageTap = RageTapConfiguration.InvokeBuilder ().WithTapDuration (100).WithDispersionRadius (50).WithMinimumNumberOfTaps (3).WithTimespanDifference (300).Build ();
		var settings = AdkSettings.Instance;
		// The session-split part is taken from AdkSettings itself rather than built here.
		var server = ServerConfiguration.InvokeBuilder ()
			.WithServerId (4)
			.WithSendIntervalSec (120)
			.WithReplayConfiguration (replay)
			.WithRageTapConfiguration (rageTap)
			.WithSessionSplitConfiguration (settings.SessionSplitConfiguration)
			.WithStatus (ServerConfiguration.Status.Ok)
			.Build ();
		var privacy = new PrivacyRules (UserPrivacyOptions.InvokeBuilder ()
			.WithDataCollectionLevel (DataCollectionLevel.UserBehavior)
			.WithCrashReportingOptedIn (true)
			.WithCrashReplayOptedIn (false)
			.Build ());
		// CastJavaScriptValue turns the number 2 into a DataCollectionLevel, and the printout
		// shows the Java class it came back as.
		Console.WriteLine ($"   privacy: cookies {privacy.AllowUserRelatedCookies ()}, level from JS value 2: {JavaHost.Get (DataCollectionLevel.CastJavaScriptValue (2).Handle).ClassName}");
		var manager = new ServerConfigurationManager ("telmevo-app");
		// The server configuration built above is the base, and the JSON text carries serverId 5
		// and multiplicity 1.
		var fromJson = manager.FromJSON (server, "{\"serverId\":5,\"multiplicity\":1}");
		// Setup is called before the switch to the server configuration read from JSON.
		settings.Setup (configuration, new Android.App.Application ());
		settings.SwitchServerConfiguration (fromJson);
		PrintCalls ("Server configuration");
	}
}
