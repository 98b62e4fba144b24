// Stands in for Xamarin.Essentials.Connectivity: the device's network state.
// Internet unless the environment variable ESSENTIALS_NETWORK_ACCESS names another NetworkAccess (e.g. "None").
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            Enum.TryParse<NetworkAccess> (Environment.GetEnvironmentVariable ("ESSENTIALS_NETWORK_ACCESS"), true, out var access)
                ? access
                : NetworkAccess.Internet;
    }
}
