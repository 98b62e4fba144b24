/*
 * Four event-argument classes share one pattern: each takes its values in a constructor, keeps
 * them in private fields and returns them through get-only properties, so a handler reads exactly
 * what the raiser passed. None of them checks its input, so null references and any int value pass
 * through unchanged.
 */
using System;


namespace Prisatix.Xamarin.Binding.Android
{
    /// <summary>
    /// Holds four references given at construction. The fields are assigned only in the constructor
    /// and the properties have no setters, so handlers cannot replace them, though the referenced
    /// objects stay mutable if their types allow it.
    /// </summary>
    public class AgentStartedEventArgs : EventArgs
    {
        private global::Android.App.Application p0;
        private Prisatix.Xamarin.Binding.Android.Conf.Configuration p1;
        private Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2;
        private Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3;

        public AgentStartedEventArgs(global::Android.App.Application p0, Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2, Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
        }

        public global::Android.App.Application P0 => p0;

        public Prisatix.Xamarin.Binding.Android.Conf.Configuration P1 => p1;

        public Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration P2 => p2;

        public Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules P3 => p3;
    }

    public class NewSessionStartedEventArgs : EventArgs
    {
        private Prisatix.Xamarin.Binding.Android.Data.Session p0;
        private int p1;

        /// <summary>
        /// The int is stored with no range check, so zero or negative values reach handlers as
        /// given.
        /// </summary>
        public NewSessionStartedEventArgs(Prisatix.Xamarin.Binding.Android.Data.Session p0, int p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public Prisatix.Xamarin.Binding.Android.Data.Session P0 => p0;

        public int P1 => p1;
    }

    public class ServerConfigurationChangedEventArgs : EventArgs
    {
        private Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0;

        public ServerConfigurationChangedEventArgs(Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
        {
            this.p0 = p0;
        }

        public Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration P0 => p0;
    }

    public class ServerIdForceChangedEventArgs : EventArgs
    {
        private int p0;

        public ServerIdForceChangedEventArgs(int p0)
        {
            this.p0 = p0;
        }

        public int P0 => p0;
    }
}
