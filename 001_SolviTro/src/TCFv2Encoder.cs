/*
 * Encodes a JObject of consent values as '0'/'1' characters in fixed-width binary fields, packs
 * them into bytes and turns the bytes into URL-safe base64. The local helpers in
 * buildStringFromValues all append to one shared bit buffer, fed by the static ids, toBitField and
 * toRanges helpers. After encoding, the string and derived values go to Preferences, where
 * getAllTCFStringsFromLocalStorage reads back whichever keys are present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
namespace SolviTro {
    // Builds the core segment of the public IAB TCF v2 consent string from the values CMPSDK collects,
    // and keeps it with the IABTCF_ values of the in-app storage convention in Preferences.
    public class TCFv2Encoder {
        public static TCFv2Encoder sharedInstance { get; } = new TCFv2Encoder ();
        private static readonly string [] intKeys = { "IABTCF_CmpSdkID", "IABTCF_CmpSdkVersion", "IABTCF_PolicyVersion", "IABTCF_gdprApplies", "IABTCF_PurposeOneTreatment", "IABTCF_UseNonStandardStacks" };
        private static readonly string [] stringKeys = { "IABTCF_TCString", "IABTCF_PublisherCC", "IABTCF_PurposeConsents", "IABTCF_PurposeLegitimateInterests", "IABTCF_SpecialFeaturesOptIns", "IABTCF_VendorConsents", "IABTCF_VendorLegitimateInterests" };

        /// <summary>
        /// Every key but PublisherRestrictions must exist: a missing key yields a null token, and
        /// calling ToObject or ToString on it throws.
        /// </summary>
        public string buildStringFromValues (JObject values) {
            var bits = new StringBuilder ();
            // PadLeft never shortens, so a value wider than length lengthens the output and shifts
            // every later field; add(5, 6) appends 000101.
            void add (long value, int length) => bits.Append (Convert.ToString (value, 2).PadLeft (length, '0'));
            // "en" becomes E=4, N=13, i.e. 000100 001101; a single letter is padded with 'A'
            // (offset 0), and longer codes are cut to two letters.
            void addLetters (string code) {
                foreach (var c in code.ToUpperInvariant ().PadRight (2, 'A').Substring (0, 2)) {
                    add (c - 'A', 6);
                }
            }
            // Ranges [(3,3),(5,7)] give count 2, then flag 0 with start 3, then flag 1 with start
            // 5 and end 7.
            void addRanges (List <(int start, int end)> ranges) {
                add (ranges.Count, 12);
                foreach (var r in ranges) {
                    add (r.start == r.end ? 0 : 1, 1);
                    add (r.start, 16);
                    if (r.start != r.end) {
                        add (r.end, 16);
                    }
                }
            }
            void addVendors (List <int> ids) {
                var maxVendorId = (int)Math.Max (values ["maxVendorIDFromVendorList"].ToObject <long> (), ids.DefaultIfEmpty ().Max ());
                var ranges = toRanges (ids);
                // Bit cost of range encoding: 12 for the count, 17 per single id and 33 per span;
                // maxVendorId is the cost of a bitfield.
                var rangeLength = 12 + ranges.Sum (r => r.start == r.end ? 17 : 33);
                add (maxVendorId, 16);
                // Ranges are chosen only when strictly shorter: ids 1..100 with maxVendorId 100
                // cost 45 bits, so ranges win; ids 1, 3, 5 with maxVendorId 5 cost 63 bits, so the
                // bitfield 10101 is written.
                if (rangeLength < maxVendorId) {
                    add (1, 1);
                    addRanges (ranges);
                } else {
                    add (0, 1);
                    bits.Append (toBitField (ids, maxVendorId));
                }
            }
            // Converts to UTC first, where an unspecified kind counts as local time, then to
            // tenths of a second: 1.5 s after the epoch gives 15.
            long deciseconds (string key) => (values [key].ToObject <DateTime> ().ToUniversalTime () - DateTime.UnixEpoch).Ticks / TimeSpan.TicksPerMillisecond / 100;

            var purposesConsent = toBitField (ids (values, "PurposesConsent"), 24);
            var purposesLI = toBitField (ids (values, "PurposesLITransparency"), 24);
            var specialFeatures = toBitField (ids (values, "SpecialFeatureOptins"), 12);
            var vendorConsents = ids (values, "VendorConsents");
            var vendorLI = ids (values, "VendorLegitimateInterest");

            // The order of these appends is the bit layout; moving or resizing one shifts every
            // later field.
            add (values ["Version"].ToObject <int> (), 6);
            add (deciseconds ("Created"), 36);
            add (deciseconds ("LastUpdated"), 36);
            add (values ["CmpId"].ToObject <int> (), 12);
            add (values ["CmpVersion"].ToObject <int> (), 12);
            add (values ["ConsentScreen"].ToObject <int> (), 6);
            addLetters (values ["ConsentLanguage"].ToString ());
            add (values ["VendorListVersion"].ToObject <int> (), 12);
            add (values ["TcfPolicyVersion"].ToObject <int> (), 6);
            add (values ["IsServiceSpecific"].ToObject <int> (), 1);
            add (values ["UseNonStandardStacks"].ToObject <int> (), 1);
            bits.Append (specialFeatures);
            bits.Append (purposesConsent);
            bits.Append (purposesLI);
            add (values ["PurposeOneTreatment"].ToObject <int> (), 1);
            addLetters (values ["PublisherCC"].ToString ());
            addVendors (vendorConsents);
            addVendors (vendorLI);

            // publisher restrictions: { purposeId: { vendorId: restrictionType } }
            var restrictions = (values ["PublisherRestrictions"] as JObject ?? new JObject ()).Properties ()
                .SelectMany (purpose => ((JObject)purpose.Value).Properties ().Select (vendor => (purpose: int.Parse (purpose.Name), type: vendor.Value.ToObject <int> (), vendor: int.Parse (vendor.Name))))
                .GroupBy (r => (r.purpose, r.type), r => r.vendor).ToList ();
            // Vendors are grouped by (purpose, type) in first-appearance order: {"2": {"10": 1,
            // "11": 1, "20": 0}} gives purpose 2 type 1 with range 10-11, then purpose 2 type 0
            // with 20.
            add (restrictions.Count, 12);
            foreach (var restriction in restrictions) {
                add (restriction.Key.purpose, 6);
                add (restriction.Key.type, 2);
                addRanges (toRanges (restriction.ToList ()));
            }

            var bytes = new byte [(bits.Length + 7) / 8];
            for (int i = 0; i < bits.Length; i++) {
                if (bits [i] == '1') {
                    // Most significant bit first, with unused trailing bits left zero, so "101"
                    // packs to the byte 0xA0.
                    bytes [i / 8] |= (byte)(0x80 >> (i % 8));
                }
            }
            // The byte 0xA0 gives "oA==", which is stored and returned as "oA".
            var tcString = Convert.ToBase64String (bytes).TrimEnd ('=').Replace ('+', '-').Replace ('/', '_');

            // Nothing is stored if encoding throws. gdprApplies is read for the first time here
            // and never enters the encoded string.
            Preferences.Set ("IABTCF_CmpSdkID", values ["CmpId"].ToObject <int> ());
            Preferences.Set ("IABTCF_CmpSdkVersion", values ["CmpVersion"].ToObject <int> ());
            Preferences.Set ("IABTCF_PolicyVersion", values ["TcfPolicyVersion"].ToObject <int> ());
            Preferences.Set ("IABTCF_gdprApplies", values ["gdprApplies"].ToObject <int> ());
            Preferences.Set ("IABTCF_PurposeOneTreatment", values ["PurposeOneTreatment"].ToObject <int> ());
            Preferences.Set ("IABTCF_UseNonStandardStacks", values ["UseNonStandardStacks"].ToObject <int> ());
            Preferences.Set ("IABTCF_TCString", tcString);
            Preferences.Set ("IABTCF_PublisherCC", values ["PublisherCC"].ToString ().ToUpperInvariant ());
            Preferences.Set ("IABTCF_PurposeConsents", purposesConsent);
            Preferences.Set ("IABTCF_PurposeLegitimateInterests", purposesLI);
            Preferences.Set ("IABTCF_SpecialFeaturesOptIns", specialFeatures);
            // Sized to the highest consented id rather than maxVendorIDFromVendorList; an empty
            // list stores an empty string.
            Preferences.Set ("IABTCF_VendorConsents", toBitField (vendorConsents, vendorConsents.DefaultIfEmpty ().Max ()));
            Preferences.Set ("IABTCF_VendorLegitimateInterests", toBitField (vendorLI, vendorLI.DefaultIfEmpty ().Max ()));
            return tcString;
        }

        public JObject getAllTCFStringsFromLocalStorage () {
            var result = new JObject ();
            // Only present keys are copied, so the defaults never apply, and no stored keys gives
            // an empty object.
            foreach (var key in intKeys.Where (Preferences.ContainsKey)) {
                result [key] = Preferences.Get (key, 0);
            }
            foreach (var key in stringKeys.Where (Preferences.ContainsKey)) {
                result [key] = Preferences.Get (key, "");
            }
            return result;
        }

        private static List <int> ids (JObject values, string key) {
            return values [key].ToObject <List <int>> ().Distinct ().OrderBy (id => id).ToList ();
        }
        // position n-1 holds the bit of id n
        private static string toBitField (List <int> ids, int length) {
            var field = new string ('0', length).ToCharArray ();
            foreach (var id in ids.Where (id => id >= 1 && id <= length)) {
                field [id - 1] = '1';
            }
            return new string (field);
        }
        private static List <(int start, int end)> toRanges (List <int> ids) {
            var ranges = new List <(int start, int end)> ();
            foreach (var id in ids.Distinct ().OrderBy (id => id)) {
                // Extends the last range when id follows its end, so 3,4,5,8 becomes (3,5),(8,8);
                // the sort above makes this hold for unsorted input.
                if (ranges.Count > 0 && ranges [^1].end == id - 1) {
                    ranges [^1] = (ranges [^1].start, id);
                } else {
                    ranges.Add ((id, id));
                }
            }
            return ranges;
        }
    }
}
