// Example of the consent SDK against the consent backend stand-in:
//   dotnet run --project stubs/CmpServer -- 5731      (in another shell)
//   dotnet run --project examples/SolviTro.Example [backend URL]
using SolviTro;
using Xamarin.Essentials;

// With no argument, the backend is assumed on the loopback address at port 5731.
var backend = args.Length > 0 ? args [0] : "http://127.0.0.1:5731";
var sdk = CMPSDK.sharedInstance;
var receipts = 0;
// Counts upload-receipt events, with Interlocked so that the count stays right if events arrive on
// other threads. Any event that carries an exception is printed.
sdk.SolviTroEventsSubscription += (sender, e) => {
    if (e.eventName == SolviTroEvent.EventNamesEnum.cmp_uploadReceiptAvail)
        Interlocked.Increment (ref receipts);
    if (e.hasException)
        Console.WriteLine ($"event {e.eventName}: {e.exception?.Message}");
};

// The SDK reports init through a callback; passing SetResult turns that into a task the program
// can await.
var init = new TaskCompletionSource<initOTSDKDataCallbackPayload> ();
sdk.initOTSDKData (new Dictionary<string, string> {
    { "storageLocation", "127.0.0.1" },
    { "domainIdentifier", "telmevo-app" },
    { "languageCode", "en" },
    { "apiVersion", "6.10.0" },
    { "domaindata_url", backend + "/bannersdk/v2/applicationdata" }
}, init.SetResult);
var result = await init.Task;
// Exit code 1 if init fails, before any banner data is read.
if (result.hasException) {
    Console.WriteLine ($"init failed: {result.exception?.Message}");
    return 1;
}

Console.WriteLine ($"banner \"{sdk.dataForBanner! ["bannerTitle"]}\", should show: {result.shouldShowBanner}");
foreach (var group in sdk.dataForPreferenceCenter! ["groups"]!)
    Console.WriteLine ($"  {group ["CustomGroupId"],-10} {group ["GroupName"],-45} {group ["Status"]}");
foreach (var vendor in sdk.dataForVendorList! ["vendors"]!)
    Console.WriteLine ($"  vendor {vendor ["id"]} {vendor ["name"],-22} shown: {vendor ["shouldShowVendor"]}");

// One line per group, as CustomGroupId=consent status, followed by the stored vendor-consent and
// US-privacy strings, which print empty when unset.
void Show (string step) => Console.WriteLine ($"{step,-32} {string.Join (" ", sdk.groupsDataForUIBinding!.Select (g => $"{g ["CustomGroupId"]}={sdk.getConsentStatusForCategory (g ["CustomGroupId"]!.ToString ())}"))}"
    + $" vendors={Preferences.Get ("IABTCF_VendorConsents", "")} CCPA={Preferences.Get ("IABUSPrivacy_String", "")}");
Show ("after init");
// The steps run in this order, each followed by Show, so every line reflects the state left by all
// the steps before it.
var steps = new (string, Action) [] {
    ("banner: accept all", sdk.bannerAccept),
    ("C0003 off, saveChanges", () => { sdk.updateConsentValueForCategory ("C0003", false); sdk.saveChanges (); }),
    ("vendor 1 off, saveVendorChanges", () => { sdk.updateConsentValueForVendor ("1", false); sdk.saveVendorChanges (); }),
    ("banner: reject all", sdk.bannerRejectAll),
    ("banner: close", sdk.bannerClose),
    ("preference centre: reject all", sdk.preferenceCenterRejectAll),
    ("preference centre: accept all", sdk.preferenceCenterAcceptAll),
    ("vendors: reject all", sdk.vendorsRejectAll),
    ("vendors: accept all", sdk.vendorsAcceptAll),
};
foreach (var (step, action) in steps) {
    action ();
    Show (step);
}
Console.WriteLine ($"should show banner: {sdk.shouldShowBanner}");
Console.WriteLine ($"TCF: {sdk.getAllTCFStringsFromLocalStorage ().ToString (Newtonsoft.Json.Formatting.None)}");
// Polls every 100 ms, at most 100 times (10 seconds), until the first receipt event is counted.
for (var waited = 0; receipts == 0 && waited < 10000; waited += 100)
    await Task.Delay (100);
Console.WriteLine ($"upload receipts: {receipts}, last: {Preferences.Get ("SolviTro_SavedConsentReceipt", "")?.Length} characters");

// Saved values are removed first and factory defaults set after, and the state is shown after
// each.
sdk.removeSavedConsentValuesFromDisk ();
Show ("reset");
sdk.setFactoryDefaults ();
Show ("factory defaults");
// The exit code is 0 only if at least one upload receipt arrived.
return receipts > 0 ? 0 : 1;
