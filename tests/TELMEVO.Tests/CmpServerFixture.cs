using System.Diagnostics;
using System.Net.Sockets;
using SolviTro;
using Xamarin.Essentials;

namespace TELMEVO.Tests;

// Makes sure the consent backend stand-in (stubs/CmpServer) answers on 127.0.0.1:5731: when the port is closed,
// starts the built server (copied next to the tests by its ProjectReference), which ends with the tests' process.
public static class CmpServerFixture
{
    public const int Port = 5731;
    public static readonly string BaseUrl = $"http://127.0.0.1:{Port}";
    public static readonly string DomainDataUrl = BaseUrl + "/bannersdk/v2/applicationdata";
    static readonly object gate = new();

    public static void EnsureStarted()
    {
        lock (gate)
        {
            if (Answers())
                return;
            var host = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet";
            var server = Process.Start(host, [Path.Combine(AppContext.BaseDirectory, "CmpServer.dll"), Port.ToString(), Environment.ProcessId.ToString()]);
            for (var waited = 0; !Answers(); waited += 100)
            {
                if (server.HasExited || waited > 30000)
                    throw new InvalidOperationException($"stubs/CmpServer did not start on port {Port}");
                Thread.Sleep(100);
            }
        }
    }

    // A new device: a new preferences file for the Xamarin.Essentials stand-in
    public static void NewDevice() => Environment.SetEnvironmentVariable("ESSENTIALS_PREFERENCES_FILE",
        Path.Combine(Path.GetTempPath(), "TELMEVO.Tests", Guid.NewGuid() + ".json"));

    // Call before the app starts on a new device: the task ends when that start of the consent SDK has done its last
    // step (the TCF string built again once the CCPA string is stored), so no work of it is left to reach a later device
    public static Task ConsentStart()
    {
        var done = new TaskCompletionSource();
        EventHandler<SolviTroEventArgs>? onEvent = null;
        onEvent = (_, e) =>
        {
            if (e.eventName != SolviTroEvent.EventNamesEnum.cmp_TCFV2StringAvail || !Preferences.ContainsKey("IABUSPrivacy_String"))
                return;
            CMPSDK.sharedInstance.SolviTroEventsSubscription -= onEvent;
            done.TrySetResult();
        };
        CMPSDK.sharedInstance.SolviTroEventsSubscription += onEvent;
        return done.Task.WaitAsync(TimeSpan.FromSeconds(60));
    }

    static bool Answers()
    {
        try
        {
            using var client = new TcpClient();
            client.Connect("127.0.0.1", Port);
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }
}
