using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;

namespace TELMEVO.Tests.Prisatix;

public class ConfigurationTests
{
    sealed class Builder : ConfigurationBuilder
    {
        public Builder() : base(AgentMode.AppMon, "app-1", "https://beacon.test/mbeacon", new ConfigurationPreset()) { }
    }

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
}
