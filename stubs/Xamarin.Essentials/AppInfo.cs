// Stands in for Xamarin.Essentials.AppInfo: the app's name, version name and build number,
// read from the entry assembly (its title or name, informational version, and version's build part).
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        static Assembly? App => Assembly.GetEntryAssembly ();

        public static string Name =>
            App?.GetCustomAttribute<AssemblyTitleAttribute> ()?.Title ?? App?.GetName ().Name ?? string.Empty;

        public static string VersionString =>
            App?.GetCustomAttribute<AssemblyInformationalVersionAttribute> ()?.InformationalVersion.Split ('+')[0]
                ?? App?.GetName ().Version?.ToString (3) ?? string.Empty;

        public static string BuildString => (App?.GetName ().Version?.Build ?? 0).ToString ();
    }
}
