// Stand-in for Xamarin.Forms.Platform.Android's Forms.Init: sets plain platform services for Xamarin.Forms
// off-device (main-thread calls run inline, one at a time; timers on System.Threading timers;
// animations stepped to their end at once; the system resources provider in DependencyService).
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static bool initialized;

        public static void Init(Context activity, Bundle bundle)
        {
            if (initialized)
                return;
            Device.PlatformServices = new PlatformServices();
            // Always a phone here; Xamarin.Forms on Android picks phone or tablet from the screen
            // size.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<SystemResourcesProvider>();
            initialized = true;
        }

        internal static readonly object MainThread = new object();

        class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => false;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// Always dark here, where Xamarin.Forms on Android reads the theme from the device
            /// configuration.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Dark;

            public void BeginInvokeOnMainThread(Action action)
            {
                lock (MainThread)
                    action();
            }

            public Ticker CreateTicker() => new StepTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

            string IPlatformServices.GetMD5Hash(string input) => GetHash(input);

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 24;
                    case NamedSize.Header: return 96;
                    default: return 18;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using (var client = new HttpClient())
                    return new MemoryStream(await client.GetByteArrayAsync(uri, cancellationToken));
            }

            /// <summary>
            /// Throws here, where Xamarin.Forms on Android gives the app's isolated storage.
            /// </summary>
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

            /// <summary>
            /// Does nothing here; on Android it opens the URI through an activity intent.
            /// </summary>
            public void OpenUriAction(Uri uri) { }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ =>
                {
                    bool again = false;
                    BeginInvokeOnMainThread(() => again = callback());
                    if (again)
                        timer.Change(interval, Timeout.InfiniteTimeSpan);
                    else
                        timer.Dispose();
                }, null, interval, Timeout.InfiniteTimeSpan);
            }

            /// <summary>
            /// Does nothing here; on Android it finishes the activity.
            /// </summary>
            public void QuitApplication() { }

            // No native views here: a view measures as its requested size, text as a rough line of characters.
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
            {
                double fontSize = (view as Label)?.FontSize ?? 14;
                string text = (view as Label)?.Text ?? (view as Button)?.Text ?? (view as Entry)?.Text;
                var size = text == null ? new Size(40, 40) : new Size(text.Length * fontSize * 0.6, fontSize * 1.4);
                return new SizeRequest(size);
            }
        }

        // No display to pace frames here: once started, the animations are signalled 16 ms steps at a time
        // on the calling thread until they have all finished.
        class StepTicker : Ticker
        {
            bool enabled;

            protected override void EnableTimer()
            {
                enabled = true;
                while (enabled)
                    SendSignals(16);
            }

            protected override void DisableTimer()
            {
                enabled = false;
            }
        }

        class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                var styles = new ResourceDictionary();
                foreach (var key in new[] { Device.Styles.BodyStyleKey, Device.Styles.TitleStyleKey, Device.Styles.SubtitleStyleKey,
                    Device.Styles.CaptionStyleKey, Device.Styles.ListItemTextStyleKey, Device.Styles.ListItemDetailTextStyleKey })
                    styles[key] = new Style(typeof(Label));
                return styles;
            }
        }
    }
}
