using System.Collections.Generic;
using Com.Prisatix.Android.Internal.Api.Cloudevents.V1;
using Newtonsoft.Json;
using RSXamarinBase.Analytics;

namespace TELMEVO.Helpers
{
    public static class AnalyticsHelper
    {
        // Reports a shown state and its dimensions to the monitoring agent, while the user opted in
        public static void TrackState(string state, Dictionary<string, string> dimensions)
        {
            if (Analytics.GetPrivacyStatus().Result != Analytics.PrivacyStatus.OptedIn)
                return;
            var cloudEvent = new CloudEventBuilder()
                .WithType(state)
                .WithJsonData(JsonConvert.SerializeObject(dimensions))
                .BuildOrNull();
            CloudEventApi.ReportCloudEvent(cloudEvent);
        }
    }
}
