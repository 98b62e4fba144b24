/*
 * Exercises app start, lifecycle events, activity tracking and rage-tap detection through the
 * binding. Managed constructors and method calls must appear in JavaHost's call log with their
 * arguments. Calls JavaHost makes on managed listener, tracker and implementor objects must reach
 * their .NET methods or events. Listener and Tracker record what they receive in order, so whole
 * lists can be compared at once. The Implementor helper builds the binding's event-raising
 * listener classes by reflection, attaching a handler before Java calls back.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Activitytracking;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Lifecycle.Event;
using Com.Prisatix.Android.Ragetap.Detection;
using Prisatix.Xamarin.Binding.Android.Data;

namespace TELMEVO.Tests.Prisatix;

// app start, lifecycle, activity tracking and rage-tap detection
public class LifecycleTests
{
    sealed class Listener : Java.Lang.Object, IActiveActivityListener, IRageTapListener
    {
        /// <summary>
        /// Appends each callback's arguments in arrival order; with both interfaces sharing one
        /// list, a test only ever triggers one of them.
        /// </summary>
        public readonly List<object?> Heard = new();
        public void OnActiveActivityChanged(string p0) => Heard.Add(p0);
        public void OnRageTap(Session p0, RageTap p1, bool p2) => Heard.AddRange(new object[] { p0, p1, p2 });
    }

    sealed class Tracker : ActiveActivityTracker
    {
        public readonly List<object?> Created = new();
        /// <summary>
        /// The first base argument is left null, and the listener is passed second, which is why
        /// the assertion reads Arguments[1] of the constructor call.
        /// </summary>
        public Tracker(IActiveActivityListener listener) : base(null, listener) { }
        /// <summary>
        /// Only OnActivityCreated is overridden; every other activity callback still goes to the
        /// binding's own implementation.
        /// </summary>
        public override void OnActivityCreated(Activity? p0, Bundle? p1) => Created.AddRange(new object?[] { p0, p1 });
    }

    /// <summary>
    /// Wraps a Java-created object as the requested managed type, taking over its local reference,
    /// for classes the tests never construct from .NET.
    /// </summary>
    static T FromJava<T>(string className) where T : class, IJavaObject =>
        Java.Lang.Object.GetObject<T>(JavaHost.NewObject(className), JniHandleOwnership.TransferLocalRef);

    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // the app start is measured, a lifecycle event created; Java's lifecycle callbacks reach the tracker and its listener
    [Fact]
    public void AppStartAndLifecycleReachTheAgent()
    {
        var application = new Application();
        var activity = new Activity();
        var bundle = new Bundle();
        var measure = FromJava<IMeasurementProvider>("com/prisatix/android/agent/measurement/MeasurementProvider");
        var appStart = new AppStartController(measure, null, null, application);
        // Two separate points are taken so the AppStart call can be checked to keep start and end
        // in their positions.
        MeasurementPoint start = measure.Measure(), end = measure.Measure();
        appStart.AppStart("MainActivity", start, end);
        var identity = FromJava<IComponentIdentifier>("com/prisatix/android/lifecycle/callback/ComponentIdentifier").ObtainIdentity(activity);
        var lifecycle = new LifecycleController(null, null, null, measure, null);
        lifecycle.CreateEvent(identity, ActivityEventType.OnCreate);
        var listener = new Listener();
        var tracker = new Tracker(listener);
        JavaHost.Call(tracker.Handle, "onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", activity, bundle);
        JavaHost.Call(listener.Handle, "onActiveActivityChanged", "(Ljava/lang/String;)V", "MainActivity");

        // Entry 0 on a constructed object is its constructor call, so the nulls must stay in place
        // between measure and application.
        Assert.Equal(new object?[] { measure, null, null, application }, CallsOn(appStart.Handle)[0].Arguments);
        Assert.Equal(new object[] { "MainActivity", start, end }, CallsOn(appStart.Handle)[1].Arguments);
        // Index 1 skips the LifecycleController constructor and reaches CreateEvent's identity and
        // event type.
        Assert.Equal(new object[] { identity, ActivityEventType.OnCreate }, CallsOn(lifecycle.Handle)[1].Arguments);
        Assert.Same(listener, CallsOn(tracker.Handle)[0].Arguments[1]);
        // The Java call hit the managed override, which recorded activity and bundle, instead of
        // being forwarded back to Java.
        Assert.Equal(new object[] { activity, bundle }, tracker.Created);
        Assert.Equal(new object[] { "MainActivity" }, listener.Heard);
    }

    // each callback Java makes on a tracker reaches the binding's method of that name, which forwards it to Java
    [Theory]
    [InlineData("onActivityStarted")]
    [InlineData("onActivityResumed")]
    [InlineData("onActivityPaused")]
    [InlineData("onActivityStopped")]
    [InlineData("onActivityDestroyed")]
    public void TrackerCallbacksRouteByName(string method)
    {
        // A plain tracker without overrides, so each Java callback should pass through the
        // binding's method and be forwarded to Java again.
        var tracker = new ActiveActivityTracker(null, null);
        var activity = new Activity();
        JavaHost.Call(tracker.Handle, method, "(Landroid/app/Activity;)V", activity);

        // The last entry is that forwarded call; it must keep the name and signature the callback
        // arrived with.
        var call = CallsOn(tracker.Handle).Last();
        Assert.Equal((method, "(Landroid/app/Activity;)V"), (call.Method, call.Signature));
        Assert.Same(activity, call.Arguments[0]);
    }

    // Java calling back app start and a rage-tap listener: objects, strings and the flag arrive in place
    [Fact]
    public void JavaCallbacksCarryTheirArguments()
    {
        var appStart = new AppStartController(null, null, null, null);
        var point = FromJava<MeasurementPoint>("com/prisatix/android/agent/measurement/MeasurementPoint");
        JavaHost.Call(appStart.Handle, "appStartComplete", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;Ljava/lang/String;)V", point, "MainActivity");
        var listener = new Listener();
        var session = Session.CurrentSession();
        var tap = new TapData(null, null);
        var rageTap = new RageTap(tap, tap, 3);
        // The trailing Z in the signature is a JNI boolean, and it must arrive as the bool true
        // after the two object arguments.
        JavaHost.Call(listener.Handle, "onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", session, rageTap, true);

        Assert.Equal(new object[] { point, "MainActivity" }, CallsOn(appStart.Handle).Last().Arguments);
        Assert.Equal(new object[] { session, rageTap, true }, listener.Heard);
        // Single means the only logged call on the RageTap is its constructor, with both taps and
        // the count 3 in order.
        Assert.Equal(new object[] { tap, tap, 3 }, CallsOn(rageTap.Handle).Single().Arguments);
    }

    // the overloads of the rage-tap rules go out under their own signatures
    [Fact]
    public void RageTapRulesKeepTheirOverloads()
    {
        var rules = new RageTapRules(null);
        var tap = new TapData(null, null);
        rules.ExceedsTimespanDifference(tap, 300L);
        rules.ExceedsTimespanDifference(tap, tap);
        rules.HasMinimumNumberOfTaps(3);

        // Skip(1) drops the constructor entry, leaving the three rule calls in the order made.
        var log = CallsOn(rules.Handle).Skip(1).ToList();
        Assert.Equal(new[] { "(Lcom/prisatix/android/ragetap/detection/TapData;J)Z", "(Lcom/prisatix/android/ragetap/detection/TapData;Lcom/prisatix/android/ragetap/detection/TapData;)Z", "(I)Z" }, log.Select(c => c.Signature));
        Assert.Equal(new object[] { tap, 300L }, log[0].Arguments);
        Assert.Equal(new object[] { 3 }, log[2].Arguments);
    }

    // the binding's own implementors raise their .NET event when Java calls the listener
    [Fact]
    public void ImplementorsRaiseEventsWhenJavaCallsBack()
    {
        var heard = new List<object?>();
        // Each handler records the sender and then every event-args property, so one list shows
        // the order and values of both callbacks.
        var activity = Implementor<ActiveActivityEventArgs>(typeof(IActiveActivityListener), (s, e) => heard.AddRange(new[] { s, e.P0 }));
        var rageTap = Implementor<RageTapEventArgs>(typeof(IRageTapListener), (s, e) => heard.AddRange(new object?[] { s, e.P0, e.P1, e.P2 }));
        var session = Session.CurrentSession();
        JavaHost.Call(activity.Handle, "onActiveActivityChanged", "(Ljava/lang/String;)V", "MainActivity");
        JavaHost.Call(rageTap.Handle, "onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", session, null, false);

        // "sender" is the object passed to each implementor's constructor, followed by each
        // callback's arguments, with the null and false kept in place.
        Assert.Equal(new object?[] { "sender", "MainActivity", "sender", session, null, false }, heard);
    }

    /// <summary>
    /// Looks up the listener interface's name with "Implementor" appended in the same assembly,
    /// creates it with "sender", and stores the handler in its public Handler field. A missing type
    /// or field leads to an exception here rather than a silently failing test.
    /// </summary>
    static IJavaObject Implementor<TArgs>(Type listener, EventHandler<TArgs> handler)
    {
        var type = listener.Assembly.GetType(listener.FullName + "Implementor")!;
        var implementor = Activator.CreateInstance(type, "sender")!;
        type.GetField("Handler")!.SetValue(implementor, handler);
        return (IJavaObject)implementor;
    }
}
