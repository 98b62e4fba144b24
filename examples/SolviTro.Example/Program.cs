// Example of the consent SDK against the consent backend stand-in:
//   dotnet run --project stubs/CmpServer -- 5731      (in another shell)
//   dotnet run --project examples/SolviTro.Example [backend URL]
using SolviTro;

var backend = args.Length > 0 ? args [0] : "http://127.0.0.1:5731";
var sdk = CMPSDK.sharedInstance;
var receipt = new TaskCompletionSource<string> ();
sdk.SolviTroEventsSubscription += (sender, e) => {
    Console.WriteLine ($"event {e.eventName}{(e.hasException ? ": " + e.exception?.Message : "")}");
    if (e.eventName == SolviTroEvent.EventNamesEnum.cmp_uploadReceiptAvail)
        receipt.TrySetResult (e.eventPropertybag! ["receipt"]!.ToString ());
};

var init = new TaskCompletionSource<initOTSDKDataCallbackPayload> ();
sdk.initOTSDKData (new Dictionary<string, string> {
    { "storageLocation", "127.0.0.1" },
    { "domainIdentifier", "telmevo-app" },
    { "languageCode", "en" },
    { "apiVersion", "6.10.0" },
    { "domaindata_url", backend + "/bannersdk/v2/applicationdata" }
}, init.SetResult);
var result = await init.Task;
if (result.hasException) {
    Console.WriteLine ($"init failed: {result.exception?.Message}");
    return 1;
}

Console.WriteLine ($"banner: {sdk.dataForBanner! ["bannerTitle"]} / should show: {result.shouldShowBanner}");
foreach (var group in sdk.groupsDataForUIBinding!)
    Console.WriteLine ($"  {group ["CustomGroupId"],-10} {group ["GroupName"],-45} {group ["Status"],-20} consent {sdk.getConsentStatusForCategory (group ["CustomGroupId"]!.ToString ())}");
foreach (var vendor in sdk.dataForVendorList! ["vendors"]!)
    Console.WriteLine ($"  vendor {vendor ["id"]} {vendor ["name"],-22} shown {vendor ["shouldShowVendor"]}");

Console.WriteLine ("accepting all from the banner");
sdk.bannerAccept ();
Console.WriteLine ($"should show banner now: {sdk.shouldShowBanner}");
Console.WriteLine ($"TCF: {sdk.getAllTCFStringsFromLocalStorage ()}");
Console.WriteLine ($"CCPA: {Xamarin.Essentials.Preferences.Get ("IABUSPrivacy_String", "")}");
var answered = await Task.WhenAny (receipt.Task, Task.Delay (10000)) == receipt.Task;
Console.WriteLine (answered ? $"receipt: {receipt.Task.Result}" : "no receipt within 10 s");
return answered ? 0 : 1;
