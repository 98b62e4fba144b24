// Stands in for Xamarin.Essentials.Preferences (the device's key/value store of the app),
// kept in a JSON file: path from the environment variable ESSENTIALS_PREFERENCES_FILE,
// else <user folder>/.xamarin.essentials/<entry assembly>/preferences.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object gate = new object ();
        static string? loadedPath;
        static JsonObject values = new JsonObject ();

        static string FilePath =>
            Environment.GetEnvironmentVariable ("ESSENTIALS_PREFERENCES_FILE") is string path && path.Length > 0
                ? path
                : Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".xamarin.essentials",
                    Assembly.GetEntryAssembly ()?.GetName ().Name ?? "app", "preferences.json");

        // the store of the file now named, read again when the name changes
        static JsonObject Store ()
        {
            var path = FilePath;
            if (path != loadedPath) {
                values = File.Exists (path) ? JsonNode.Parse (File.ReadAllText (path)) as JsonObject ?? new JsonObject () : new JsonObject ();
                loadedPath = path;
            }
            return values;
        }

        static void Save ()
        {
            Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (loadedPath!))!);
            File.WriteAllText (loadedPath!, values.ToJsonString ());
        }

        public static bool ContainsKey (string key)
        {
            lock (gate)
                return Store ().ContainsKey (key);
        }

        // a value stored with another type answers the default, as on the device
        public static string? Get (string key, string? defaultValue)
        {
            lock (gate)
                return Store ()[key] is JsonValue v && v.GetValueKind () == JsonValueKind.String ? v.GetValue<string> () : defaultValue;
        }

        public static int Get (string key, int defaultValue)
        {
            lock (gate)
                return Store ()[key] is JsonValue v && v.GetValueKind () == JsonValueKind.Number ? v.GetValue<int> () : defaultValue;
        }

        public static void Set (string key, string? value)
        {
            lock (gate) {
                // as on the device, setting null removes the key
                if (value == null)
                    Store ().Remove (key);
                else
                    Store ()[key] = value;
                Save ();
            }
        }

        public static void Set (string key, int value)
        {
            lock (gate) {
                Store ()[key] = value;
                Save ();
            }
        }

        public static void Remove (string key)
        {
            lock (gate) {
                if (Store ().Remove (key))
                    Save ();
            }
        }
    }
}
