using Android.Launcher;
using Xamarin.Forms;

namespace TELMEVO.Tests.Droid;

// Starts the app as the Android host does (stubs/Android.Launcher → MainActivity) and taps the given texts
static class Launch
{
    public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "telmevo-droid-tests")).FullName;

    public static Host Start(params string[] taps)
    {
        CmpServerFixture.EnsureStarted();
        CmpServerFixture.NewDevice();
        var host = new Host(Folder);
        var consentStart = CmpServerFixture.ConsentStart();
        host.Start();
        consentStart.Wait();
        foreach (var text in taps)
            Assert.True(host.Tap(text), $"nothing shows \"{text}\"");
        return host;
    }

    // the shown detail page's elements of type T
    public static List<T> Shown<T>() where T : Element
    {
        var detail = ((NavigationPage)((FlyoutPage)Xamarin.Forms.Application.Current.MainPage).Detail).CurrentPage;
        return All(detail).OfType<T>().ToList();
    }

    static IEnumerable<Element> All(Element element) =>
        new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(All));
}
