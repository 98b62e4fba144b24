/*
 * Base class of the SolviTro tests. Its constructor makes sure the stub server is running,
 * switches to a new preferences file, and subscribes to the shared SDK's events. It collects those
 * events under a lock, and Dispose unsubscribes and restores the environment. The helpers wrap
 * init with a wait for background data, poll for events, and read vendors and stored preferences.
 */
using Newtonsoft.Json.Linq;
using SolviTro;
using Xamarin.Essentials;
using Names = SolviTro.SolviTroEvent.EventNamesEnum;

namespace TELMEVO.Tests.SolviTro;

// Each test runs the one CMPSDK on a new device (a new preferences file) against stubs/CmpServer,
// and keeps the SDK's events.
public abstract class SdkTest : IDisposable
{
    /// <summary>
    /// sdk is the one shared instance, so the handler must be removed in Dispose. Otherwise later
    /// tests would keep adding to this test's list.
    /// </summary>
    protected readonly CMPSDK sdk;
    /// <summary>
    /// Events can arrive from the SDK's background work, so every access takes the lock.
    /// </summary>
    readonly List<SolviTroEventArgs> events = new();
    /// <summary>
    /// Field initializers run before the constructor's NewDevice, so this captures the preferences
    /// file from before the test, which Dispose puts back.
    /// </summary>
    readonly string? preferencesBefore = Environment.GetEnvironmentVariable("ESSENTIALS_PREFERENCES_FILE");

    protected SdkTest()
    {
        CmpServerFixture.EnsureStarted();
        NewDevice();
        sdk = CMPSDK.sharedInstance;
        sdk.SolviTroEventsSubscription += OnEvent;
    }

    public void Dispose()
    {
        sdk.SolviTroEventsSubscription -= OnEvent;
        Environment.SetEnvironmentVariable("ESSENTIALS_NETWORK_ACCESS", null);
        Environment.SetEnvironmentVariable("ESSENTIALS_PREFERENCES_FILE", preferencesBefore);
    }

    void OnEvent(object? sender, SolviTroEventArgs e)
    {
        lock (events) events.Add(e);
    }

    protected static void NewDevice() => CmpServerFixture.NewDevice();

    /// <summary>
    /// A new dictionary on each call lets a test change its copy freely.
    /// </summary>
    protected static Dictionary<string, string> Parameters() => new()
    {
        ["storageLocation"] = "127.0.0.1",
        ["domainIdentifier"] = "telmevo-app",
        ["languageCode"] = "en",
        ["apiVersion"] = "6.10.0",
        ["domaindata_url"] = CmpServerFixture.DomainDataUrl,
    };

    // initOTSDKData; once it answered, waits until the vendor-list UI data it rebuilds in the background is in
    protected async Task<initOTSDKDataCallbackPayload> Init(Dictionary<string, string>? parameters = null)
    {
        ClearEvents();
        var answer = new TaskCompletionSource<initOTSDKDataCallbackPayload>();
        sdk.initOTSDKData(parameters ?? Parameters(), answer.SetResult);
        var result = await answer.Task.WaitAsync(TimeSpan.FromSeconds(20));
        if (!result.hasException)
        {
            // The loop stops once the vendor-list event count is non-zero and unchanged across a
            // 150 ms pause, or after 100 tries. For example, counts 0, 0, 1, 1 stop after the
            // second 1.
            var seen = -1;
            for (var tries = 0; tries < 100 && (seen != Count(Names.cmp_vendorListDataAvail) || seen == 0); tries++)
            {
                seen = Count(Names.cmp_vendorListDataAvail);
                await Task.Delay(150);
            }
        }
        return result;
    }

    protected void ClearEvents()
    {
        lock (events) events.Clear();
    }

    protected int Count(Names name)
    {
        lock (events) return events.Count(e => e.eventName == name);
    }

    protected async Task<SolviTroEventArgs> WaitFor(Names name)
    {
        // Polls every 100 ms for about 10 seconds and returns the newest matching event, including
        // one raised before the call.
        for (var tries = 0; tries < 100; tries++)
        {
            lock (events)
                if (events.LastOrDefault(e => e.eventName == name) is { } found)
                    return found;
            await Task.Delay(100);
        }
        throw new TimeoutException($"no {name} event");
    }

    /// <summary>
    /// Throws if no vendor has this id.
    /// </summary>
    protected JObject Vendor(int id) => (JObject)sdk.dataForVendorList!["vendors"]!.First(v => (int)v["id"]! == id);

    /// <summary>
    /// Returns null when the key was never stored.
    /// </summary>
    protected static string? Stored(string key) => Preferences.Get(key, (string?)null);
}
