/*
 * Reads the user's consent for the analytics category from the consent SDK on a thread-pool task.
 * Status 1 maps to OptedIn and 0 maps to OptedOut. Any other value, or any exception such as
 * consent data not loaded yet, gives Unknown. AnalyticsHelper.TrackState reports only when the
 * result is OptedIn.
 */
using System.Threading.Tasks;
using SolviTro;

using TELMEVO.Helpers;

namespace RSXamarinBase.Analytics
{
    public static class Analytics
    {
        public enum PrivacyStatus
        {
            Unknown,
            OptedIn,
            OptedOut
        }

        // The user's consent for the analytics category, as the consent SDK keeps it
        public static Task<PrivacyStatus> GetPrivacyStatus()
        {
            return Task.Run(() =>
            {
                try
                {
                    switch (CMPSDK.sharedInstance.getConsentStatusForCategory(Settings.AnalyticsCategory))
                    {
                        case 1: return PrivacyStatus.OptedIn;
                        case 0: return PrivacyStatus.OptedOut;
                        default: return PrivacyStatus.Unknown;
                    }
                }
                catch (System.Exception)
                {
                    // No consent data yet
                    return PrivacyStatus.Unknown;
                }
            });
        }
    }
}
