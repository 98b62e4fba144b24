using System;
using System.Linq;
using Xamarin.Essentials;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.IO;
namespace SolviTro {
    /// <summary>
    /// The four save queues are allocated only on the instance built by the static constructor, so
    /// callers go through sharedInstance. Apart from the in-memory caches below, state that must
    /// outlive a restart is kept in Preferences, and most methods re-read it from there instead of
    /// trusting fields.
    /// </summary>
    public class CMPSDK {
		
        /// <summary>
        /// Raised for UI refresh events (consentProfile_newValuesAvailable,
        /// cmp_vendorListDataAvail), for each newly encoded TC string (cmp_TCFV2StringAvail, with
        /// the value under "TCString" in the property bag) and for upload outcomes. Upload events
        /// are raised from processSendQueue, which the send timer invokes on a thread-pool thread,
        /// so handlers cannot assume they run on the UI thread.
        /// </summary>
        public event EventHandler <SolviTroEventArgs> SolviTroEventsSubscription;
        /// <summary>
        /// Set once in the static constructor; sharedInstance refers to the same object.
        /// </summary>
        private static readonly CMPSDK instance;
        public static CMPSDK sharedInstance { get; }
        /// <summary>
        /// Parsed application data; the code reads "culture" (DomainData, CommonData, MobileData),
        /// "domain" (IabV2Data, RuleSet, ScriptType, PublisherCC) and an optional "profile" section
        /// from it. Null until the Preferences cache is hydrated or a download succeeds.
        /// </summary>
        private JObject? m_serverData = null;
        /// <summary>
        /// Parsed vendor list with "vendors", "purposes", "specialPurposes", "features" and
        /// "specialFeatures" objects; assigned only by hydrateVendorListFromJsonString after a
        /// successful parse.
        /// </summary>
        private JObject? m_vendorList = null;
        /// <summary>
        /// Highest numeric vendor id seen by buildDataForVenderlistUI, passed to the TC encoder as
        /// maxVendorIDFromVendorList. It only ever grows during a build, so initOTSDKData resets it
        /// to 0 before the next one.
        /// </summary>
        private long m_maxVendorIDFromVendorList = 0;
        /// <summary>
        /// Endpoint for the application data request; initOTSDKData replaces it when sdkParams
        /// carries "domaindata_url".
        /// </summary>
        private string URL_DOMAIN_DATA = "https://mobile-data.cmp.example/bannersdk/v2/applicationdata";
        /// <summary>
        /// Holds the caller's apiVersion once initOTSDKData has run; sdkVersion() returns it and it
        /// is sent as the sdkVersion request header.
        /// </summary>
        private string m_SDK_VERSION = "0.0.0";
        private JObject? m_BannerUIData = null;
        private JObject? m_PreferenceCenterUIData = null;
        /// <summary>
        /// Groups from DomainData in display order, each extended by buildDataForUI with isParent,
        /// sortOrder, isReadOnly and uiControlState; enQueueItemsToSendToServer also looks up
        /// PurposeId values here.
        /// </summary>
        private JArray? m_groupsDataForUIBinding = null;
        /// <summary>
        /// Vendor list view model built by buildDataForVenderlistUI; vendorsAcceptAll,
        /// vendorsRejectAll and saveVendorChanges edit its toggle flags in place, and the TC vendor
        /// arrays are read from it.
        /// </summary>
        private JObject? m_vendorListUIData = null;
        /// <summary>
        /// Copied from the initOTSDKData parameters by initOTSDKDataAsync and sent as request
        /// headers; m_languageCode also becomes ConsentLanguage in the TC string.
        /// </summary>
        private string? m_storageLocation = null;
        private string? m_domainIdentifier = null;
        private string? m_languageCode = null;
        /// <summary>
        /// Country and region overrides are sent as headers only when exactly two characters long;
        /// any other length is dropped without an error.
        /// </summary>
        private string? m_otCountryCode = null;
        private string? m_otRegionCode = null;
        /// <summary>
        /// Kept so initOTSDKDataAsync can read the optional "syncProfile" and "syncProfileAuth"
        /// entries.
        /// </summary>
        private Dictionary <string, string>? m_sdkParams = null;
        /// <summary>
        /// Per-vendor consent choices keyed by vendor id string with a bool value; loaded by
        /// loadCache and written back to Preferences as compact JSON after each bulk or queued
        /// change. A missing id means no choice was made, and getters then fall back to the
        /// VendorConsentModel default.
        /// </summary>
        private JObject m_vendorConsentUserSelections;
		/// <summary>
		/// Legitimate-interest counterpart of the vendor consent choices; a missing id is treated
		/// as on.
		/// </summary>
		private JObject m_vendorLIUserSelections;
		
        /// <summary>
        /// Runs once before the first use of the type: it creates the shared instance and its
        /// queues, then rebuilds the three UI models from the last cached response so the UI has
        /// data before initOTSDKData finishes. buildDataForBanner also attempts a synchronous logo
        /// download when the device is online, so first access can wait on the network.
        /// </summary>
        static CMPSDK () {
            instance = new CMPSDK ();
            sharedInstance = instance;
			instance.saveQueue = new Hashtable ();
			instance.saveQueueLegitimateInterest = new Hashtable ();
			instance.saveQueueVendorConsent = new Hashtable ();
			instance.saveQueueVendorLegitimateInterest = new Hashtable ();
			
            //try to hydrate from cache
            if (Preferences.ContainsKey ("SolviTroOTTData")) {
                // buildDataForUI reads the m_serverData field rather than its argument, so the
                // field has to be assigned before the three builders run.
                instance.m_serverData = JObject.Parse (Preferences.Get ("SolviTroOTTData", ""));
				instance.m_groupsDataForUIBinding = instance.buildDataForUI (instance.m_serverData);
				instance.m_BannerUIData = instance.buildDataForBanner (instance.m_serverData);
				instance.m_PreferenceCenterUIData = instance.buildDataForPreferenceCenter (instance.m_serverData);
            }
        }
		
        /// <summary>
        /// The getter creates and persists a new GUID the first time it is read, so the identifier
        /// stays stable across launches until removeSavedConsentValuesFromDisk deletes it.
        /// </summary>
        public string dataSubjectID {
            get { return getConsentLoggingIdentifier (); }
            set { Preferences.Set ("SolviTro_ConsentLoggingIdentifier", value); }
        }
        public JArray? groupsDataForUIBinding {
            get { return m_groupsDataForUIBinding; }
        }
        public JObject? dataForBanner {
            get { return m_BannerUIData; }
        }
        public JObject? dataForPreferenceCenter {
            get { return m_PreferenceCenterUIData; }
        }
        /// <summary>
        /// Built on first read when the background build in initOTSDKData has not produced it yet;
        /// stays null while the vendor list or server data is missing.
        /// </summary>
        public JObject? dataForVendorList {
            get {
                if (m_vendorListUIData == null) {
                    buildDataForVenderlistUI ();
                }
                return m_vendorListUIData;
            }
        }
        /// <summary>
        /// Decision order matters: a disabled notice wins over everything, a changed reconsent date
        /// or an expired reconsent period forces the banner, a server sync that updated all
        /// purposes hides it, and otherwise any locally recorded consent date hides it. Example:
        /// ShowAlertNotice true, dates match, period not expired, no sync flag, m_lastConsentDate
        /// "638000000000000000" gives false; the same with m_lastConsentDate null gives true.
        /// </summary>
        public bool shouldShowBanner {
            get {
                // Requires server data: DomainData is null until a cache or download is available,
                // and indexing it would throw here.
                var ShowAlertNotice = DomainData ["ShowAlertNotice"].ToObject <bool> ();
                if (ShowAlertNotice == false) {
                    System.Diagnostics.Debug.WriteLine ("ShowAlertNotice == false");
                    return false;
                }
                if (!lastReconsentDatesMatch ()) {
                    System.Diagnostics.Debug.WriteLine ("lastReconsentDatesMatch == false");
                    return true;
                }
                if (didReconsentFrequencyDaysExpire ()) {
                    System.Diagnostics.Debug.WriteLine ("didReconsentFrequencyDaysExpire == true");
                    return true;
                }
                if (allPurposesUpdatedAfterSync ()) {
                    System.Diagnostics.Debug.WriteLine ("allPurposesUpdatedAfterSync == true");
                    return false;
                }
                if (m_lastConsentDate != null) {
                    System.Diagnostics.Debug.WriteLine ("has consented locally");
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Gates all vendor and TC string work; without server data it reports false instead of
        /// throwing.
        /// </summary>
        public bool isIabEnabled {
            get {
                bool result = false;
                if (m_serverData != null) {
                    result = DomainData ["IsIabEnabled"].ToObject<bool> ();
                }
                return result;
            }
        }
        /// <summary>
        /// Cached after the first read; initOTSDKData clears the cache before downloading so the
        /// next read comes from the new response.
        /// </summary>
        public JObject DomainData {
            get {
                if (m_domainData == null) {
                    if (m_serverData != null) {
                        var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                        m_domainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                    }
                }
                return m_domainData;
            }
        }
        /// <summary>
        /// Returns null when the culture node has no MobileData entry, which writeCCPAStringToDisk
        /// treats as "no US privacy string to write".
        /// </summary>
        public JObject MobileData {
            get {
                if (m_mobileData == null) {
                    if (m_serverData != null) {
                        var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                        if (Culture != null && Culture.Properties ().Select (p => p.Name).ToList ().Contains ("MobileData")) {
                            m_mobileData = Culture.GetValue ("MobileData").ToObject <JObject> ();
                        }
                    }
                }
                return m_mobileData;
            }
        }
        public JObject CommonData {
            get {
                if (m_commonData == null) {
                    if (m_serverData != null) {
                        var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                        m_commonData = Culture.GetValue ("CommonData").ToObject <JObject> ();
					}
                }
                return m_commonData;
            }
        }
        /// <summary>
        /// Cached on first read from DomainData, so it requires server data to be present at that
        /// moment.
        /// </summary>
        public JArray? domainData_Groups {
            get {
                if (m_groups == null) {
                    m_groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
                }
                return m_groups;
            }
        }
        public string countryCodeOverride {
            get { return m_otCountryCode; }
            set {
                m_otCountryCode = value;
            }
        }
        public string regionCodeOverride {
            get { return m_otRegionCode; }
            set {
                m_otRegionCode = value;
            }
        }
		
        /// <summary>
        /// Entry point: validates sdkParams, applies optional overrides, loads cached selections,
        /// downloads configuration and vendor list, applies the reconsent rules, starts the
        /// send-queue timer and builds the vendor list and privacy strings. The callback runs
        /// exactly once per path: on the first invalid key, on a download failure, or at the end
        /// with the successful payload. Being async void, anything thrown after the first await is
        /// not observed by the caller.
        /// </summary>
        public async void initOTSDKData (Dictionary <string, string> sdkParams, Action <initOTSDKDataCallbackPayload> callback) {
            {
                // These four values are used directly by the download; the loop stops at the first
                // key that is missing or unusable and reports only that one.
                string [] mandatoryKeys = new String [] { "storageLocation", "domainIdentifier", "languageCode", "apiVersion" };
                foreach (var keyName in mandatoryKeys) {
                    if (!(sdkParams.ContainsKey (keyName))) {
                        initOTSDKDataCallbackPayload answer = new initOTSDKDataCallbackPayload ();
                        answer.hasException = true;
                        answer.exception = new Exception ("missing sdk key with name: " + keyName);
                        callback (answer);
                        return;
                    }
                    // A blank value, or one still containing "ADD YOUR", is treated as an unfilled
                    // placeholder and rejected like a missing key.
                    if (sdkParams [keyName].Trim ().Length == 0 || sdkParams [keyName].Contains ("ADD YOUR")) {
                        initOTSDKDataCallbackPayload answer = new initOTSDKDataCallbackPayload ();
                        answer.hasException = true;
                        answer.exception = new Exception ("no value found for sdk key with name: " + keyName);
                        callback (answer);
                        return;
                    }
                }
            }
            if (sdkParams.ContainsKey ("identifier")) {
                // Written through dataSubjectID, so it replaces the persisted identifier before
                // the download, which may send it in the "identifier" header.
                dataSubjectID = sdkParams ["identifier"];
			}
            if (sdkParams.ContainsKey ("countryCodeOverride")) {
                countryCodeOverride = sdkParams ["countryCodeOverride"];
			}
            if (sdkParams.ContainsKey ("regionCodeOverride")) {
                regionCodeOverride = sdkParams ["regionCodeOverride"];
			}
            if (sdkParams.ContainsKey ("domaindata_url")) {
                URL_DOMAIN_DATA = sdkParams ["domaindata_url"];
			}
            m_sdkParams = sdkParams;
            m_SDK_VERSION = sdkParams ["apiVersion"];
			
            // Cached derived values are cleared so they are re-read from the new response;
            // m_maxVendorIDFromVendorList restarts at 0 because buildDataForVenderlistUI only
            // raises it.
            m_domainData = null;
            m_commonData = null;
            m_maxVendorIDFromVendorList = 0;
			
            // Must precede the download: shouldShowBanner, evaluated inside initOTSDKDataAsync,
            // reads m_lastConsentDate, and the vendor list build relies on the loaded vendor
            // selections.
            loadCache ();
			
            var result = await initOTSDKDataAsync (sdkParams ["storageLocation"], sdkParams ["domainIdentifier"], sdkParams ["languageCode"]);
            // On failure the timer is not started and no reconsent rule runs; the payload carries
            // the exception.
            if (result.hasException) {
                callback (result);
                return;
			}
            bool LastReconsentDateRuleDidTrigger = false;
            // Reconsent-date rule: a non-blank server LastReconsentDate that differs from the
            // stored one, including the first run where nothing is stored yet, wipes the saved
            // choices and reapplies the server defaults.
            if (DomainData.Properties ().Select (p => p.Name).ToList ().Contains ("LastReconsentDate")) {
                var LastReconsentDate = DomainData ["LastReconsentDate"].ToString ();
                if (LastReconsentDate.Trim ().Length > 0) {
                    var cachedLastReconsentDate = Preferences.Get ("SolviTro_LastReconsentDate", "");
                    var isSameValue = LastReconsentDate.Equals (cachedLastReconsentDate);
                    if (!isSameValue) {
                        LastReconsentDateRuleDidTrigger = true;
                        // removeSavedConsentValuesFromDisk deletes the logging identifier, so it
                        // is saved here and written back to keep the same data subject across a
                        // reconsent.
                        var cachedDataSubjectID = dataSubjectID;
                        // loadCache has just made sure "SolviTro_savedConsentKeys" exists, so the
                        // removal runs; it also deletes IABUSPrivacy_String, which lets
                        // setFactoryDefaults proceed instead of returning early.
                        removeSavedConsentValuesFromDisk ();
                        dataSubjectID = cachedDataSubjectID;
                        // Stored after the removal, because the removal deletes this key as well.
                        Preferences.Set ("SolviTro_LastReconsentDate", LastReconsentDate);
                        setFactoryDefaults ();
					}
				}
			}
            // The frequency rule only applies when the date rule did not fire; it clears and
            // resets defaults but leaves the stored reconsent date alone, and the removal nulls
            // m_lastConsentDate so the rule does not fire again until a new consent is recorded.
            if (!LastReconsentDateRuleDidTrigger) {
                if (didReconsentFrequencyDaysExpire ()) {
                    var cachedDataSubjectID = dataSubjectID;
                    removeSavedConsentValuesFromDisk ();
                    dataSubjectID = cachedDataSubjectID;
                    setFactoryDefaults ();
				}
			}
			
            // First queue drain after 3 seconds, then every 5 seconds; the timer is kept in a
            // field so it stays referenced for the app's lifetime.
            TimeSpan startTimeSpan = TimeSpan.FromSeconds (3);
            TimeSpan periodTimeSpan = TimeSpan.FromSeconds (5);
            m_sendQueueTimer = new System.Threading.Timer ((e) => {
                processSendQueue ();
			}, null, startTimeSpan, periodTimeSpan);
			
            // Runs on the thread pool and raises cmp_vendorListDataAvail when done; if
            // buildTCF2Strings below reads dataForVendorList first, the getter builds the model
            // synchronously instead.
            Task.Run (() => buildDataForVenderlistUI ());
			
            // Both strings are derived from the stored choices, which the reconsent rules above
            // may just have reset.
            writeCCPAStringToDisk ();
            buildTCF2Strings ();
			
            // Reached only when result.hasException is false.
            callback (result);
		}
        /// <summary>
        /// Restores per-session state from Preferences: whether an upload receipt exists, the two
        /// vendor selection objects and the last consent date.
        /// </summary>
        private void loadCache () {
            var savedConsentKeys = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedConsentKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            bool savedKeysArrayDirty = false;
			
            hasSavedConsentsReceipt = false;
            if (Preferences.ContainsKey ("SolviTro_SavedConsentReceipt")) {
                hasSavedConsentsReceipt = true;
            }
			
			
            m_vendorConsentUserSelections = new JObject ();
            if (Preferences.ContainsKey ("SolviTro_vendorConsentUserSelections")) {
                m_vendorConsentUserSelections = JObject.Parse (Preferences.Get ("SolviTro_vendorConsentUserSelections", ""));
			}
			
            m_vendorLIUserSelections = new JObject ();
            if (Preferences.ContainsKey ("SolviTro_vendorLIUserSelections")) {
                m_vendorLIUserSelections = JObject.Parse (Preferences.Get ("SolviTro_vendorLIUserSelections", ""));
			}
			
            // Registers the two vendor selection keys in the saved-keys list so
            // removeSavedConsentValuesFromDisk deletes them along with the category keys.
            if (!savedConsentKeys.Contains ("SolviTro_vendorConsentUserSelections")) {
                savedConsentKeys.Add ("SolviTro_vendorConsentUserSelections");
                savedKeysArrayDirty = true;
            }
            if (!savedConsentKeys.Contains ("SolviTro_vendorLIUserSelections")) {
                savedConsentKeys.Add ("SolviTro_vendorLIUserSelections");
                savedKeysArrayDirty = true;
			}
            if (savedKeysArrayDirty) {
                Preferences.Set ("SolviTro_savedConsentKeys", savedConsentKeys.ToString (Newtonsoft.Json.Formatting.None));
			}
			
            // Null means no consent has been recorded locally; otherwise the value is a
            // DateTime.UtcNow tick count written by updateLastConsentDate.
            m_lastConsentDate = Preferences.Get ("SolviTro_lastConsentDate", null);
		}
		
        /// <summary>
        /// Raises an event carrying only a name, for views that need to refresh their bindings.
        /// </summary>
        public void raiseUIEventWithName (SolviTroEvent.EventNamesEnum eventName) {
            var e = new SolviTroEventArgs ();
            e.eventName = eventName;
            SolviTroEventsSubscription?.Invoke (this, e);
        }
		
        public string sdkVersion () {
            return m_SDK_VERSION;
        }
		
        /// <summary>
        /// Returns 1 for a non-IAB group whose Status is exactly "always active", without reading
        /// storage; otherwise returns the stored int, which is 1 or 0 once a choice exists and -1
        /// when the key was never written. Example: an unstored category "C1" gives -1, which
        /// getSavedConsentProfile shows as "inactive". Requires m_serverData; the rethrow in catch
        /// passes any lookup failure to the caller.
        /// </summary>
        public int getConsentStatusForCategory (string categoryId) {
            JObject? Culture = null;
            JObject? DomainData = null;
            JArray? Groups = null;
            try {
                Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
                foreach (JObject group in Groups.Children ()) {
                    String? CustomGroupId = group.GetValue ("CustomGroupId").ToString ();
                    if (CustomGroupId != null) {
                        if (CustomGroupId.Equals (categoryId)) {
                            if (!group.GetValue ("IsIabPurpose").ToObject <bool> ()) {
                                // The comparison here is case-sensitive, unlike the lower-cased
                                // comparisons used by the banner and preference center methods.
                                if (group.GetValue ("Status").ToString ().Equals ("always active")) {
                                    return 1;
								}
							}
						}
					}
				}
                var key = "SolviTro_" + categoryId;
                return Preferences.Get (key, -1);
			} catch (Exception e) {
                throw e;
			} finally {
                Culture = null;
                DomainData = null;
                Groups = null;
			}
		}
		
        /// <summary>
        /// Returns false without reading storage when the matching group explicitly has
        /// HasLegIntOptOut false; otherwise reads "SolviTro_LI_&lt;id&gt;" with a default of 1, so
        /// a never-stored category counts as legitimate interest on. Example: no stored key gives
        /// true, a stored 0 gives false.
        /// </summary>
        public bool getConsentStatusForCategoryLegitimateInterest (string categoryId) {
            JObject? Culture = null;
            JObject? DomainData = null;
            JArray? Groups = null;
            try {
                Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
                foreach (JObject group in Groups.Children ()) {
                    String? CustomGroupId = group.GetValue ("CustomGroupId").ToString ();
                    if (CustomGroupId != null) {
                        if (CustomGroupId.Equals (categoryId)) {
                            if (group.ContainsKey ("HasLegIntOptOut")) {
                                if (!group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                                    return false;
                                }
							}
						}
					}
				}
                var key = "SolviTro_LI_" + categoryId;
                // Any stored value other than 0 is reported as true.
                var result = Preferences.Get (key, 1);
                return result == 0 ? false : true;
			} catch (Exception e) {
                throw e;
			} finally {
                Culture = null;
                DomainData = null;
                Groups = null;
			}
		}
		
        /// <summary>
        /// Legitimate interest is off whenever the toggle is hidden for this vendor; otherwise the
        /// user's selection wins and the default is on.
        /// </summary>
        public bool getVendorLegitimateInterestStatus (JObject vendorRecord) {
            var vendorId = vendorRecord ["id"].ToString ();
            if (!shouldShowLegitimateInterestToggleForVendor (vendorRecord)) {
                return false;
            }
            if (m_vendorLIUserSelections.ContainsKey (vendorId)) {
                return m_vendorLIUserSelections [vendorId].ToObject <bool> ();
			}
            return true;
		}
        /// <summary>
        /// Consent is off when the toggle is hidden or server data is missing; otherwise the user's
        /// selection wins, and without one the default depends on VendorConsentModel. Example:
        /// model "Opt-Out" and no selection gives true; model "opt-in" gives false.
        /// </summary>
        public bool getVendorConsentStatus (JObject vendorRecord) {
            var vendorId = vendorRecord ["id"].ToString ();
            if (!shouldShowConsentToggleForVendor (vendorRecord)) {
                return false;
            }
            if (m_serverData == null) {
                return false;
			}
            var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
            var VendorConsentModel = DomainData ["VendorConsentModel"].ToString ();
            // Only "opt-out", compared case-insensitively, makes the default true; any other model
            // value yields false.
            var vendorConsentModelIsOptOut = VendorConsentModel.ToLower ().Equals ("opt-out") ? true : false;
            if (m_vendorConsentUserSelections.ContainsKey (vendorId)) {
                return m_vendorConsentUserSelections [vendorId].ToObject <bool> ();
			} else {
                return vendorConsentModelIsOptOut;
			}
		}
        /// <summary>
        /// A vendor gets a legitimate-interest toggle only when its record lists at least one
        /// legIntPurposes entry; an OverriddenVendors entry with "legInt" then replaces that
        /// result. Because the override is read only when the vendor already qualifies, it can hide
        /// the toggle but cannot add one to a vendor without purposes. Unlike
        /// buildDataForVenderlistUI, the "active" override is not considered here.
        /// </summary>
        public bool shouldShowLegitimateInterestToggleForVendor (JObject vendorRecord) {
            bool hasLegIntPurposesKey = vendorRecord.ContainsKey ("legIntPurposes") && vendorRecord ["legIntPurposes"].ToObject <JArray> ().Count > 0;
            if (m_serverData != null && hasLegIntPurposesKey) {
                var vendorId = vendorRecord ["id"].ToString ();
                var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                if (DomainData.ContainsKey ("OverriddenVendors")) {
                    var overriddenVendors = DomainData.GetValue ("OverriddenVendors").ToObject <JObject> ();
                    if (overriddenVendors.ContainsKey (vendorId)) {
                        var vendorOverrideData = overriddenVendors [vendorId].ToObject <JObject> ();
                        if (vendorOverrideData.ContainsKey ("legInt")) {
                            hasLegIntPurposesKey = vendorOverrideData ["legInt"].ToObject <bool> ();
						}
					}
				}
			}
            return hasLegIntPurposesKey;
		}
        /// <summary>
        /// Same rule as the legitimate-interest check, applied to "purposes" and the "consent"
        /// override key.
        /// </summary>
        public bool shouldShowConsentToggleForVendor (JObject vendorRecord) {
            bool hasPurposesKey = vendorRecord.ContainsKey ("purposes") && vendorRecord ["purposes"].ToObject <JArray> ().Count > 0;
            if (m_serverData != null && hasPurposesKey) {
                var vendorId = vendorRecord ["id"].ToString ();
                var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                if (DomainData.ContainsKey ("OverriddenVendors")) {
                    var overriddenVendors = DomainData.GetValue ("OverriddenVendors").ToObject <JObject> ();
                    if (overriddenVendors.ContainsKey (vendorId)) {
                        var vendorOverrideData = overriddenVendors [vendorId].ToObject <JObject> ();
                        if (vendorOverrideData.ContainsKey ("consent")) {
                            hasPurposesKey = vendorOverrideData ["consent"].ToObject <bool> ();
						}
					}
				}
			}
            return hasPurposesKey;
		}
        /// <summary>
        /// Shows every vendor once server data exists unless an override sets "active" to false;
        /// without server data nothing is shown.
        /// </summary>
        public bool shouldShowVendor (JObject vendorRecord) {
            var shouldShow = m_serverData != null;
            if (m_serverData != null) {
                var vendorId = vendorRecord ["id"].ToString ();
                var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                if (DomainData.ContainsKey ("OverriddenVendors")) {
                    var overriddenVendors = DomainData.GetValue ("OverriddenVendors").ToObject <JObject> ();
                    if (overriddenVendors.ContainsKey (vendorId)) {
                        var vendorOverrideData = overriddenVendors [vendorId].ToObject <JObject> ();
                        if (vendorOverrideData.ContainsKey ("active")) {
                            shouldShow = vendorOverrideData ["active"].ToObject <bool> ();
						}
					}
				}
			}
            return shouldShow;
		}
        /// <summary>
        /// Reads each registered key as an int with -1 when absent, so the result maps key names to
        /// stored values for inspection.
        /// </summary>
        public JObject getAllSavedConsentValuesFromDisk () {
            JObject result = new JObject ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                var savedKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
                foreach (var keyName in savedKeys) {
                    var theKeyName = (string)keyName;
                    result [theKeyName] = Preferences.Get (theKeyName, -1);
				}
			}
            return result;
		}
        /// <summary>
        /// Delegates to TCFv2Encoder, which owns the stored TC values.
        /// </summary>
        public JObject getAllTCFStringsFromLocalStorage () {
            return (TCFv2Encoder.sharedInstance.getAllTCFStringsFromLocalStorage ());
		}
        /// <summary>
        /// Looks up a vendor list purpose by its string id; returns null when the list is not
        /// loaded, the section is missing or the id is absent. The three methods below follow the
        /// same pattern for special purposes, features and special features.
        /// </summary>
        public JObject? getVendorPurposeByID (string pID) {
            if (m_vendorList != null) {
                if (m_vendorList.ContainsKey ("purposes")) {
                    var thePurposes = m_vendorList ["purposes"].ToObject <JObject> ();
                    if (thePurposes.ContainsKey (pID)) {
                        return thePurposes [pID].ToObject <JObject> ();
					}
				}
			}
            return null;
		}
        public JObject? getVendorSpecialPurposeByID (string pID) {
            if (m_vendorList != null) {
                if (m_vendorList.ContainsKey ("specialPurposes")) {
                    var theSpecialPurposes = m_vendorList ["specialPurposes"].ToObject <JObject> ();
                    if (theSpecialPurposes.ContainsKey (pID)) {
                        return theSpecialPurposes [pID].ToObject <JObject> ();
					}
				}
			}
            return null;
		}
        public JObject? getVendorFeatureByID (string pID) {
            if (m_vendorList != null) {
                if (m_vendorList.ContainsKey ("features")) {
                    var theFeatures = m_vendorList ["features"].ToObject <JObject> ();
                    if (theFeatures.ContainsKey (pID)) {
                        return theFeatures [pID].ToObject <JObject> ();
					}
				}
			}
            return null;
		}
        public JObject? getVendorSpecialFeatureByID (string pID) {
            if (m_vendorList != null) {
                if (m_vendorList.ContainsKey ("specialFeatures")) {
                    var theSpecialFeatures = m_vendorList ["specialFeatures"].ToObject <JObject> ();
                    if (theSpecialFeatures.ContainsKey (pID)) {
                        return theSpecialFeatures [pID].ToObject <JObject> ();
					}
				}
			}
            return null;
		}
        /// <summary>
        /// Builds a summary of each preference center group: CustomGroupId, consent_status,
        /// PurposeId when non-blank, legitimate_interest_status when allowed, and GroupName.
        /// Requires m_PreferenceCenterUIData; writeCCPAStringToDisk and sendCurrentStateToSolviTro
        /// both derive their output from this list.
        /// </summary>
        public JArray getSavedConsentProfile () {
            var ConsentProfile = new JArray ();
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
			
            // Purpose legitimate interest is reported unless DomainData.LegIntSettings.PAllowLI is
            // present and false.
            var allowPurposeLI = true;
            if (CMPSDK.sharedInstance.DomainData.Properties ().Select (p => p.Name).ToList ().Contains ("LegIntSettings")) {
                var LegIntSettings = CMPSDK.sharedInstance.DomainData ["LegIntSettings"].ToObject <JObject> ();
                if (LegIntSettings != null && LegIntSettings.Properties ().Select (p => p.Name).ToList ().Contains ("PAllowLI")) {
                    var PAllowLI = LegIntSettings ["PAllowLI"].ToObject <bool> ();
                    if (!PAllowLI) {
                        allowPurposeLI = false;
                    }
				}
			}
			
            foreach (JObject Group in Groups) {
                var groupData = new JObject ();
                var customGroupId = Group.GetValue ("CustomGroupId").ToString ();
                groupData.Add ("CustomGroupId", customGroupId);
                var isIabPurpose = Group ["IsIabPurpose"].ToObject <bool> ();
                // Here Status is lower-cased before comparison, so "Always Active" also counts.
                var isGroupStatusAlwaysActive = Group ["Status"].ToString ().ToLower ().Equals ("always active");
                if (isGroupStatusAlwaysActive) {
                    groupData.Add ("consent_status", "always active");
				} else {
                    var storedValueForThisCategory = getConsentStatusForCategory (customGroupId);
                    var consentStatus = "inactive";
                    // Both a stored 0 and the unstored -1 become "inactive"; only a stored 1
                    // becomes "active".
                    if (storedValueForThisCategory > -1) {
                        consentStatus = (storedValueForThisCategory == 0 ? "inactive" : "active");
					}
                    groupData.Add ("consent_status", consentStatus);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0) {
                    groupData.Add ("PurposeId", Group ["PurposeId"].ToString ());
				}
                if (allowPurposeLI) {
                    // Stacks never report legitimate interest; this expects every group to carry
                    // HasLegIntOptOut and Type, since a missing token would throw when converted.
                    var hasLegIntOptOut = Group ["HasLegIntOptOut"].ToObject <bool> () && !(Group ["Type"].ToString ().Equals ("IAB2_STACK"));
                    if (hasLegIntOptOut) {
                        var storedValue = getConsentStatusForCategoryLegitimateInterest (customGroupId);
                        groupData.Add ("legitimate_interest_status", storedValue ? "active" : "inactive");
					}
				}
                groupData.Add ("GroupName", Group ["GroupName"]);
                ConsentProfile.Add (groupData);
			}
            return ConsentProfile;
		}
		
        /// <summary>
        /// Pending category choices behave like a toggle log: the first change records the new
        /// value, and a later change to a different value removes the entry as a return to the
        /// original state. Example: on (added true), then off (removed), leaves nothing for
        /// saveChanges to write; a repeat of the same value leaves the entry unchanged.
        /// </summary>
        public void updateConsentValueForCategory (string categoryId, bool consentValue) {
            if (saveQueue.ContainsKey (categoryId)) {
                var oldValueForCategory = (bool)saveQueue [categoryId];
                if (oldValueForCategory != consentValue) {
                    saveQueue.Remove (categoryId);
				}
			} else {
                saveQueue.Add (categoryId, consentValue);
			}
		}
        /// <summary>
        /// Same toggle-log rule for category legitimate interest, consumed by saveChanges through
        /// saveLIQueueToDisk.
        /// </summary>
        public void updateConsentValueForCategoryLegitimateInterest (string categoryId, bool consentValue) {
            if (saveQueueLegitimateInterest.ContainsKey (categoryId)) {
                var oldValueForCategory = (bool)saveQueueLegitimateInterest [categoryId];
                if (oldValueForCategory != consentValue) {
                    saveQueueLegitimateInterest.Remove (categoryId);
				}
			} else {
                saveQueueLegitimateInterest.Add (categoryId, consentValue);
			}
		}
        /// <summary>
        /// Same toggle-log rule for vendor consent, consumed by saveVendorChanges.
        /// </summary>
        public void updateConsentValueForVendor (string vendorId, bool consentValue) {
            if (saveQueueVendorConsent.ContainsKey (vendorId)) {
                var oldValueForVendor = (bool)saveQueueVendorConsent [vendorId];
                if (oldValueForVendor != consentValue) {
                    saveQueueVendorConsent.Remove (vendorId);
				}
			} else {
                saveQueueVendorConsent.Add (vendorId, consentValue);
			}
		}
        /// <summary>
        /// Same toggle-log rule for vendor legitimate interest, consumed by saveVendorChanges.
        /// </summary>
        public void updateConsentValueForVendorLegitimateInterest (string vendorId, bool consentValue) {
            if (saveQueueVendorLegitimateInterest.ContainsKey (vendorId)) {
                var oldValueForVendor = (bool)saveQueueVendorLegitimateInterest [vendorId];
                if (oldValueForVendor != consentValue) {
                    saveQueueVendorLegitimateInterest.Remove (vendorId);
				}
			} else {
                saveQueueVendorLegitimateInterest.Add (vendorId, consentValue);
			}
		}
        /// <summary>
        /// Deletes every registered choice key plus the fixed set below, including the identifier,
        /// reconsent date, pending uploads, receipt, privacy string and last consent date. If the
        /// saved-keys list is absent nothing is deleted, but the refresh event is still raised.
        /// </summary>
        public void removeSavedConsentValuesFromDisk () {
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                var savedKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
                foreach (var keyName in savedKeys) {
                    var theKeyName = (string)keyName;
                    Preferences.Remove (theKeyName);
				}
                Preferences.Remove ("SolviTro_savedConsentKeys");
                Preferences.Remove ("SolviTro_DidCollectConsentFromBanner");
                Preferences.Remove ("SolviTro_ConsentLoggingIdentifier");
                Preferences.Remove ("SolviTro_LastReconsentDate");
                Preferences.Remove ("SolviTro_SendQueue");
                Preferences.Remove ("SolviTro_SavedConsentReceipt");
                Preferences.Remove ("IABUSPrivacy_String");
                Preferences.Remove ("SolviTro_lastConsentDate");
                // Keeps memory in step with the deleted key so shouldShowBanner and
                // didReconsentFrequencyDaysExpire see no recorded consent.
                m_lastConsentDate = null;
			}
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// Writes the server's default status for each preference center group into storage and
        /// rebuilds the TC string, without queueing any upload. It only runs when no privacy string
        /// is stored, which in initOTSDKData is the case right after
        /// removeSavedConsentValuesFromDisk.
        /// </summary>
        public void setFactoryDefaults () {
            if (Preferences.ContainsKey ("IABUSPrivacy_String")) {
                //if this key is present we know a consents have been previously collected
                return;
			}
			
            // Requires m_PreferenceCenterUIData to be built.
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
            var purposesArray = new JArray ();
            var savedKeysArray = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (JObject Group in Groups) {
                string customGroupId = Group ["CustomGroupId"].ToString ();
                string currentStatus = Group ["Status"].ToString ().ToLower ();
                var currentTransactionType = "UNKNOWN";
                // Maps the server default status to a transaction type: "active" and "inactive
                // landingpage" are CONFIRMED, "inactive" is NOTGIVEN, "always active" is
                // NO_CHOICE, and anything else stays UNKNOWN and is left out.
                if (currentStatus.Equals ("active")) {
                    currentTransactionType = "CONFIRMED";
				} else if (currentStatus.ToLower ().Equals ("inactive")) {
                    currentTransactionType = "NOTGIVEN";
				} else if (currentStatus.ToLower ().Equals ("always active")) {
                    currentTransactionType = "NO_CHOICE";
				} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                    currentTransactionType = "CONFIRMED";
				}
                var purposeItem = new JObject ();
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                    purposeItem ["Id"] = Group ["PurposeId"];
                    purposeItem ["TransactionType"] = currentTransactionType;
                    purposesArray.Add (purposeItem);
				}
                string keyName = "SolviTro_" + customGroupId;
                if (!savedKeysArray.Contains (keyName)) {
                    savedKeysArray.Add (keyName);
				}
                // Only explicit defaults are stored; "always active" groups get no key, which
                // getConsentStatusForCategory covers for non-IAB groups by reporting 1.
                if (currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) {
                    Preferences.Set (keyName, 1);
				} else if (currentStatus.Equals ("inactive")) {
                    Preferences.Set (keyName, 0);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                    keyName = "SolviTro_LI_" + customGroupId;
                    // Materialises the legitimate-interest key with its current value, or 1 when
                    // absent, so it exists on disk and is listed for later removal.
                    Preferences.Set (keyName, Preferences.Get (keyName, 1));
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
            buildTCF2Strings ();
		}
        /// <summary>
        /// Records the server defaults as the user's answer when the banner is dismissed: same
        /// per-group storage rule as setFactoryDefaults but without its guard, plus an upload of
        /// the resulting transactions, a new TC string, a new consent date and a refresh event.
        /// saveChanges also falls back to this when nothing changed and no receipt exists.
        /// </summary>
        public void bannerClose () {
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
            var purposesArray = new JArray ();
            var savedKeysArray = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (JObject Group in Groups) {
                string customGroupId = Group ["CustomGroupId"].ToString ();
                string currentStatus = Group ["Status"].ToString ().ToLower ();
                var currentTransactionType = "UNKNOWN";
                if (currentStatus.Equals ("active")) {
                    currentTransactionType = "CONFIRMED";
				} else if (currentStatus.ToLower ().Equals ("inactive")) {
                    currentTransactionType = "NOTGIVEN";
				} else if (currentStatus.ToLower ().Equals ("always active")) {
                    currentTransactionType = "NO_CHOICE";
				} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                    currentTransactionType = "CONFIRMED";
				}
                var purposeItem = new JObject ();
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                    purposeItem ["Id"] = Group ["PurposeId"];
                    purposeItem ["TransactionType"] = currentTransactionType;
                    purposesArray.Add (purposeItem);
				}
                string keyName = "SolviTro_" + customGroupId;
                if (!savedKeysArray.Contains (keyName)) {
                    savedKeysArray.Add (keyName);
				}
                if (currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) {
                    Preferences.Set (keyName, 1);
				} else if (currentStatus.Equals ("inactive")) {
                    Preferences.Set (keyName, 0);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                    keyName = "SolviTro_LI_" + customGroupId;
                    Preferences.Set (keyName, Preferences.Get (keyName, 1));
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
            // An upload is queued only when at least one group has a non-blank PurposeId and a
            // recognised status.
            if (purposesArray.Count > 0) {
                addItemToSendQueue (purposesArray, false);
			}
            // Vendor selections are not touched on close, so the TC string reflects whatever
            // vendor choices already exist.
            buildTCF2Strings ();
            updateLastConsentDate ();
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// Turns off every stored category except "always active" ones and every category
        /// legitimate interest, queues OPT_OUT transactions, then clears vendor choices. The TC
        /// string is rebuilt inside vendorsRejectAll; when IAB is disabled buildTCF2Strings would
        /// return early anyway.
        /// </summary>
        public void bannerRejectAll () {
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
            var purposesArray = new JArray ();
            var savedKeysArray = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (JObject Group in Groups) {
                string customGroupId = Group ["CustomGroupId"].ToString ();
                string currentStatus = Group ["Status"].ToString ().ToLower ();
                var currentTransactionType = "UNKNOWN";
                // Every status except "always active" maps to OPT_OUT, regardless of the server
                // default.
                if (currentStatus.Equals ("active")) {
                    currentTransactionType = "OPT_OUT";
				} else if (currentStatus.ToLower ().Equals ("inactive")) {
                    currentTransactionType = "OPT_OUT";
				} else if (currentStatus.ToLower ().Equals ("always active")) {
                    currentTransactionType = "NO_CHOICE";
				} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                    currentTransactionType = "OPT_OUT";
				}
                var purposeItem = new JObject ();
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                    purposeItem ["Id"] = Group ["PurposeId"];
                    purposeItem ["TransactionType"] = currentTransactionType;
                    purposesArray.Add (purposeItem);
				}
                string keyName = "SolviTro_" + customGroupId;
                if (!savedKeysArray.Contains (keyName)) {
                    savedKeysArray.Add (keyName);
				}
                // Groups marked "always active" keep no stored value, so they cannot be turned off
                // by this action.
                if ((currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) || currentStatus.Equals ("inactive")) {
                    Preferences.Set (keyName, 0);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                    keyName = "SolviTro_LI_" + customGroupId;
                    Preferences.Set (keyName, 0);
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
            if (purposesArray.Count > 0) {
                addItemToSendQueue (purposesArray, false);
			}
			
            vendorsRejectAll ();
			
            updateLastConsentDate ();
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// Turns on every stored category and category legitimate interest, queues CONFIRMED
        /// transactions (NO_CHOICE for "always active") and accepts all vendors. Exceptions are
        /// rethrown unchanged to the caller.
        /// </summary>
        public void bannerAccept () {
            try {
                var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
                var purposesArray = new JArray ();
                var savedKeysArray = new JArray ();
                if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                    savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
				}
                foreach (JObject Group in Groups) {
                    string customGroupId = Group ["CustomGroupId"].ToString ();
                    string currentStatus = Group ["Status"].ToString ().ToLower ();
                    var currentTransactionType = "UNKNOWN";
                    if (currentStatus.Equals ("active")) {
                        currentTransactionType = "CONFIRMED";
					} else if (currentStatus.ToLower ().Equals ("inactive")) {
                        currentTransactionType = "CONFIRMED";
					} else if (currentStatus.ToLower ().Equals ("always active")) {
                        currentTransactionType = "NO_CHOICE";
					} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                        currentTransactionType = "CONFIRMED";
					}
                    var purposeItem = new JObject ();
                    if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                        purposeItem ["Id"] = Group ["PurposeId"];
                        purposeItem ["TransactionType"] = currentTransactionType;
                        purposesArray.Add (purposeItem);
					}
                    string keyName = "SolviTro_" + customGroupId;
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
                    // "inactive" defaults are switched on here, unlike bannerClose which keeps
                    // them at 0.
                    if ((currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) || currentStatus.Equals ("inactive")) {
                        Preferences.Set (keyName, 1);
					}
                    if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                        keyName = "SolviTro_LI_" + customGroupId;
                        Preferences.Set (keyName, 1);
                        if (!savedKeysArray.Contains (keyName)) {
                            savedKeysArray.Add (keyName);
						}
					}
				}
                Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
                if (purposesArray.Count > 0) {
                    addItemToSendQueue (purposesArray, false);
				}
                vendorsAcceptAll ();
                updateLastConsentDate ();
                raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
			} catch (Exception e) {
                throw e;
			}
		}
        /// <summary>
        /// Same steps and storage rules as bannerRejectAll, triggered from the preference center;
        /// changes to one should be mirrored in the other.
        /// </summary>
        public void preferenceCenterRejectAll () {
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
            var purposesArray = new JArray ();
            var savedKeysArray = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (JObject Group in Groups) {
                string customGroupId = Group ["CustomGroupId"].ToString ();
                string currentStatus = Group ["Status"].ToString ().ToLower ();
                var currentTransactionType = "UNKNOWN";
                if (currentStatus.Equals ("active")) {
                    currentTransactionType = "OPT_OUT";
				} else if (currentStatus.ToLower ().Equals ("inactive")) {
                    currentTransactionType = "OPT_OUT";
				} else if (currentStatus.ToLower ().Equals ("always active")) {
                    currentTransactionType = "NO_CHOICE";
				} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                    currentTransactionType = "OPT_OUT";
				}
                var purposeItem = new JObject ();
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                    purposeItem ["Id"] = Group ["PurposeId"];
                    purposeItem ["TransactionType"] = currentTransactionType;
                    purposesArray.Add (purposeItem);
				}
                string keyName = "SolviTro_" + customGroupId;
                if (!savedKeysArray.Contains (keyName)) {
                    savedKeysArray.Add (keyName);
				}
                if ((currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) || currentStatus.Equals ("inactive")) {
                    Preferences.Set (keyName, 0);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                    keyName = "SolviTro_LI_" + customGroupId;
                    Preferences.Set (keyName, 0);
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
            if (purposesArray.Count > 0) {
                addItemToSendQueue (purposesArray, false);
			}
			
            vendorsRejectAll ();
			
            updateLastConsentDate ();
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// Same steps and storage rules as bannerAccept, triggered from the preference center.
        /// </summary>
        public void preferenceCenterAcceptAll () {
            var Groups = m_PreferenceCenterUIData ["groups"].ToObject <JArray> ();
            var purposesArray = new JArray ();
            var savedKeysArray = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                savedKeysArray = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (JObject Group in Groups) {
                string customGroupId = Group ["CustomGroupId"].ToString ();
                string currentStatus = Group ["Status"].ToString ().ToLower ();
                var currentTransactionType = "UNKNOWN";
                if (currentStatus.Equals ("active")) {
                    currentTransactionType = "CONFIRMED";
				} else if (currentStatus.ToLower ().Equals ("inactive")) {
                    currentTransactionType = "CONFIRMED";
				} else if (currentStatus.ToLower ().Equals ("always active")) {
                    currentTransactionType = "NO_CHOICE";
				} else if (currentStatus.ToLower ().Equals ("inactive landingpage")) {
                    currentTransactionType = "CONFIRMED";
				}
                var purposeItem = new JObject ();
                if (Group.Properties ().Select (p => p.Name).Contains ("PurposeId") && Group ["PurposeId"].ToString ().Trim ().Length > 0 && !currentTransactionType.Equals ("UNKNOWN")) {
                    purposeItem ["Id"] = Group ["PurposeId"];
                    purposeItem ["TransactionType"] = currentTransactionType;
                    purposesArray.Add (purposeItem);
				}
                string keyName = "SolviTro_" + customGroupId;
                if (!savedKeysArray.Contains (keyName)) {
                    savedKeysArray.Add (keyName);
				}
                if ((currentStatus.Equals ("active") || currentStatus.Equals ("inactive landingpage")) || currentStatus.Equals ("inactive")) {
                    Preferences.Set (keyName, 1);
				}
                if (Group.Properties ().Select (p => p.Name).Contains ("HasLegIntOptOut") && Group.GetValue ("HasLegIntOptOut").ToObject <bool> ()) {
                    keyName = "SolviTro_LI_" + customGroupId;
                    Preferences.Set (keyName, 1);
                    if (!savedKeysArray.Contains (keyName)) {
                        savedKeysArray.Add (keyName);
					}
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", savedKeysArray.ToString (Newtonsoft.Json.Formatting.None));
            if (purposesArray.Count > 0) {
                addItemToSendQueue (purposesArray, false);
			}
            vendorsAcceptAll ();
            updateLastConsentDate ();
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// Sets every shown vendor toggle off in both the selection objects and the vendor list
        /// view model, persists the selections, rebuilds the TC string and records the consent
        /// date. Requires m_vendorListUIData to be built already, since it is indexed directly
        /// rather than through dataForVendorList.
        /// </summary>
        public void vendorsRejectAll () {
            if (!isIabEnabled) {
                return;
			}
            var vendors = m_vendorListUIData ["vendors"].ToObject <JArray> ();
            foreach (var vendor in vendors) {
                var vendorId = vendor ["id"].ToString ();
                // Only vendors whose toggle is shown get an explicit selection; hidden toggles
                // keep no entry and the getters report them as off.
                if (vendor ["shouldShowLegitimateInterestToggleForVendor"].ToObject <bool> ()) {
                    m_vendorLIUserSelections [vendorId] = false;
                    vendor ["vendorLegitimateInterestToggleIsOn"] = false;
				}
                if (vendor ["shouldShowConsentToggleForVendor"].ToObject <bool> ()) {
                    m_vendorConsentUserSelections [vendorId] = false;
                    vendor ["vendorConsentToggleIsOn"] = false;
				}
			}
            // Assigning the array back makes the updated records part of the view model whether or
            // not ToObject returned a separate copy.
            m_vendorListUIData ["vendors"] = vendors;
            Preferences.Set ("SolviTro_vendorConsentUserSelections", m_vendorConsentUserSelections.ToString (Newtonsoft.Json.Formatting.None));
            Preferences.Set ("SolviTro_vendorLIUserSelections", m_vendorLIUserSelections.ToString (Newtonsoft.Json.Formatting.None));
            buildTCF2Strings ();
            updateLastConsentDate ();
		}
        /// <summary>
        /// Mirror of vendorsRejectAll that turns every shown vendor toggle on.
        /// </summary>
        public void vendorsAcceptAll () {
            if (!isIabEnabled) {
                return;
			}
            var vendors = m_vendorListUIData ["vendors"].ToObject <JArray> ();
            foreach (var vendor in vendors) {
                var vendorId = vendor ["id"].ToString ();
                if (vendor ["shouldShowLegitimateInterestToggleForVendor"].ToObject <bool> ()) {
                    m_vendorLIUserSelections [vendorId] = true;
                    vendor ["vendorLegitimateInterestToggleIsOn"] = true;
				}
                if (vendor ["shouldShowConsentToggleForVendor"].ToObject <bool> ()) {
                    m_vendorConsentUserSelections [vendorId] = true;
                    vendor ["vendorConsentToggleIsOn"] = true;
				}
			}
            m_vendorListUIData ["vendors"] = vendors;
            Preferences.Set ("SolviTro_vendorConsentUserSelections", m_vendorConsentUserSelections.ToString (Newtonsoft.Json.Formatting.None));
            Preferences.Set ("SolviTro_vendorLIUserSelections", m_vendorLIUserSelections.ToString (Newtonsoft.Json.Formatting.None));
            buildTCF2Strings ();
            updateLastConsentDate ();
		}
        /// <summary>
        /// Commits queued category changes: legitimate-interest values and consent values are
        /// written to storage first, the queues are cleared, the TC string is rebuilt from the new
        /// values, and the full current state is queued for upload. With no pending change the
        /// current state is still resent when a receipt exists, and otherwise bannerClose records
        /// the defaults. Vendor queues are committed separately by saveVendorChanges.
        /// </summary>
        public void saveChanges () {
            // Copies are taken so the live queues can be cleared while the snapshot is still being
            // written.
            var purposeIdKeys = new Hashtable (saveQueue);
			var legitimateInterestKeys = new Hashtable (saveQueueLegitimateInterest);
            if ((purposeIdKeys.Keys.Count > 0 || legitimateInterestKeys.Keys.Count > 0)) {
                saveLIQueueToDisk (legitimateInterestKeys);
                // skipSend is true because sendCurrentStateToSolviTro below queues the complete
                // profile, so the partial change set is not uploaded twice.
                enQueueItemsToSendToServer (purposeIdKeys, true);
                saveQueue.Clear ();
                saveQueueLegitimateInterest.Clear ();
                buildTCF2Strings ();
                sendCurrentStateToSolviTro ();
			} else if (hasSavedConsentsReceipt) {
                sendCurrentStateToSolviTro ();
			} else {
                bannerClose ();
			}
            updateLastConsentDate ();
		}
        public void saveVendorChanges () {
            if (!isIabEnabled) {
                return;
			}
			
            var vendorConsentChanges = new Hashtable (saveQueueVendorConsent);
			var vendorLIChanges = new Hashtable (saveQueueVendorLegitimateInterest);
            if ((vendorConsentChanges.Keys.Count > 0 || vendorLIChanges.Keys.Count > 0)) {
                var vendors = m_vendorListUIData ["vendors"].ToObject <JArray> ();
                foreach (var vendorId in vendorConsentChanges.Keys) {
                    m_vendorConsentUserSelections [vendorId] = (bool)vendorConsentChanges [vendorId];
                    foreach (var vendorToUpdate in vendors.SelectTokens ("$.[?(@.id==" + int.Parse ((string)vendorId).ToString () + ")]")) {
                        vendorToUpdate ["vendorConsentToggleIsOn"] = (bool)vendorConsentChanges [vendorId];
					}
				}
                foreach (var vendorId in vendorLIChanges.Keys) {
                    m_vendorLIUserSelections [vendorId] = (bool)vendorLIChanges [vendorId];
                    foreach (var vendorToUpdate in vendors.SelectTokens ("$.[?(@.id==" + int.Parse ((string)vendorId).ToString () + ")]")) {
                        vendorToUpdate ["vendorLegitimateInterestToggleIsOn"] = (bool)vendorLIChanges [vendorId];
					}
				}
                m_vendorListUIData ["vendors"] = vendors;
				
                Preferences.Set ("SolviTro_vendorConsentUserSelections", m_vendorConsentUserSelections.ToString (Newtonsoft.Json.Formatting.None));
                Preferences.Set ("SolviTro_vendorLIUserSelections", m_vendorLIUserSelections.ToString (Newtonsoft.Json.Formatting.None));
				
                saveQueueVendorConsent.Clear ();
                saveQueueVendorLegitimateInterest.Clear ();
                buildTCF2Strings ();
				
                updateLastConsentDate ();
			}
		}
        /// <summary>
        /// Writes IABUSPrivacy_String when MobileData has a ccpaData object containing
        /// parentCCPACategory, ccpaExpNotice and computeCCPA; otherwise it returns without writing.
        /// With computeCCPA false the value is "1---"; otherwise it is "1", the notice flag, the
        /// opt-out flag and the LSPA flag. Example: ccpaExpNotice true, parent category "inactive",
        /// ccpaLspa false gives "1YYN".
        /// </summary>
        public void writeCCPAStringToDisk () {
            var mobileData = CMPSDK.sharedInstance.MobileData;
            if (mobileData != null) {
                var ccpaData = (JObject)mobileData ["ccpaData"];
                if (ccpaData == null) {
                    return;
				}
                if (!ccpaData.Properties ().Select (p => p.Name).ToList ().Contains ("parentCCPACategory")) {
                    return;
				}
                if (!ccpaData.Properties ().Select (p => p.Name).ToList ().Contains ("ccpaExpNotice")) {
                    return;
				}
                if (!ccpaData.Properties ().Select (p => p.Name).ToList ().Contains ("computeCCPA")) {
                    return;
                }
                var computeCCPA = (bool)ccpaData ["computeCCPA"];
                string IABUSPrivacy_String = "1---";
                if (computeCCPA) {
                    // If no profile entry matches the parent category, "?" stays in place and the
                    // opt-out flag becomes "N".
                    var valueOfTheParentCategory = "?";
                    var theSavedConsentProfile = getSavedConsentProfile ();
                    var customGroupIDForParentCategory = (string)ccpaData ["parentCCPACategory"];
                    foreach (JObject category in theSavedConsentProfile) {
                        if (category.GetValue ("CustomGroupId").ToString ().Equals (customGroupIDForParentCategory)) {
                            valueOfTheParentCategory = (string)category ["consent_status"];
                            break;
						}
					}
                    var optOutStatus = valueOfTheParentCategory == "inactive" ? "Y" : "N";
                    IABUSPrivacy_String = "1";
                    IABUSPrivacy_String += (bool)ccpaData ["ccpaExpNotice"] ? "Y" : "N";
                    IABUSPrivacy_String += optOutStatus;
                    // ccpaLspa is not checked above, so it has to be present whenever computeCCPA
                    // is true.
                    IABUSPrivacy_String += (bool)ccpaData ["ccpaLspa"] ? "Y" : "N";
				}
                Preferences.Set ("IABUSPrivacy_String", IABUSPrivacy_String);
			}
		}
		
        /// <summary>
        /// Collects the values for a TCF v2 string and passes them to TCFv2Encoder, then raises
        /// cmp_TCFV2StringAvail with the result. Does nothing unless IAB is enabled; otherwise it
        /// requires domain.IabV2Data, PublisherCC, DomainData.publisher.restrictions and a loaded
        /// vendor list, and the vendor arrays read dataForVendorList.
        /// </summary>
        private void buildTCF2Strings () {
            if (!isIabEnabled) {
                return;
			}
            var Domain = m_serverData.GetValue ("domain").ToObject <JObject> ();
            var IabV2Data = Domain.GetValue ("IabV2Data").ToObject <JObject> ();
			
            var dictionaryofvalues = new JObject ();
            dictionaryofvalues ["Version"] = 2;
            // Created and LastUpdated both receive the current UTC time on each rebuild.
            dictionaryofvalues ["Created"] = System.DateTime.Now.ToUniversalTime ();
            dictionaryofvalues ["LastUpdated"] = System.DateTime.Now.ToUniversalTime ();
            dictionaryofvalues ["CmpId"] = IabV2Data ["cmpId"].ToObject <int> ();
            dictionaryofvalues ["CmpVersion"] = IabV2Data ["cmpVersion"].ToObject <int> ();
            dictionaryofvalues ["ConsentScreen"] = IabV2Data ["consentScreen"].ToObject <int> ();
            dictionaryofvalues ["ConsentLanguage"] = m_languageCode;
            dictionaryofvalues ["PublisherCC"] = Domain ["PublisherCC"].ToString ();
            dictionaryofvalues ["VendorListVersion"] = m_vendorList ["vendorListVersion"].ToObject <int> ();
            dictionaryofvalues ["TcfPolicyVersion"] = m_vendorList ["tcfPolicyVersion"].ToObject <int> ();
            // Purpose ids come from stored category values, vendor ids from the toggle flags in
            // the vendor list view model, so both must be up to date before this runs.
            dictionaryofvalues ["PurposesConsent"] = getConsentPurposesArrayForTCF ();
            dictionaryofvalues ["PurposesLITransparency"] = getConsentLIArrayForTCF ();
            dictionaryofvalues ["SpecialFeatureOptins"] = getSpecialFeatureArrayForTCF ();
            dictionaryofvalues ["VendorConsents"] = getVendorConsentsArrayForTCF ();
            dictionaryofvalues ["VendorLegitimateInterest"] = getVendorLiArrayForTCF ();
            dictionaryofvalues ["OOBVendorsAllowed"] = new JArray ();
            dictionaryofvalues ["DisclosedVendors"] = new JArray ();
            dictionaryofvalues ["AllowedVendors"] = new JArray ();
            dictionaryofvalues ["NumCustomPurposes"] = 0;
            dictionaryofvalues ["CustomPurposesConsent"] = new JArray ();
            dictionaryofvalues ["CustomPurposesLITransparency"] = new JArray ();
            dictionaryofvalues ["PurposeOneTreatment"] = 0;
            dictionaryofvalues ["IsServiceSpecific"] = 1;
            dictionaryofvalues ["UseNonStandardStacks"] = 0;
            dictionaryofvalues ["gdprApplies"] = 1;
            dictionaryofvalues ["PublisherRestrictions"] = DomainData.GetValue ("publisher").ToObject <JObject> ().GetValue ("restrictions").ToObject <JObject> ();
            // Lets the encoder size the vendor sections; it is only accurate after
            // buildDataForVenderlistUI has walked the vendor list.
            dictionaryofvalues ["maxVendorIDFromVendorList"] = m_maxVendorIDFromVendorList;
			
            // The encoded string is delivered only through the event; subscribers that need it
            // must listen for cmp_TCFV2StringAvail.
            var tcString = TCFv2Encoder.sharedInstance.buildStringFromValues (dictionaryofvalues);
            var e = new SolviTroEventArgs ();
            e.eventName = SolviTroEvent.EventNamesEnum.cmp_TCFV2StringAvail;
            e.eventPropertybag = new JObject ();
            e.eventPropertybag ["TCString"] = tcString;
            SolviTroEventsSubscription?.Invoke (this, e);
		}
		
        /// <summary>
        /// Builds the bindable groups list: flags parents, assigns a sortOrder that puts each child
        /// right after its parent, sets isReadOnly and uiControlState from storage, and returns a
        /// copy sorted by sortOrder. Reads m_serverData rather than the serverData parameter and
        /// requires CommonData.ConsentIntegration to exist.
        /// </summary>
        private JArray? buildDataForUI (JObject? serverData) {
            JObject? Culture = null;
            JObject? DomainData = null;
            JArray? Groups = null;
            JObject? CommonData = null;
            JObject? ConsentIntegration = null;
            ArrayList ? OrderingArray = new ArrayList ();
            try {
                Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
                CommonData = Culture.GetValue ("CommonData").ToObject <JObject> ();
                ConsentIntegration = CommonData.GetValue ("ConsentIntegration").ToObject <JObject> ();
				//set the parent flags
                foreach (JObject group in Groups.Children ()) {
                    var isParent = true;
                    // Every group needs a Parent entry; an empty value marks it as a top-level
                    // group.
                    String? parentId = group.GetValue ("Parent").ToString ();
                    if (parentId != null && parentId.Length > 0) {
                        isParent = false;
					}
                    group ["isParent"] = isParent;
				}
				//buil a single array with the right order and make sure the children appear right after their parents
				//build sort array
                foreach (JObject group in Groups.Children ()) {
                    // Example: server order A (parent), B (child of C), C (parent), D (child of A)
                    // gives A=1, D=2, C=3, B=4, so the sorted list is A, D, C, B. A child whose
                    // Parent matches no parent's OptanonGroupId gets no sortOrder, and the final
                    // sort would then fail on the int cast.
                    if (group.GetValue ("isParent").ToObject <bool> ()) {
                        var parentOptonGroupId = group.GetValue ("OptanonGroupId").ToString ();
                        OrderingArray.Add (parentOptonGroupId);
                        group ["sortOrder"] = OrderingArray.Count;
                        foreach (JObject childGroup in Groups.Children ()) {
                            if (!childGroup.GetValue ("isParent").ToObject <bool> ()) {
                                var childParentOptonGroupId = childGroup.GetValue ("Parent").ToString ();
                                if (childParentOptonGroupId != null && childParentOptonGroupId.Length > 0 && parentOptonGroupId.Equals (childParentOptonGroupId)) {
                                    OrderingArray.Add (childGroup.GetValue ("OptanonGroupId").ToString ());
                                    childGroup ["sortOrder"] = OrderingArray.Count;
								}
							}
						}
					}
				}
				//storage cache
                foreach (JObject group in Groups.Children ()) {
                    group ["isReadOnly"] = false;
                    var groupcustomGroupId = group.GetValue ("CustomGroupId").ToString ();
                    // The stored choice wins; without one the control starts on only when the
                    // server Status is "active" (case-insensitive), so "inactive landingpage"
                    // starts at 0 here.
                    var controlState = group.GetValue ("Status").ToString ().ToLower ().Equals ("active") ? 1 : 0;
                    group ["uiControlState"] = Preferences.Get ("SolviTro_" + groupcustomGroupId, controlState);
                    // Non-IAB "always active" groups are locked on regardless of anything stored.
                    if (!(group.GetValue ("IsIabPurpose").ToObject <bool> ())) {
                        if (group.GetValue ("Status").ToString ().ToLower ().Equals ("always active")) {
                            group ["isReadOnly"] = true;
                            group ["uiControlState"] = 1;
						}
					}
				}
                return new JArray (Groups.OrderBy (obj => (int)obj ["sortOrder"]));
			} catch (Exception e) {
                throw e;
			} finally {
                Groups = null;
                Culture = null;
                DomainData = null;
                OrderingArray.Clear ();
                OrderingArray = null;
			}
		}
		
        /// <summary>
        /// Downloads the branding logo when online and copies the banner texts and button flags
        /// from DomainData and CommonData into a flat object. The download is synchronous, and a
        /// failure throws out of this method; initOTSDKDataAsync catches it and reports it in its
        /// payload.
        /// </summary>
        private JObject buildDataForBanner (JObject serverData) {
            var Culture = serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
            var CommonData = Culture.GetValue ("CommonData").ToObject <JObject> ();
            var result = new JObject ();
			
            using (WebClient wc = new WebClient ()) {
                var downloadUrl = CommonData ["OptanonLogo"].ToString ();
                // The extension is everything after the last dot, with invalid file name
                // characters and both directory separators replaced by "_". Example:
                // ".../logo.png" gives "png", so the file becomes bannerBrandingLogo.png in the
                // documents folder.
                var extension = downloadUrl.Split ('.').Last ();
                foreach (var invalidChar in Path.GetInvalidFileNameChars ().Concat (new [] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar })) {
                    extension = extension.Replace (invalidChar, '_');
				}
                var destinationPath = $"{Environment.GetFolderPath (Environment.SpecialFolder.MyDocuments)}/{"bannerBrandingLogo"}.{extension}";
                // The path is stored even when the download is skipped offline, so it can refer to
                // a file that was never written.
                Preferences.Set ("brandingLogoPath", destinationPath);
                if (Connectivity.NetworkAccess == NetworkAccess.Internet) { // offline the logo downloaded before stays
                    wc.DownloadFile (new Uri (downloadUrl), destinationPath);
				}
			}
			
            result ["backgroundColor"] = "";
            result ["bannerTitle"] = DomainData ["BannerTitle"].ToString ();
            result ["bannerNoticeText"] = DomainData ["AlertNoticeText"].ToString ();
            result ["showManageMySettingsButton"] = CommonData ["ShowBannerCookieSettings"].ToObject <bool> ();
            result ["manageMySettingsText"] = DomainData ["AlertMoreInfoText"].ToString ();
            result ["showRejectAllButton"] = DomainData ["BannerShowRejectAllButton"].ToObject <bool> ();
            result ["rejectAllText"] = DomainData ["BannerRejectAllButtonText"].ToString ();
            result ["showAcceptAllButton"] = CommonData ["ShowBannerAcceptButton"].ToObject <bool> ();
            result ["acceptAllText"] = DomainData ["AlertAllowCookiesText"].ToString ();
            result ["bannerDPDTitle"] = DomainData ["BannerDPDTitle"].ToString ();
            result ["bannerDPDDescription"] = DomainData ["BannerDPDDescription"].ToObject <JArray> ();
            result ["bannerIABPartnersLink"] = DomainData ["BannerIABPartnersLink"].ToString ();
            result ["preferenceCenterMainText"] = DomainData ["MainText"].ToString ();
            result ["preferenceCenterMainInfotext"] = DomainData ["MainInfoText"].ToString ();
            return result;
		}
        /// <summary>
        /// Builds the preference center model: header texts, the groups in parent-then-children
        /// order (same sortOrder scheme as buildDataForUI, applied to this method's own copy of
        /// Groups), and button texts. Unlike buildDataForUI it reads the serverData argument.
        /// </summary>
        private JObject buildDataForPreferenceCenter (JObject serverData) {
            var result = new JObject ();
            var Culture = serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> (); //domaindata
            var CommonData = Culture.GetValue ("CommonData").ToObject <JObject> (); //commondata
            result ["mainText"] = DomainData ["MainText"].ToString ().Trim ();
            result ["mainInfotext"] = DomainData ["MainInfoText"].ToString ().Trim ();
            result ["groupSectionTitle"] = DomainData ["PreferenceCenterManagePreferencesText"].ToString ().Trim ();
			
            var Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
            ArrayList ? OrderingArray = new ArrayList ();
            foreach (JObject group in Groups.Children ()) {
                var isParent = true;
                // As in buildDataForUI, a Parent entry is required on every group and an empty
                // value marks a parent.
                var parentId = group.GetValue ("Parent").ToString ();
                if (parentId != null && parentId.Length > 0) {
                    isParent = false;
				}
                group ["isParent"] = isParent;
			}
            foreach (JObject group in Groups.Children ()) {
                if (group.GetValue ("isParent").ToObject <bool> ()) {
                    var parentOptonGroupId = group.GetValue ("OptanonGroupId").ToString ();
                    OrderingArray.Add (parentOptonGroupId);
                    group ["sortOrder"] = OrderingArray.Count;
                    foreach (JObject childGroup in Groups.Children ()) {
                        if (!childGroup.GetValue ("isParent").ToObject <bool> ()) {
                            var childParentOptonGroupId = childGroup.GetValue ("Parent").ToString ();
                            if (childParentOptonGroupId != null && childParentOptonGroupId.Length > 0 && parentOptonGroupId.Equals (childParentOptonGroupId)) {
                                OrderingArray.Add (childGroup.GetValue ("OptanonGroupId").ToString ());
                                childGroup ["sortOrder"] = OrderingArray.Count;
							}
						}
					}
				}
			}
			
            // Each child copies its parent's ShowSubgroupToggle so the view can decide whether to
            // render child toggles; a child whose parent is not found makes
            // getParentRecordByParentId return null, and the lookup here would then throw.
            foreach (JObject group in Groups.Children ()) {
                if (!group.GetValue ("isParent").ToObject <bool> ()) {
                    var parentOptonGroupId = group.GetValue ("Parent").ToString ();
                    var parentGroupObject = getParentRecordByParentId (parentOptonGroupId, Groups);
                    group ["parentShowSubgroupToggle"] = parentGroupObject ["ShowSubgroupToggle"];
				}
			}
            result ["groups"] = new JArray (Groups.OrderBy (obj => (int)obj ["sortOrder"]));
			
            result ["ConfirnMyChoicesButtonText"] = DomainData ["PreferenceCenterConfirmText"].ToString ().Trim ();
            result ["allowAllButtonText"] = DomainData ["ConfirmText"].ToString ().Trim ();
            result ["rejectAllButtonText"] = DomainData ["PCenterRejectAllButtonText"].ToString ().Trim ();
            result ["showRejectAllButton"] = DomainData ["PCenterShowRejectAllButton"].ToObject <bool> ();
			
            return result;
		}
		
        /// <summary>
        /// Builds the vendor list view model from m_vendorList and the DomainData overrides, one
        /// record per vendor with visibility and toggle flags, sorted by numeric id, then raises
        /// cmp_vendorListDataAvail. Does nothing while either source is missing, and expects
        /// DomainData to contain OverriddenVendors and VendorConsentModel.
        /// </summary>
        private void buildDataForVenderlistUI () {
            if (m_vendorList != null) {
                if (m_serverData != null) {
                    var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                    var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                    var OverriddenVendors = DomainData.GetValue ("OverriddenVendors").ToObject <JObject> ();
                    var VendorConsentModel = DomainData ["VendorConsentModel"].ToString ();
                    var result = new JObject ();
					
                    var vendorsList = m_vendorList.GetValue ("vendors").ToObject <JObject> ();
                    var vendors = new JArray ();
					
                    foreach (var jProperty in vendorsList.Properties ()) {
                        var vendorRecord = vendorsList [jProperty.Name].ToObject <JObject> ();
                        // Every record starts with all five flags false so hidden vendors and
                        // toggles still carry explicit values for the TC array builders.
                        vendorRecord ["shouldShowVendor"] = false;
                        vendorRecord ["shouldShowLegitimateInterestToggleForVendor"] = false;
                        vendorRecord ["shouldShowConsentToggleForVendor"] = false;
                        vendorRecord ["vendorLegitimateInterestToggleIsOn"] = false;
                        vendorRecord ["vendorConsentToggleIsOn"] = false;
						
                        var vendorId = vendorRecord ["id"].ToString ();
                        // Vendor ids must be numeric; the running maximum feeds
                        // maxVendorIDFromVendorList.
                        long vID = Convert.ToInt64 (vendorId);
                        if (vID > m_maxVendorIDFromVendorList) {
                            m_maxVendorIDFromVendorList = vID;
						}
						
                        JObject? overrideObject = null;
                        if (OverriddenVendors.ContainsKey (vendorId)) {
                            overrideObject = OverriddenVendors [vendorId].ToObject <JObject> ();
						}
						
                        // A vendor is shown unless its override sets "active" false, and a hidden
                        // vendor gets neither toggle.
                        var showVendor = true;
                        if (overrideObject != null) {
                            if (overrideObject.ContainsKey ("active")) {
                                showVendor = overrideObject ["active"].ToObject <bool> ();
							}
						}
						
                        // Toggles require at least one entry in "purposes" or "legIntPurposes",
                        // and an override can then switch them off. Example: purposes [1],
                        // legIntPurposes [], override {"consent": false} gives a shown vendor with
                        // no toggles.
                        var showConsentToggle = showVendor && (vendorRecord.ContainsKey ("purposes") && vendorRecord ["purposes"].ToObject <JArray> ().Count > 0);
                        if (showConsentToggle && overrideObject != null && overrideObject.ContainsKey ("consent")) {
                            showConsentToggle = overrideObject ["consent"].ToObject <bool> ();
						}
						
                        var showLIToggle = showVendor && (vendorRecord.ContainsKey ("legIntPurposes") && vendorRecord ["legIntPurposes"].ToObject <JArray> ().Count > 0);
                        if (showLIToggle && overrideObject != null && overrideObject.ContainsKey ("legInt")) {
                            showLIToggle = overrideObject ["legInt"].ToObject <bool> ();
						}
						
                        // Legitimate interest defaults to on, matching
                        // getVendorLegitimateInterestStatus.
                        var liToggleIsOn = true;
                        if (showLIToggle && m_vendorLIUserSelections != null && m_vendorLIUserSelections.ContainsKey (vendorId)) {
                            liToggleIsOn = m_vendorLIUserSelections [vendorId].ToObject <bool> ();
						}
						
                        // Consent defaults to on only under an "opt-out" model, matching
                        // getVendorConsentStatus.
                        var vendorConsentModelIsOptOut = VendorConsentModel.ToLower ().Equals ("opt-out") ? true : false;
                        var consentToggleIsOn = vendorConsentModelIsOptOut;
                        if (showVendor && m_vendorConsentUserSelections != null && m_vendorConsentUserSelections.ContainsKey (vendorId)) {
                            consentToggleIsOn = m_vendorConsentUserSelections [vendorId].ToObject <bool> ();
						}
						
                        if (showVendor) {
                            vendorRecord ["shouldShowVendor"] = true;
                            if (showLIToggle) {
                                vendorRecord ["shouldShowLegitimateInterestToggleForVendor"] = true;
                                vendorRecord ["vendorLegitimateInterestToggleIsOn"] = liToggleIsOn;
							}
                            if (showConsentToggle) {
                                vendorRecord ["shouldShowConsentToggleForVendor"] = true;
                                vendorRecord ["vendorConsentToggleIsOn"] = consentToggleIsOn;
							}
						}
						
                        vendors.Add (vendorRecord);
					}
					
                    // Sorted by numeric id, so "10" follows "9" rather than "1".
                    result ["vendors"] = new JArray (vendors.OrderBy (obj => (int)obj ["id"]));
                    result ["screenTitle"] = DomainData ["PCenterVendorsListText"].ToString ();
                    result ["ConfirnMyChoicesButtonText"] = DomainData ["PreferenceCenterConfirmText"].ToString ().Trim ();
                    result ["rejectAllButtonText"] = DomainData ["PCenterRejectAllButtonText"].ToString ().Trim ();
                    result ["showRejectAllButton"] = DomainData ["PCenterShowRejectAllButton"].ToObject <bool> ();
					
                    m_vendorListUIData = result;
                    raiseUIEventWithName (SolviTroEvent.EventNamesEnum.cmp_vendorListDataAvail);
				}
			}
		}
		
        /// <summary>
        /// Returns purpose numbers for IAB2_PURPOSE groups whose stored consent is exactly 1; an
        /// unstored -1 or a 0 is left out. The number is the text after the last "_" in
        /// CustomGroupId, e.g. "X_3" gives 3, and a non-numeric suffix throws.
        /// </summary>
        private JArray getConsentPurposesArrayForTCF () {
            var consentedPurposeIds = new JArray ();
            var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
            var Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
            foreach (var group in Groups) {
                if (group ["IsIabPurpose"].ToObject <bool> ()) {
                    if (group ["Type"].ToString ().Equals ("IAB2_PURPOSE")) {
                        var customGroupId = group ["CustomGroupId"].ToString ();
                        var storedValueForThisCategory = getConsentStatusForCategory (customGroupId);
                        if (storedValueForThisCategory == 1) {
                            var splitPieces = customGroupId.Split ('_', System.StringSplitOptions.None);
                            consentedPurposeIds.Add (int.Parse (splitPieces.Last ().Trim ()));
						}
					}
				}
			}
            return consentedPurposeIds;
		}
        /// <summary>
        /// Same extraction for legitimate interest, where a never-stored group counts as on.
        /// </summary>
        private JArray getConsentLIArrayForTCF () {
            var liPurposeIds = new JArray ();
            var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
            var Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
            foreach (var group in Groups) {
                if (group ["IsIabPurpose"].ToObject <bool> ()) {
                    if (group ["Type"].ToString ().Equals ("IAB2_PURPOSE")) {
                        var customGroupId = group ["CustomGroupId"].ToString ();
                        var storedValueForThisCategory = getConsentStatusForCategoryLegitimateInterest (customGroupId);
                        if (storedValueForThisCategory) {
                            var splitPieces = customGroupId.Split ('_', System.StringSplitOptions.None);
                            liPurposeIds.Add (int.Parse (splitPieces.Last ().Trim ()));
						}
					}
				}
			}
            return liPurposeIds;
		}
        /// <summary>
        /// Special features use the same rule as purposes but with Type IAB2_SPL_FEATURE.
        /// </summary>
        private JArray getSpecialFeatureArrayForTCF () {
            var optedInSpecialFeatureIds = new JArray ();
            var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
            var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
            var Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
            foreach (var group in Groups) {
                if (group ["IsIabPurpose"].ToObject <bool> ()) {
                    if (group ["Type"].ToString ().Equals ("IAB2_SPL_FEATURE")) {
                        var customGroupId = group ["CustomGroupId"].ToString ();
                        var storedValueForThisCategory = getConsentStatusForCategory (customGroupId);
                        if (storedValueForThisCategory == 1) {
                            var splitPieces = customGroupId.Split ('_', System.StringSplitOptions.None);
                            optedInSpecialFeatureIds.Add (int.Parse (splitPieces.Last ().Trim ()));
						}
					}
				}
			}
            return optedInSpecialFeatureIds;
		}
        /// <summary>
        /// Includes a vendor only when it is shown, its consent toggle is shown and the toggle is
        /// on, so these ids follow the view model rather than the raw selection objects.
        /// </summary>
        private JArray getVendorConsentsArrayForTCF () {
            var consentedVendorIds = new JArray ();
            var vendors = dataForVendorList ["vendors"].ToObject <JArray> ();
            foreach (JObject vendor in vendors) {
                if (vendor ["shouldShowVendor"].ToObject <bool> ()) {
                    if (vendor ["shouldShowConsentToggleForVendor"].ToObject <bool> ()) {
                        if (vendor ["vendorConsentToggleIsOn"].ToObject <bool> ()) {
                            var vendorId = vendor ["id"].ToString ();
                            consentedVendorIds.Add (int.Parse (vendorId));
						}
					}
				}
			}
            return consentedVendorIds;
		}
        /// <summary>
        /// Same filter for the legitimate-interest toggle.
        /// </summary>
        private JArray getVendorLiArrayForTCF () {
            var liVendorIds = new JArray ();
            var vendors = dataForVendorList ["vendors"].ToObject <JArray> ();
            foreach (JObject vendor in vendors) {
                if (vendor ["shouldShowVendor"].ToObject <bool> ()) {
                    if (vendor ["shouldShowLegitimateInterestToggleForVendor"].ToObject <bool> ()) {
                        if (vendor ["vendorLegitimateInterestToggleIsOn"].ToObject <bool> ()) {
                            var vendorId = vendor ["id"].ToString ();
                            liVendorIds.Add (int.Parse (vendorId));
						}
					}
				}
			}
            return liVendorIds;
		}
		
        /// <summary>
        /// Returns the first parent group whose OptanonGroupId equals the given id, or null; the
        /// isParent flags must already be set.
        /// </summary>
        private JObject getParentRecordByParentId (string OptanonGroupId, JArray groupsArray) {
            foreach (JObject group in groupsArray.Children ()) {
                if (group.GetValue ("isParent").ToObject <bool> ()) {
                    var temp_OptanonGroupId = group.GetValue ("OptanonGroupId").ToString ();
                    if (temp_OptanonGroupId != null && temp_OptanonGroupId.Length > 0 && temp_OptanonGroupId.Equals (OptanonGroupId)) {
                        return (group);
					}
				}
			}
            return null;
		}
		
        /// <summary>
        /// Subtracts ticks from local DateTime.Now, so sampleDate is expected in local time; a
        /// future date gives a negative span.
        /// </summary>
        public TimeSpan getTimeElapsedFromDate (DateTime sampleDate) {
            var ticksUptoNow = System.DateTime.Now.Ticks - sampleDate.Ticks;
            return new TimeSpan (ticksUptoNow);
        }
		
        /// <summary>
        /// Matches PurposeId case-insensitively and returns the first matching group's
        /// OptanonGroupId, or "" when none matches.
        /// </summary>
        private string getOptanonGroupIdFromPurposeID (string purposeID, JArray groupsArray) {
            string result = "";
            string currentPurposeId = "";
            foreach (JObject group in groupsArray) {
                if (group.Properties ().Select (p => p.Name).ToList ().Contains ("PurposeId")) {
                    currentPurposeId = group ["PurposeId"].ToString ();
                    if (currentPurposeId.ToLower ().Equals (purposeID.ToLower ())) {
                        if (group.Properties ().Select (p => p.Name).ToList ().Contains ("OptanonGroupId")) {
                            result = group ["OptanonGroupId"].ToString ();
                            break;
						}
					}
				}
			}
            return result;
		}
        /// <summary>
        /// Reads profile.sync.allPurposesUpdatedAfterSync; any missing level yields false. Requires
        /// m_serverData.
        /// </summary>
        private bool allPurposesUpdatedAfterSync () {
            if (m_serverData.Properties ().Select (p => p.Name).ToList ().Contains ("profile")) {
                var profileSection = m_serverData ["profile"].ToObject <JObject> ();
                if (profileSection.Properties ().Select (p => p.Name).ToList ().Contains ("sync")) {
                    var syncSection = profileSection ["sync"].ToObject <JObject> ();
                    if (syncSection.Properties ().Select (p => p.Name).ToList ().Contains ("allPurposesUpdatedAfterSync")) {
                        return (bool)syncSection ["allPurposesUpdatedAfterSync"];
					}
				}
			}
            return false;
		}
        /// <summary>
        /// Applies a server-side profile sync to local storage: each preference record flagged
        /// updatedAfterSync with status ACTIVE, OPT_OUT or WITHDRAWN sets its category key to 1 for
        /// ACTIVE and 0 otherwise. It runs right after a new response is parsed and before the UI
        /// builders, so uiControlState picks up the synced values. Example: {id "p1", status
        /// "OPT_OUT"} matching a group with CustomGroupId "C1" writes SolviTro_C1 = 0.
        /// </summary>
        private void processSyncRules () {
            if (m_serverData.Properties ().Select (p => p.Name).ToList ().Contains ("profile")) {
                var profileSection = m_serverData ["profile"].ToObject <JObject> ();
                var syncSection = profileSection ["sync"]?.ToObject <JObject> ();
                if (syncSection != null && syncSection.Properties ().Select (p => p.Name).ToList ().Contains ("preferences")) {
                    var preferenceRecords = syncSection ["preferences"].ToObject <JArray> ();
                    if (preferenceRecords.Count > 0) {
                        var savedConsentKeys = new JArray ();
                        if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                            savedConsentKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
						}
                        var culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                        var DomainData = culture.GetValue ("DomainData").ToObject <JObject> ();
                        var Groups = DomainData.GetValue ("Groups").ToObject <JArray> ();
						
                        foreach (var preferenceRecord in preferenceRecords) {
                            // Every record must carry updatedAfterSync; records not flagged are
                            // ignored.
                            var updatedAfterSync = (bool)preferenceRecord ["updatedAfterSync"];
                            if (updatedAfterSync) {
                                var purposeID = preferenceRecord ["id"].ToString ();
                                var status = preferenceRecord ["status"].ToString (); //WITHDRAWN OPT_OUT ACTIVE
                                if (status == "WITHDRAWN" || status == "ACTIVE" || status == "OPT_OUT") {
                                    var optanonGroupIdToUpdate = getOptanonGroupIdFromPurposeID (purposeID, Groups);
                                    // Records whose purpose id matches no group are skipped, since
                                    // the lookup returns "".
                                    if (optanonGroupIdToUpdate.Length > 0) {
                                        // The group found by OptanonGroupId is the one the lookup
                                        // came from, so First always finds a match here.
                                        var keyName = "SolviTro_" + Groups.First (g => g ["OptanonGroupId"].ToString ().Equals (optanonGroupIdToUpdate)) ["CustomGroupId"];
                                        Preferences.Set (keyName, status == "ACTIVE" ? 1 : 0);
                                        if (!savedConsentKeys.Contains (keyName)) {
                                            savedConsentKeys.Add (keyName);
										}
									}
								}
							}
						}
                        Preferences.Set ("SolviTro_savedConsentKeys", savedConsentKeys.ToString (Newtonsoft.Json.Formatting.None));
					}
				}
			}
		}
		
        /// <summary>
        /// Pending category consent choices keyed by CustomGroupId with bool values, filled by
        /// updateConsentValueForCategory and emptied by saveChanges.
        /// </summary>
        private Hashtable saveQueue;
        private Hashtable saveQueueLegitimateInterest;
        private Hashtable saveQueueVendorConsent;
        private Hashtable saveQueueVendorLegitimateInterest;
        /// <summary>
        /// Drives processSendQueue; replaced on each initOTSDKData call.
        /// </summary>
        private System.Threading.Timer m_sendQueueTimer;
        /// <summary>
        /// True once a server receipt exists; saveChanges then resends the current state even when
        /// nothing changed.
        /// </summary>
        private bool hasSavedConsentsReceipt;
        private JObject m_domainData;
        private JObject m_mobileData;
        private JObject m_commonData;
        private JArray m_groups;
        private string? m_lastConsentDate;
        /// <summary>
        /// Counts upload failures since the last receipt; after more than 10 the failing entry is
        /// dropped instead of requeued.
        /// </summary>
        private int transmissionErrorCount;
		
        /// <summary>
        /// Stores UTC ticks as a string and rewrites the US privacy string, whose opt-out flag
        /// depends on the stored choices just changed.
        /// </summary>
        private void updateLastConsentDate () {
            m_lastConsentDate = System.DateTime.UtcNow.Ticks.ToString ();
            Preferences.Set ("SolviTro_lastConsentDate", m_lastConsentDate);
            writeCCPAStringToDisk ();
		}
		
        /// <summary>
        /// True when more than ReconsentFrequencyDays whole calendar days have passed since the
        /// last recorded consent; false without a recorded consent or without the setting. Example:
        /// a 30-day setting gives false at exactly 30 days and true at 31.
        /// </summary>
        private bool didReconsentFrequencyDaysExpire () {
            if (m_lastConsentDate != null) {
                if (DomainData.Properties ().Select (p => p.Name).ToList ().Contains ("ReconsentFrequencyDays")) {
                    int ReconsentFrequencyDays = (int)DomainData ["ReconsentFrequencyDays"];
                    DateTime consentDate = new DateTime (Int64.Parse (m_lastConsentDate));
                    int daysSinceLastConsentCollected = (DateTime.Now.Date - consentDate.Date).Days;
                    if (daysSinceLastConsentCollected > ReconsentFrequencyDays) {
						return true;
					}
				}
			}
            return false;
		}
		
        /// <summary>
        /// Reports true when the server has no non-blank LastReconsentDate or nothing is stored
        /// yet, and otherwise compares the two strings. On a first run it therefore returns true,
        /// while the rule in initOTSDKData treats the empty stored value as a change.
        /// </summary>
        public bool lastReconsentDatesMatch () {
            if (DomainData.Properties ().Select (p => p.Name).ToList ().Contains ("LastReconsentDate")) {
                var LastReconsentDate = DomainData ["LastReconsentDate"].ToString ();
                if (LastReconsentDate.Trim ().Length > 0) {
                    var cachedLastReconsentDate = Preferences.Get ("SolviTro_LastReconsentDate", "");
                    if (cachedLastReconsentDate.Length == 0) {
                        return true;
					}
                    return LastReconsentDate.Equals (cachedLastReconsentDate);
				}
			}
            return true;
		}
		
        /// <summary>
        /// Sends at most one queued entry per call and only when the device has internet access.
        /// The head entry is removed before the upload, so a failure has to put it back: up to 10
        /// consecutive failures reinsert it at the head for the next timer tick, and beyond that it
        /// is dropped with cmp_unrecoverableError. A response with a receipt stores it, resets the
        /// error count and raises cmp_uploadReceiptAvail.
        /// </summary>
        public async void processSendQueue () {
            if (Connectivity.NetworkAccess == NetworkAccess.Internet) {
				
                if (Preferences.ContainsKey ("SolviTro_SendQueue")) {
                    // Queue entries are compact JSON strings of purposes arrays, so the head is
                    // parsed a second time below.
                    JArray sendQueue = JArray.Parse (Preferences.Get ("SolviTro_SendQueue", "[]"));
                    if (sendQueue.Count > 0) {
                        bool isConsentLoggingEnabled = DomainData ["IsConsentLoggingEnabled"].ToObject <bool> ();
                        // With consent logging disabled the head entry is discarded unsent, one
                        // entry per call.
                        if (!isConsentLoggingEnabled) {
                            removeItemFromSendQueue (0);
                            return;
						}
                        var purposesArray = JArray.Parse (sendQueue.First.ToString ());
                        removeItemFromSendQueue (0);
						
                        var result = await uploadConsentToCMP (purposesArray);
                        if (result.hasException) {
                            transmissionErrorCount += 1;
                            // The count spans entries. Example: after 10 failures the 11th makes
                            // the count 11, so that entry is dropped rather than retried.
                            if (transmissionErrorCount <= 10) {
                                var args = new SolviTroEventArgs ();
                                args.eventName = SolviTroEvent.EventNamesEnum.cmp_gotErrorButWillRetry;
                                args.hasException = true;
                                args.exception = result.exception;
                                args.eventPropertybag = new JObject ();
                                args.eventPropertybag ["payload"] = purposesArray;
                                SolviTroEventsSubscription?.Invoke (this, args);
                                // isRedo puts the entry back at the head without triggering
                                // another immediate attempt, so the retry waits for the next timer
                                // tick.
                                addItemToSendQueue (purposesArray, true);
							} else {
                                var args = new SolviTroEventArgs ();
                                args.eventName = SolviTroEvent.EventNamesEnum.cmp_unrecoverableError;
                                args.hasException = true;
                                args.exception = result.exception;
                                args.eventPropertybag = new JObject ();
                                args.eventPropertybag ["payload"] = purposesArray;
                                SolviTroEventsSubscription?.Invoke (this, args);
							}
						} else {
                            // A successful HTTP response without "receipt" is counted as a failure
                            // and retried under the same limit.
                            if (result.serverResponse.Properties ().Select (p => p.Name).Contains ("receipt")) {
                                transmissionErrorCount = 0;
                                Preferences.Set ("SolviTro_SavedConsentReceipt", result.serverResponse ["receipt"].ToString ());
                                hasSavedConsentsReceipt = true;
                                var args = new SolviTroEventArgs ();
                                args.eventName = SolviTroEvent.EventNamesEnum.cmp_uploadReceiptAvail;
                                args.eventPropertybag = result.serverResponse;
                                SolviTroEventsSubscription?.Invoke (this, args);
							} else {
                                transmissionErrorCount += 1;
                                if (transmissionErrorCount <= 10) {
                                    var args = new SolviTroEventArgs ();
                                    args.eventName = SolviTroEvent.EventNamesEnum.cmp_gotErrorButWillRetry;
                                    args.hasException = true;
                                    args.exception = new Exception ("missing receipt from OT upload results");
                                    args.eventPropertybag = result.serverResponse;
                                    SolviTroEventsSubscription?.Invoke (this, args);
                                    addItemToSendQueue (purposesArray, true);
								} else {
                                    var args = new SolviTroEventArgs ();
                                    args.eventName = SolviTroEvent.EventNamesEnum.cmp_unrecoverableError;
                                    args.hasException = true;
                                    args.exception = new Exception ("exceeded retry attemps trying to upload to OT - missing receipt from OT upload results");
                                    args.eventPropertybag = new JObject ();
                                    args.eventPropertybag ["payload"] = purposesArray;
                                    SolviTroEventsSubscription?.Invoke (this, args);
								}
							}
						}
					}
				}
			}
		}
        /// <summary>
        /// Writes each queued category value as 1 or 0, registers the keys, and collects a
        /// CONFIRMED or OPT_OUT transaction for each matching group in the bindable groups list
        /// that has a non-blank PurposeId. The transactions are queued unless skipSend is true; the
        /// key list is saved and a refresh event raised either way.
        /// </summary>
        private void enQueueItemsToSendToServer (Hashtable itemsInSaveQueue, bool skipSend = false) {
            var purposesArray = new JArray ();
            var consentKeys = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                consentKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (string key in itemsInSaveQueue.Keys) {
                var customGroupId = key;
                var keyName = "SolviTro_" + customGroupId;
                Preferences.Set (keyName, (bool)itemsInSaveQueue [key] ? 1 : 0);
                if (!consentKeys.Contains (keyName)) {
                    consentKeys.Add (keyName);
				}
                // Requires the bindable groups list to be built; the CustomGroupId is embedded in
                // a JSONPath filter to find its group.
                foreach (JObject Group in CMPSDK.sharedInstance.groupsDataForUIBinding.SelectTokens ("$.[?(@.CustomGroupId=='" + customGroupId + "')]"))
				{
					
                    var purposeItem = new JObject ();
                    purposeItem ["Id"] = Group ["PurposeId"];
                    if (purposeItem ["Id"].ToString ().Trim ().Length > 0) {
                        purposeItem ["TransactionType"] = (bool)itemsInSaveQueue [key] ? "CONFIRMED" : "OPT_OUT";
                        purposesArray.Add (purposeItem);
					}
				}
			}
            if (purposesArray.Count > 0) {
                if (!skipSend) {
                    addItemToSendQueue (purposesArray, false);
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", consentKeys.ToString (Newtonsoft.Json.Formatting.None));
            raiseUIEventWithName (SolviTroEvent.EventNamesEnum.consentProfile_newValuesAvailable);
		}
        /// <summary>
        /// The send queue is a persisted JSON array of compact JSON strings; a new entry is
        /// appended and processed right away, while a retried entry goes back to the front and
        /// waits for the timer.
        /// </summary>
        private void addItemToSendQueue (JArray purposesArray, bool isRedo) {
            var sendQueue = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_SendQueue")) {
                sendQueue = JArray.Parse (Preferences.Get ("SolviTro_SendQueue", ""));
			}
            if (isRedo) {
                sendQueue.Insert (0, purposesArray.ToString (Newtonsoft.Json.Formatting.None));
			} else {
                sendQueue.Add (purposesArray.ToString (Newtonsoft.Json.Formatting.None));
			}
            Preferences.Set ("SolviTro_SendQueue", sendQueue.ToString (Newtonsoft.Json.Formatting.None));
            if (!isRedo) {
                processSendQueue ();
			}
		}
        /// <summary>
        /// Removes one entry and writes the queue back; with no stored queue it writes an empty
        /// one. Callers only pass index 0 after checking the queue is not empty.
        /// </summary>
        private void removeItemFromSendQueue (int index) {
            var sendQueue = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_SendQueue")) {
                sendQueue = JArray.Parse (Preferences.Get ("SolviTro_SendQueue", ""));
                sendQueue.RemoveAt (index);
			}
            Preferences.Set ("SolviTro_SendQueue", sendQueue.ToString (Newtonsoft.Json.Formatting.None));
		}
        /// <summary>
        /// Writes queued legitimate-interest values as 1 or 0 under "SolviTro_LI_&lt;id&gt;" and
        /// registers each key for later removal.
        /// </summary>
        private void saveLIQueueToDisk (Hashtable itemsInLISaveQueue) {
            var consentKeys = new JArray ();
            if (Preferences.ContainsKey ("SolviTro_savedConsentKeys")) {
                consentKeys = JArray.Parse (Preferences.Get ("SolviTro_savedConsentKeys", ""));
			}
            foreach (string key in itemsInLISaveQueue.Keys) {
                var customGroupId = key;
                var keyName = "SolviTro_LI_" + customGroupId;
                Preferences.Set (keyName, (bool)itemsInLISaveQueue [key] ? 1 : 0);
                if (!consentKeys.Contains (keyName)) {
                    consentKeys.Add (keyName);
				}
			}
            Preferences.Set ("SolviTro_savedConsentKeys", consentKeys.ToString (Newtonsoft.Json.Formatting.None));
		}
        /// <summary>
        /// Creates and persists a random GUID on first use, so every later read returns the same
        /// identifier until it is deleted.
        /// </summary>
        private string getConsentLoggingIdentifier () {
            if (!Preferences.ContainsKey ("SolviTro_ConsentLoggingIdentifier")) {
                Preferences.Set ("SolviTro_ConsentLoggingIdentifier", Guid.NewGuid ().ToString ());
			}
            return Preferences.Get ("SolviTro_ConsentLoggingIdentifier", "");
		}
		
        /// <summary>
        /// m_vendorList is replaced only after a successful parse; a parse error is rethrown to the
        /// caller.
        /// </summary>
        private JObject? hydrateVendorListFromJsonString (string JSON) {
            try {
                var newObject = JObject.Parse (JSON.ToString ());
                m_vendorList = newObject;
                return newObject;
			} catch (Exception e) {
                throw e;
			}
		}
		
        /// <summary>
        /// Turns the saved profile into transactions: "active" becomes CONFIRMED, "inactive"
        /// OPT_OUT and "always active" NO_CHOICE, for entries that carry a PurposeId. The result is
        /// queued as one upload entry, and nothing is queued when no entry qualifies.
        /// </summary>
        private void sendCurrentStateToSolviTro () {
            var profile = sharedInstance.getSavedConsentProfile ();
            var purposesArray = new JArray ();
            foreach (JObject category in profile) {
                if (category.Properties ().Select (p => p.Name).Contains ("PurposeId")) {
                    var status = category ["consent_status"].ToString ().ToLower ();
                    var currentTransactionType = "UNKNOWN";
                    if (status.Equals ("active")) {
                        currentTransactionType = "CONFIRMED";
					} else if (status.ToLower ().Equals ("inactive")) {
                        currentTransactionType = "OPT_OUT";
					} else if (status.ToLower ().Equals ("always active")) {
                        currentTransactionType = "NO_CHOICE";
					} else if (status.ToLower ().Equals ("inactive landingpage")) {
                        currentTransactionType = "CONFIRMED";
					}
                    var purposeItem = new JObject ();
                    if (!currentTransactionType.Equals ("UNKNOWN")) {
                        purposeItem ["Id"] = category ["PurposeId"];
                        purposeItem ["TransactionType"] = currentTransactionType;
                        purposesArray.Add (purposeItem);
					}
				}
			}
            if (purposesArray.Count > 0) {
                addItemToSendQueue (purposesArray, false);
			}
		}
        /// <summary>
        /// Downloads the application data and vendor list and reports the outcome in a payload
        /// instead of throwing. Offline it falls back to the cached response and cached vendor
        /// list, or reports that no cache exists; online it sends the configuration headers, parses
        /// the response, applies profile sync, rebuilds the UI models, caches the response and then
        /// fetches the vendor list.
        /// </summary>
        private async Task <initOTSDKDataCallbackPayload> initOTSDKDataAsync (string storageLocation, string domainIdentifier, string languageCode) {
            var responseString = "";
            initOTSDKDataCallbackPayload? answer = null;
            WebClient? webClient = null;
            try {
                m_storageLocation = storageLocation;
                m_domainIdentifier = domainIdentifier;
                m_languageCode = languageCode;
				
                answer = new initOTSDKDataCallbackPayload ();
				
                // Offline, errors from the cached vendor list load are not copied into the
                // payload; only its vendorList is taken.
                if (Connectivity.NetworkAccess != NetworkAccess.Internet) {
                    if (m_serverData != null) { // if we had a cache then go with it
                        m_groupsDataForUIBinding = buildDataForUI (m_serverData);
                        m_BannerUIData = buildDataForBanner (m_serverData);
                        m_PreferenceCenterUIData = buildDataForPreferenceCenter (m_serverData);
                        answer.serverData = m_serverData;
                        answer.groupsDataForUIBinding = m_groupsDataForUIBinding;
                        answer.shouldShowBanner = shouldShowBanner;
                        answer.hasException = false;
                        answer.vendorList = (await downloadVendorList (m_serverData)).vendorList; // offline it loads the cached vendor list
					} else {
						
                        answer.hasException = true;
                        answer.exception = new Exception ("Internet not reachable, and no cache available.");
					}
                    return answer;
                }
				
                webClient = new WebClient ();
                webClient.Headers.Add ("lang", m_languageCode);
                webClient.Headers.Add ("Location", m_storageLocation);
                webClient.Headers.Add ("Content-Type", "application/json");
                webClient.Headers.Add ("cache-control", "no-cache");
                webClient.Headers.Add ("Accept", "*/*");
                webClient.Headers.Add ("application", m_domainIdentifier);
                webClient.Headers.Add ("sdkVersion", sdkVersion ());
                if (m_otCountryCode != null) {
                    if (m_otCountryCode.Length == 2) {
                        webClient.Headers.Add ("OT-Country-Code", m_otCountryCode);
					}
				}
                if (m_otRegionCode != null) {
                    if (m_otRegionCode.Length == 2) {
                        webClient.Headers.Add ("OT-Region-Code", m_otRegionCode);
					}
				}
                if (m_sdkParams != null) {
                    // Profile sync headers are sent only when "syncProfile" parses as true and a
                    // non-blank auth value exists; a value that bool.Parse cannot read throws and
                    // ends up in the payload's exception. The identifier header uses
                    // dataSubjectID, creating one if none exists yet.
                    if (m_sdkParams.ContainsKey ("syncProfile") && bool.Parse (m_sdkParams ["syncProfile"])) {
                        if (m_sdkParams.ContainsKey ("syncProfileAuth") && m_sdkParams ["syncProfileAuth"].Trim ().Length > 0) {
							
                            webClient.Headers.Add ("syncProfileAuth", m_sdkParams ["syncProfileAuth"]);
                            webClient.Headers.Add ("fetchType", "APP_DATA_AND_SYNC_PROFILE");
                            webClient.Headers.Add ("identifier", dataSubjectID);
						}
					}
				}
				
                responseString = await webClient.DownloadStringTaskAsync (new Uri (URL_DOMAIN_DATA));
                m_serverData = JObject.Parse (responseString.ToString ());
                // Must run before the UI builders so the synced values appear in uiControlState.
                processSyncRules ();
				
                m_groupsDataForUIBinding = buildDataForUI (m_serverData);
                m_BannerUIData = buildDataForBanner (m_serverData);
                m_PreferenceCenterUIData = buildDataForPreferenceCenter (m_serverData);
                answer.serverData = m_serverData;
                answer.groupsDataForUIBinding = m_groupsDataForUIBinding;
                // Evaluated here, before initOTSDKData applies its reconsent rules.
                answer.shouldShowBanner = shouldShowBanner;
                answer.hasException = false;
				
                // The response is cached only after the UI models were built from it, so a
                // response that fails to build is not stored for the next launch.
                Preferences.Set ("SolviTroOTTData", m_serverData.ToString (Newtonsoft.Json.Formatting.None));
                //now download Vendor List if needed
                var vendorListDownloadResult = await downloadVendorList (m_serverData);
                // A vendor list failure turns the whole result into a failure even though server
                // data and UI models are already in place.
                if (vendorListDownloadResult.hasException) {
                    answer.exception = vendorListDownloadResult.exception;
                    answer.hasException = vendorListDownloadResult.hasException;
				} else {
                    if (vendorListDownloadResult.hasIAB2Purposes) {
                        answer.vendorList = vendorListDownloadResult.vendorList;
					}
				}
                return answer;
			} catch (Exception ex) {
                answer.hasException = true;
                answer.exception = ex;
                return answer;
			} finally {
                if (webClient != null) {
                    webClient.Dispose ();
				}
			}
		}
		
        /// <summary>
        /// Fetches the vendor list only when a RuleSet entry in the domain has Type "IAB2";
        /// otherwise it returns with hasIAB2Purposes false. Offline it uses the cached list or
        /// reports an error; online it needs IabV2Data.globalVendorListUrl, downloads, parses and
        /// caches the raw text. It reads m_serverData rather than the serverData parameter.
        /// </summary>
        private async Task <VendorListCallbackPayload> downloadVendorList (JObject serverData) {
            var responseString = "";
            VendorListCallbackPayload? answer = null;
            WebClient? webClient = null;
            try {
                answer = new VendorListCallbackPayload ();
				
                answer.hasIAB2Purposes = false;
                var domain = m_serverData.GetValue ("domain").ToObject <JObject> ();
                if (domain.ContainsKey ("RuleSet")) {
                    var RuleSet = domain.GetValue ("RuleSet").ToObject <JArray> ();
                    foreach (JObject rule in RuleSet) {
                        if (rule.ContainsKey ("Type") && rule.GetValue ("Type").ToString ().Equals ("IAB2")) {
                            answer.hasIAB2Purposes = true;
						}
					}
				}
				
                if (!answer.hasIAB2Purposes) {
                    return answer;
				}
				
                if (Connectivity.NetworkAccess != NetworkAccess.Internet) {
                    if (Preferences.ContainsKey ("SolviTroVendorList")) {
                        answer.vendorList = hydrateVendorListFromJsonString (Preferences.Get ("SolviTroVendorList", ""));
                        return answer;
					}
                    answer.hasException = true;
                    answer.exception = new Exception ("Internet Not Reachable");
                    return answer;
				}
				
                var vendorListURL = "";
                if (!domain.ContainsKey ("IabV2Data")) {
                    answer.hasException = true;
                    answer.exception = new Exception ("Missing IabV2Data node.");
                    return answer;
				}
				
                var IabV2Data = domain.GetValue ("IabV2Data").ToObject <JObject> ();
                if (!IabV2Data.ContainsKey ("globalVendorListUrl")) {
                    answer.hasException = true;
                    answer.exception = new Exception ("Missing global Vendor List Url (globalVendorListUrl).");
                    return answer;
				}
                vendorListURL = IabV2Data.GetValue ("globalVendorListUrl").ToString ();
				
                webClient = new WebClient ();
                webClient.Headers.Add ("Content-Type", "application/json");
                webClient.Headers.Add ("cache-control", "no-cache");
                responseString = await webClient.DownloadStringTaskAsync (new Uri (vendorListURL));
                answer.vendorList = hydrateVendorListFromJsonString (responseString);
                // Cached only after a successful parse, so invalid text is never stored as the
                // offline copy.
                Preferences.Set ("SolviTroVendorList", responseString);
                return answer;
			} catch (Exception ex) {
                answer.hasException = true;
                answer.exception = ex;
                return answer;
			} finally {
                if (webClient != null) {
                    webClient.Dispose ();
				}
			}
		}
        /// <summary>
        /// Posts one purposes array as JSON with the request information and data subject
        /// identifier to the ConsentApi URL from CommonData.ConsentIntegration, and returns the
        /// parsed response. With consent logging disabled it returns an empty answer without
        /// sending.
        /// </summary>
        private async Task <UploadToCMPCallbackPayload> uploadConsentToCMP (JArray purposesArray) {
            WebClient? webClient = null;
            var answer = new UploadToCMPCallbackPayload ();
            try {
                var Culture = m_serverData.GetValue ("culture").ToObject <JObject> ();
                var domain = m_serverData.GetValue ("domain").ToObject <JObject> ();
                var DomainData = Culture.GetValue ("DomainData").ToObject <JObject> ();
                var CommonData = Culture.GetValue ("CommonData").ToObject <JObject> ();
                var ConsentIntegration = CommonData.GetValue ("ConsentIntegration").ToObject <JObject> ();
                var isConsentLoggingEnabled = DomainData ["IsConsentLoggingEnabled"].ToObject <bool> ();
                if (!isConsentLoggingEnabled) {
                    return answer;
				}
				
                var ConsentApi = ConsentIntegration ["ConsentApi"].ToString ();
                var RequestInformation = ConsentIntegration ["RequestInformation"].ToString ();
				
                JObject payload = new JObject ();
                payload ["requestInformation"] = RequestInformation;
                payload ["identifier"] = dataSubjectID;
                payload ["purposes"] = purposesArray;
                // Marked as a test submission unless the domain ScriptType is exactly
                // "PRODUCTION".
                payload ["test"] = !(domain ["ScriptType"].ToString () == "PRODUCTION");

                webClient = new WebClient ();
                webClient.Encoding = System.Text.Encoding.UTF8;
                webClient.Headers.Add ("Content-Type", "application/json");
                webClient.Headers.Add ("cache-control", "no-cache");
                var uri = new Uri (ConsentApi);
                string responseString = await webClient.UploadStringTaskAsync (uri, payload.ToString ());
                answer.serverResponse = JObject.Parse (responseString);
                return answer;
			} catch (WebException ex) {
                answer.hasException = true;
                answer.exception = ex;
                return answer;
			} finally {
                if (webClient != null) {
                    webClient.Dispose ();
				}
			}
		}
	}
}
