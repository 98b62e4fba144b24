using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;

namespace TELMEVO.Tests.Prisatix;

public class ConfigurationTests
{
    sealed class Builder : ConfigurationBuilder
    {
        public Builder() : base(AgentMode.AppMon, "app-1", "https://beacon.test/mbeacon", new ConfigurationPreset()) { }
    }

    // an app's builder that lower-cases the domains it is given
    sealed class LowerCasingBuilder : ConfigurationBuilder
    {
        public LowerCasingBuilder() : base(AgentMode.Saas, "app-1", "https://beacon.test/mbeacon", new ConfigurationPreset()) { }
        public override ConfigurationBuilder WithMonitoredDomains(params string[] p0)
        {
            for (int i = 0; i < p0.Length; i++)
                p0[i] = p0[i].ToLowerInvariant();
            return this;
        }
    }

    sealed class KeyManager : Java.Lang.Object, Javax.Net.Ssl.IKeyManager { }

    // an app's preset: the agent's Java side reads its settings through the getters
    sealed class Preset : ConfigurationPreset
    {
        public override int GraceTime => 750;
        public override bool UserOptIn => true;
        public override string[] GetMonitoredDomains() => new[] { "a.test", "b.test" };
    }

    static Configuration NewConfiguration() => new Builder().BuildConfiguration();

    // a configuration built through ConfigurationBuilder: each call reaches the agent's Java side in order, with its arguments
    [Fact]
    public void BuilderCallsReachTheAgent()
    {
        var builder = new Builder();
        var configuration = builder.WithUserOptIn(true).WithMonitoredDomains("a.test", "b.test").BuildConfiguration();

        var log = JavaHost.CallLog.SkipWhile(c => c.Receiver != builder.Handle).ToList();
        Assert.Equal(new[] { "<init>", "withUserOptIn", "withMonitoredDomains", "buildConfiguration" }, log.Select(c => c.Method));
        Assert.Equal(new object[] { AgentMode.AppMon, "app-1", "https://beacon.test/mbeacon" }, log[0].Arguments.Take(3));
        Assert.Equal("(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", log[1].Signature);
        Assert.Equal(new object[] { true }, log[1].Arguments);
        Assert.Equal(new[] { "a.test", "b.test" }, (string[])log[2].Arguments[0]);
        Assert.Equal("com/prisatix/android/agent/conf/Configuration", JavaHost.Get(configuration.Handle).ClassName);
    }

    // key managers go out as a Java KeyManager[] holding the app's objects
    [Fact]
    public void KeyManagersGoOutAsAJavaArray()
    {
        var builder = new Builder();
        var manager = new KeyManager();
        builder.WithKeyManagers(new Javax.Net.Ssl.IKeyManager[] { manager });

        var call = JavaHost.CallLog.Last(c => c.Receiver == builder.Handle);
        Assert.Equal("([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", call.Signature);
        Assert.Same(manager, Assert.Single((Javax.Net.Ssl.IKeyManager[])call.Arguments[0]));
    }

    // Java calling an app's builder with a String[]: the override sees the elements, its changes are copied back
    [Fact]
    public void JavaArrayIsCopiedBothWays()
    {
        var builder = new LowerCasingBuilder();
        var domains = JavaHost.NewObject("[Ljava/lang/String;", null, new[] { "A.test", "B.TEST" });

        var result = JavaHost.Call(builder.Handle, "withMonitoredDomains", "([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", domains);

        Assert.Same(builder, result);
        Assert.Equal(new[] { "a.test", "b.test" }, (string[])JavaHost.Get(domains).Value);
    }

    // the factory's configuration is a static call answered with a Configuration wrapper
    [Fact]
    public void FactoryHandsOutTheConfiguration()
    {
        var configuration = ConfigurationFactory.Configuration;

        var call = JavaHost.CallLog.Last();
        Assert.Equal(("com/prisatix/android/agent/conf/ConfigurationFactory", "getConfiguration", IntPtr.Zero), (call.ClassName, call.Method, call.Receiver));
        Assert.IsType<Configuration>(configuration);
    }

    // Java reading an app's preset lands in its overrides, results marshalled back (int, bool, String[])
    [Theory]
    [InlineData("getGraceTime", "()I", 750)]
    [InlineData("getUserOptIn", "()Z", true)]
    [InlineData("getMonitoredDomains", "()[Ljava/lang/String;", new[] { "a.test", "b.test" })]
    public void JavaReadsTheAppsPreset(string method, string signature, object expected)
    {
        Assert.Equal(expected, JavaHost.Call(new Preset().Handle, method, signature));
    }

    // Configuration's fields are stored on its Java object under their Java names and read back
    [Fact]
    public void FieldsAreStoredOnTheJavaObject()
    {
        var configuration = NewConfiguration();
        configuration.GraceTime = 750;
        configuration.UserOptIn = true;
        configuration.BeaconUrl = "https://beacon.test/mbeacon";
        configuration.Mode = AgentMode.Saas;
        configuration.MonitoredDomains = new[] { "a.test", "b.test" };

        var fields = JavaHost.Get(configuration.Handle).Fields;
        Assert.Equal(750, fields["graceTime"]);
        Assert.Equal(true, fields["userOptIn"]);
        Assert.Equal("https://beacon.test/mbeacon", JavaHost.Get((IntPtr)fields["beaconUrl"]).Value);
        Assert.Equal(AgentMode.Saas.Handle, fields["mode"]);
        Assert.Equal((750, true, "https://beacon.test/mbeacon"), (configuration.GraceTime, configuration.UserOptIn, configuration.BeaconUrl));
        Assert.Same(AgentMode.Saas, configuration.Mode);
        Assert.Equal(new[] { "a.test", "b.test" }, configuration.MonitoredDomains);
    }

    // an object field never set reads as null, a primitive one as Java's default
    [Fact]
    public void UnsetFieldsReadAsJavaDefaults()
    {
        var configuration = NewConfiguration();

        Assert.Null(configuration.KeyStore);
        Assert.Null(configuration.AppIdEncoded);
        Assert.Null(configuration.MonitoredDomains);
        Assert.False(configuration.AutoStart);
    }

    // AgentMode's values are the Java class's static constants: one object each, the same on every read
    [Fact]
    public void AgentModesAreTheJavaConstants()
    {
        var statics = JavaHost.Get(JavaHost.FindClass("com/prisatix/android/agent/conf/AgentMode")).Fields;

        Assert.Same(AgentMode.AppMon, AgentMode.AppMon);
        Assert.NotSame(AgentMode.AppMon, AgentMode.Saas);
        Assert.Equal(AgentMode.AppMon.Handle, statics["APP_MON"]);
        Assert.Equal(AgentMode.Saas.Handle, statics["SAAS"]);
    }
}
