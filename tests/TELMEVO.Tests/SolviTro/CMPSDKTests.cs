/*
 * Tests of the shared CMPSDK consent SDK, run through SdkTest against the stub CMP server. Each
 * test starts from a new preferences file and calls Init, which also waits for the background
 * vendor-list data. It then drives the SDK's public methods. The checks look at returned payloads,
 * values the SDK stored in preferences, and the events the SDK raised. Choice tests call
 * ClearEvents right before the action, so event counts cover only that action.
 */
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Newtonsoft.Json.Linq;
using global::SolviTro;
using Names = SolviTro.SolviTroEvent.EventNamesEnum;

namespace TELMEVO.Tests.SolviTro;

public class CMPSDKTests : SdkTest
{
    [Fact]
    public async Task Init_AnswersDomainDataGroupsAndVendorList()
    {
        var result = await Init();

        // The exception message is passed as the failure text, so a broken init shows why it
        // failed.
        Assert.False(result.hasException, result.exception?.Message);
        Assert.Equal("TEST", (string?)result.serverData!["domain"]!["ScriptType"]);
        Assert.Equal(10, result.groupsDataForUIBinding!.Count);
        Assert.Equal(42, (int)result.vendorList!["vendorListVersion"]!);
    }

    [Theory]
    [InlineData("languageCode", null, "missing sdk key with name: languageCode")]
    [InlineData("apiVersion", " ", "no value found for sdk key with name: apiVersion")]
    [InlineData("domainIdentifier", "ADD YOUR DOMAIN ID", "no value found for sdk key with name: domainIdentifier")]
    public async Task Init_MissingOrBlankMandatoryParameter_AnswersError(string key, string? value, string message)
    {
        // A null value removes the key and any other value overwrites it. The SDK reports a
        // missing key and a blank or placeholder value with different messages.
        var parameters = Parameters();
        if (value == null)
            parameters.Remove(key);
        else
            parameters[key] = value;

        var result = await Init(parameters);

        Assert.True(result.hasException);
        Assert.Equal(message, result.exception!.Message);
    }

    [Fact]
    public async Task Init_UnknownApplication_AnswersTheServersNotFound()
    {
        var parameters = Parameters();
        parameters["domainIdentifier"] = "no-such-app";

        var result = await Init(parameters);

        Assert.True(result.hasException);
        // The SDK passes the server's WebException on unchanged. If it wrapped the exception,
        // these casts would throw and the test would fail.
        Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)((WebException)result.exception!).Response!).StatusCode);
    }

    // The app started again offline in a new process, as on a device with no network: the SDK starts from what the online
    // start cached, keeps the logo it downloaded, and builds the TCF strings again from the stored category consents
    [Fact]
    public async Task Init_OfflineInANewStartOfTheApp_BuildsFromTheCache()
    {
        // The online start fills the cache. The TC string and purpose consents are then removed,
        // so the child process can only get them by building them again from the stored category
        // consents.
        await Init();
        var purposeConsents = Stored("IABTCF_PurposeConsents");
        Xamarin.Essentials.Preferences.Remove("IABTCF_TCString");
        Xamarin.Essentials.Preferences.Remove("IABTCF_PurposeConsents");
        // The child runs Android.Launcher.dll under the current dotnet host, in an empty working
        // directory, and inherits this process's environment, including its preferences file.
        var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", Path.Combine(AppContext.BaseDirectory, "Android.Launcher.dll"))
        {
            RedirectStandardOutput = true,
            WorkingDirectory = Directory.CreateTempSubdirectory().FullName,
        };
        // The network is reported as absent and HTTP goes through a local proxy address, so the
        // child cannot reach the stub server.
        start.Environment["ESSENTIALS_NETWORK_ACCESS"] = "None";
        start.Environment["http_proxy"] = "http://127.0.0.1:9";

        using var app = Process.Start(start)!;
        // Reading stdout to the end before waiting for exit keeps the child from blocking on a
        // full output pipe.
        await app.StandardOutput.ReadToEndAsync();
        await app.WaitForExitAsync();

        Assert.Equal(0, app.ExitCode);
        // The file is read directly because the child wrote it in another process. This process's
        // Preferences may still hold the values from before.
        var stored = JsonNode.Parse(File.ReadAllText(Environment.GetEnvironmentVariable("ESSENTIALS_PREFERENCES_FILE")!))!;
        // A TCF v2 string begins with the 6-bit version 2 (000010), which is 'C' in base64.
        Assert.StartsWith("C", (string?)stored["IABTCF_TCString"]);
        Assert.Equal(purposeConsents, (string?)stored["IABTCF_PurposeConsents"]);
        Assert.True(File.Exists((string?)stored["brandingLogoPath"]));
    }

    [Fact]
    public async Task Init_ProfileWithoutSync_BuildsTheData()
    {
        using var client = new HttpClient();
        client.DefaultRequestHeaders.Add("application", "telmevo-app");
        client.DefaultRequestHeaders.Add("lang", "en");
        // The real domain data is fetched with the same headers and its "profile" replaced by an
        // empty object. It is then served from a local file through a file URI.
        var data = JObject.Parse(await client.GetStringAsync(CmpServerFixture.DomainDataUrl));
        data["profile"] = new JObject();
        var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "applicationdata.json");
        File.WriteAllText(file, data.ToString());
        var parameters = Parameters();
        parameters["domaindata_url"] = new Uri(file).AbsoluteUri;

        var result = await Init(parameters);

        Assert.False(result.hasException, result.exception?.Message);
        Assert.Equal(10, result.groupsDataForUIBinding!.Count);
    }

    [Fact]
    public async Task UIData_BannerPreferenceCentreAndVendorList()
    {
        await Init();

        Assert.Equal("Your privacy", (string?)sdk.dataForBanner!["bannerTitle"]);
        Assert.True(File.Exists(Stored("brandingLogoPath")));
        var groups = sdk.dataForPreferenceCenter!["groups"]!.Select(g => (string?)g["CustomGroupId"]).ToList();
        // The preference centre places C0005 directly after C0002, and IABV2_2 directly after
        // V2STACK42.
        Assert.Equal(groups.IndexOf("C0002") + 1, groups.IndexOf("C0005"));
        Assert.Equal(groups.IndexOf("V2STACK42") + 1, groups.IndexOf("IABV2_2"));
        // Vendor 3 is hidden, and vendor 5 shows only a legitimate-interest toggle. Later vendor
        // tests rely on both.
        Assert.False((bool)Vendor(3)["shouldShowVendor"]!);
        Assert.False((bool)Vendor(5)["shouldShowConsentToggleForVendor"]!);
        Assert.True((bool)Vendor(5)["shouldShowLegitimateInterestToggleForVendor"]!);
    }

    [Fact]
    public async Task ShouldShowBanner_UntilAChoiceIsMade()
    {
        var result = await Init();
        Assert.True(result.shouldShowBanner);

        // Closing the banner counts as a choice, so the banner is no longer due.
        sdk.bannerClose();

        Assert.False(sdk.shouldShowBanner);
    }

    [Fact]
    public async Task CategoryConsent_UpdateAndSaveChanges_StoredAndBoundAfterNextStart()
    {
        await Init();
        // Before any choice, C0003 starts at 0 and the C0001 category starts at 1.
        Assert.Equal(0, sdk.getConsentStatusForCategory("C0003"));
        Assert.Equal(1, sdk.getConsentStatusForCategory("C0001"));
        ClearEvents();

        sdk.updateConsentValueForCategory("C0003", true);
        // C0002 is toggled off and then on. Only the last value counts, and saveChanges raises one
        // newValuesAvailable event for the whole batch.
        sdk.updateConsentValueForCategory("C0002", false);
        sdk.updateConsentValueForCategory("C0002", true);
        sdk.updateConsentValueForCategoryLegitimateInterest("IABV2_2", false);
        sdk.saveChanges();

        Assert.Equal(1, sdk.getConsentStatusForCategory("C0003"));
        Assert.Equal(1, sdk.getConsentStatusForCategory("C0002"));
        Assert.False(sdk.getConsentStatusForCategoryLegitimateInterest("IABV2_2"));
        Assert.False(sdk.getConsentStatusForCategoryLegitimateInterest("IABV2_1"));
        Assert.Equal(1, Count(Names.consentProfile_newValuesAvailable));
        // A second Init reads the saved choice back into the UI binding data, where C0003 now
        // shows as on.
        var result = await Init();
        Assert.Equal(1, (int)result.groupsDataForUIBinding!.First(g => (string?)g["CustomGroupId"] == "C0003")["uiControlState"]!);
    }

    /// <summary>
    /// C0004 is the inactive-landingpage case: bannerClose sets it to 1 but leaves the inactive
    /// C0003 at 0. The CCPA value follows the US Privacy string form, in which the third letter is
    /// Y only after a reject-all.
    /// </summary>
    public static TheoryData<string, int, int, int, bool, string> Choices => new()
    {
        // choice, then Performance (active), Functional (inactive), Targeting (inactive landingpage), purpose 2 LI, CCPA string
        { nameof(CMPSDK.bannerAccept), 1, 1, 1, true, "1YNN" },
        { nameof(CMPSDK.bannerRejectAll), 0, 0, 0, false, "1YYN" },
        { nameof(CMPSDK.bannerClose), 1, 0, 1, true, "1YNN" },
        { nameof(CMPSDK.preferenceCenterAcceptAll), 1, 1, 1, true, "1YNN" },
        { nameof(CMPSDK.preferenceCenterRejectAll), 0, 0, 0, false, "1YYN" },
    };

    [Theory]
    [MemberData(nameof(Choices))]
    public async Task BannerAndPreferenceCentreChoices_SetCategoriesAndCCPAString(string choice, int active, int inactive, int landingPage, bool purposeLI, string ccpa)
    {
        await Init();
        // The state is first set to the opposite of the choice, so each choice visibly changes the
        // categories and raises its own event.
        if (choice.Contains("Accept"))
            sdk.bannerRejectAll();
        else
            sdk.bannerAccept();
        ClearEvents();

        // Every choice is a parameterless public method, so it can be invoked by its name.
        typeof(CMPSDK).GetMethod(choice)!.Invoke(sdk, null);

        // C0001 stays at 1 whatever the choice.
        Assert.Equal([active, inactive, landingPage, 1], new[] { "C0002", "C0003", "C0004", "C0001" }.Select(sdk.getConsentStatusForCategory));
        Assert.Equal(purposeLI, sdk.getConsentStatusForCategoryLegitimateInterest("IABV2_2"));
        Assert.Equal(ccpa, Stored("IABUSPrivacy_String"));
        Assert.Equal(1, Count(Names.consentProfile_newValuesAvailable));
    }

    [Fact]
    public async Task VendorConsent_UpdateAndSaveVendorChanges()
    {
        await Init();
        // Vendor 2 starts without consent.
        Assert.False(sdk.getVendorConsentStatus(Vendor(2)));

        sdk.updateConsentValueForVendor("2", true);
        sdk.updateConsentValueForVendorLegitimateInterest("1", false);
        sdk.saveVendorChanges();

        Assert.True(sdk.getVendorConsentStatus(Vendor(2)));
        Assert.True((bool)Vendor(2)["vendorConsentToggleIsOn"]!);
        Assert.False(sdk.getVendorLegitimateInterestStatus(Vendor(1)));
        // In the stored vendor strings, the character at position n is vendor n. "01" means only
        // vendor 2 has consent. "01001" means vendor 1 lost legitimate interest while vendors 2
        // and 5 keep it.
        Assert.Equal("01", Stored("IABTCF_VendorConsents"));
        Assert.Equal("01001", Stored("IABTCF_VendorLegitimateInterests"));
    }

    [Theory]
    [InlineData(true, "11", "11001")]
    [InlineData(false, "", "")]
    public async Task VendorsAcceptOrRejectAll_SetEveryShownVendor(bool accept, string consents, string legitimateInterests)
    {
        await Init();

        if (accept)
            sdk.vendorsAcceptAll();
        else
            sdk.vendorsRejectAll();

        Assert.Equal(accept, sdk.getVendorConsentStatus(Vendor(1)));
        // Vendor 3 is hidden, so accept-all leaves it without consent, which shows as the 0 in
        // "11".
        Assert.False(sdk.getVendorConsentStatus(Vendor(3)));
        Assert.Equal(consents, Stored("IABTCF_VendorConsents"));
        // Reject-all stores empty strings, not strings of zeros.
        Assert.Equal(legitimateInterests, Stored("IABTCF_VendorLegitimateInterests"));
    }

    [Fact]
    public async Task TCFString_EncodesTheChoicesAndIsStored()
    {
        await Init();
        ClearEvents();

        sdk.bannerAccept();

        // The TC string comes from the event that bannerAccept raises, and must match what was
        // saved in local storage.
        var tcString = (string)(await WaitFor(Names.cmp_TCFV2StringAvail)).eventPropertybag!["TCString"]!;
        Assert.Equal(tcString, (string?)sdk.getAllTCFStringsFromLocalStorage()["IABTCF_TCString"]);
        // The web-safe base64 is converted to standard base64 and padded to a multiple of 4 before
        // decoding. A 10-character string, for example, gets (10 + 3) / 4 * 4 = 12 characters, so
        // two '=' are added.
        var bits = string.Concat(Convert.FromBase64String(tcString.Replace('-', '+').Replace('_', '/').PadRight((tcString.Length + 3) / 4 * 4, '='))
            .Select(b => Convert.ToString(b, 2).PadLeft(8, '0')));
        var at = 0;
        // Next moves the cursor `at` forward by length and returns the bits it passed. Each read
        // therefore follows the field order of the TCF v2 core segment.
        string Next(int length) => bits.Substring((at += length) - length, length);
        long Number(int length) => Convert.ToInt64(Next(length), 2);
        // A language or country code is two 6-bit letters counted from 'A'.
        string Letters() => $"{(char)('A' + Number(6))}{(char)('A' + Number(6))}";

        Assert.Equal(2, Number(6));
        // Created is in deciseconds, so the string must be from the last 60 seconds. The next
        // field, LastUpdated, is skipped.
        Assert.InRange(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 100 - Number(36), 0, 600);
        Number(36);
        // CmpId, CmpVersion and ConsentScreen. Then come the consent language, vendor list
        // version, policy version, the service-specific and non-standard-stacks flags, the
        // special-feature, purpose-consent and purpose-LI bitfields, purpose-one treatment, and
        // the publisher country.
        Assert.Equal([300, 3, 2], new[] { Number(12), Number(12), Number(6) });
        Assert.Equal("EN", Letters());
        Assert.Equal([42, 2, 1, 0], new[] { Number(12), Number(6), Number(1), Number(1) });
        Assert.Equal("100000000000", Next(12));
        Assert.Equal("110000100000000000000000", Next(24));
        Assert.Equal("010000100000000000000000", Next(24));
        Assert.Equal(0, Number(1));
        Assert.Equal("DE", Letters());
        // Each vendor section is a max vendor id of 5, the 0 flag for bitfield encoding, and one
        // bit per vendor.
        Assert.Equal([5, 0], new[] { Number(16), Number(1) });
        Assert.Equal("11000", Next(5));
        Assert.Equal([5, 0], new[] { Number(16), Number(1) });
        Assert.Equal("11001", Next(5));
        // one publisher restriction: purpose 2, require consent, vendor 1
        Assert.Equal([1, 2, 1, 1, 0, 1], new[] { Number(12), Number(6), Number(2), Number(12), Number(1), Number(16) });
        // Once every field has been read, only the padding to a whole byte is left.
        Assert.True(bits.Length - at < 8);
    }

    [Fact]
    public async Task SendQueue_UploadIsAnsweredByAReceiptEvent()
    {
        await Init();
        ClearEvents();

        sdk.bannerRejectAll();

        var answer = (await WaitFor(Names.cmp_uploadReceiptAvail)).eventPropertybag!;
        // The receipt is base64-encoded JSON. It names the data subject and holds one entry per
        // purpose.
        var receipt = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)answer["receipt"]!)));
        Assert.Equal(sdk.dataSubjectID, (string?)receipt["identifier"]);
        Assert.Equal("OPT_OUT", (string?)receipt["purposes"]!.First(p => (string?)p["Id"] == "a1f0c7e2-0002")!["TransactionType"]);
        Assert.Equal((string?)answer["receipt"], Stored("SolviTro_SavedConsentReceipt"));
        // An empty JSON array shows that the successful upload left nothing in the send queue.
        Assert.Equal("[]", Stored("SolviTro_SendQueue"));
    }

    [Fact]
    public async Task SendQueue_RejectedUploadRaisesRetryEvent()
    {
        await Init();
        // An empty data subject identifier makes the stub server answer 400 Bad Request, which the
        // SDK reports as a retryable error.
        sdk.dataSubjectID = "";
        ClearEvents();

        sdk.bannerAccept();

        var error = await WaitFor(Names.cmp_gotErrorButWillRetry);
        Assert.Equal(HttpStatusCode.BadRequest, ((HttpWebResponse)((WebException)error.exception!).Response!).StatusCode);
        // The retry event carries the payload that failed to upload. After bannerAccept, purpose
        // a1f0c7e2-0003 in it is CONFIRMED.
        Assert.Equal("CONFIRMED", (string?)error.eventPropertybag!["payload"]!.First(p => (string?)p["Id"] == "a1f0c7e2-0003")!["TransactionType"]);
    }

    [Fact]
    public async Task RemoveSavedConsentValuesAndSetFactoryDefaults()
    {
        await Init();
        var identifier = sdk.dataSubjectID;
        sdk.bannerRejectAll();
        // While rejected choices are saved, setFactoryDefaults leaves C0002 at 0.
        sdk.setFactoryDefaults();
        Assert.Equal(0, sdk.getConsentStatusForCategory("C0002"));
        ClearEvents();

        sdk.removeSavedConsentValuesFromDisk();

        Assert.Equal(1, Count(Names.consentProfile_newValuesAvailable));
        Assert.Empty(sdk.getAllSavedConsentValuesFromDisk());
        // After removal, categories report -1 (no value), the CCPA string is gone, and a new data
        // subject identifier is made.
        Assert.Equal(-1, sdk.getConsentStatusForCategory("C0002"));
        Assert.Null(Stored("IABUSPrivacy_String"));
        Assert.NotEqual(identifier, sdk.dataSubjectID);

        // Only with nothing saved do the factory defaults apply: 1, 0, 1 for C0002, C0003 and
        // C0004.
        sdk.setFactoryDefaults();

        Assert.Equal([1, 0, 1], new[] { "C0002", "C0003", "C0004" }.Select(sdk.getConsentStatusForCategory));
    }

    [Fact]
    public async Task SyncProfile_AppliesTheChoicesUploadedForTheIdentifier()
    {
        var parameters = Parameters();
        // A fixed identifier lets the stub server tie the uploaded reject-all choice to it.
        parameters["identifier"] = Guid.NewGuid().ToString();
        await Init(parameters);
        ClearEvents();
        sdk.bannerRejectAll();
        await WaitFor(Names.cmp_uploadReceiptAvail);
        // A new preferences file acts as a second device. Its first Init, without the identifier,
        // shows the default 1.
        NewDevice();
        await Init();
        Assert.Equal(1, sdk.getConsentStatusForCategory("C0002"));
        parameters["syncProfile"] = "true";
        parameters["syncProfileAuth"] = "token-of-the-identifier";

        // With syncProfile and its auth token, the SDK fetches the choice uploaded for the
        // identifier and applies it, so no banner is due.
        var result = await Init(parameters);

        Assert.Equal(0, sdk.getConsentStatusForCategory("C0002"));
        Assert.False(result.shouldShowBanner);
    }
}
