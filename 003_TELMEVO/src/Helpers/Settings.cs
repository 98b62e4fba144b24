using System;
using System.Collections.Generic;

namespace TELMEVO.Helpers
{
    // The app's settings, in one place
    public static class Settings
    {
        // Colours of the links as ARGB
        public static uint TDDColor { get; set; } = 0xFFB469E0;
        public static uint UplinkColor { get; set; } = 0xFF3FB34F;
        public static uint DownlinkColor { get; set; } = 0xFF2A8FE0;

        // The consent backend and the parameters the consent SDK is initialised with
        public static string ConsentBackendUrl { get; set; } = "http://127.0.0.1:5731/bannersdk/v2/applicationdata";
        public static string ConsentDomainIdentifier { get; set; } = "telmevo-app";
        public static string ConsentLanguageCode { get; set; } = "en";
        public static string ConsentApiVersion { get; set; } = "6.10.0";

        public static Dictionary<string, string> ConsentParameters => new Dictionary<string, string>
        {
            { "storageLocation", new Uri(ConsentBackendUrl).Authority },
            { "domainIdentifier", ConsentDomainIdentifier },
            { "languageCode", ConsentLanguageCode },
            { "apiVersion", ConsentApiVersion },
            { "domaindata_url", ConsentBackendUrl }
        };

        // The consent category that allows analytics
        public static string AnalyticsCategory { get; set; } = "C0005";
    }
}
