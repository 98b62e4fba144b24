using Android.Runtime;
using Com.Prisatix.Android.Internal.Api.Cloudevents.V1;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Data;

namespace TELMEVO.Tests.Prisatix;

// sessions, custom segments and the callout table, cloud events
public class SessionTests
{
    sealed class Table : CalloutTable
    {
        public CustomSegment? Removed;
        public Table() : base(4) { }
        public override bool RemoveActionSendEvent(CustomSegment p0) { Removed = p0; return true; }
    }

    sealed class Builder : CloudEventBuilder
    {
        public override CloudEventBuilder WithType(string p0) => p0 == "state" ? this : base.WithType(p0);
    }

    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // a session from Java keeps its fields; a segment made on it is saved and taken off the callout table
    [Fact]
    public void SessionAndSegmentReachTheAgent()
    {
        var session = Session.CurrentSession();
        session.SessionId = 42;
        var segment = new CustomSegment("Checkout", 5, session, 1);
        Core.SaveSegment(segment);
        Core.CalloutTable.AddActionEvent(segment);
        Core.RemoveFromCalloutTable(segment);

        Assert.Equal(42L, session.SessionId);
        Assert.Equal(42L, JavaHost.Get(session.Handle).Fields["sessionId"]);
        var log = JavaHost.CallLog.SkipWhile(c => c.Receiver != segment.Handle).ToList();
        Assert.Equal(new[] { "<init>", "saveSegment", "getCalloutTable", "addActionEvent", "removeFromCalloutTable" }, log.Select(c => c.Method));
        Assert.Equal(new object[] { "Checkout", 5, session, 1 }, log[0].Arguments);
        Assert.All(new[] { log[1], log[3], log[4] }, c => Assert.Same(segment, c.Arguments[0]));
        Assert.Equal(IntPtr.Zero, log[4].Receiver);
    }

    // the nine-argument constructor packs ints and longs in their JNI order; a null name goes as Java null
    [Fact]
    public void SegmentConstructorKeepsArgumentOrder()
    {
        var segment = new CustomSegment(null, 2, null, 30L, 4, 50L, 60L, null, 7);

        Assert.Equal(new object?[] { null, 2, null, 30L, 4, 50L, 60L, null, 7 }, CallsOn(segment.Handle).Single().Arguments);
    }

    // each builder call goes to the builder the last one returned; the built event is what is reported
    [Fact]
    public void CloudEventIsBuiltAndReported()
    {
        var builder = new CloudEventBuilder();
        var second = builder.WithType("state");
        var third = second.WithData("{\"band\":\"n78\"}");
        var cloudEvent = third.WithExtensionContextAttribute("screen", "Calculator").BuildOrNull();
        CloudEventApi.ReportCloudEvent(cloudEvent);

        Assert.Equal(new object[] { "state" }, CallsOn(builder.Handle).Last().Arguments);
        Assert.Equal("withData", CallsOn(second.Handle).Single().Method);
        Assert.Equal(new object[] { "screen", "Calculator" }, CallsOn(third.Handle).Single().Arguments);
        Assert.Equal("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent", JavaHost.Get(cloudEvent.Handle).ClassName);
        var report = JavaHost.CallLog.Last();
        Assert.Equal(("reportCloudEvent", IntPtr.Zero), (report.Method, report.Receiver));
        Assert.Same(cloudEvent, report.Arguments[0]);
    }

    // Java calling a managed override: the segment arrives as its peer, the answer (a bool, an object) goes back
    [Fact]
    public void JavaReachesManagedOverrides()
    {
        var table = new Table();
        var segment = new CustomSegment("Checkout", 5, null, 1);
        var builder = new Builder();

        Assert.Equal(true, JavaHost.Call(table.Handle, "removeActionSendEvent", "(Lcom/prisatix/android/agent/CustomSegment;)Z", segment));
        Assert.Same(segment, table.Removed);
        Assert.Same(builder, JavaHost.Call(builder.Handle, "withType", "(Ljava/lang/String;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "state"));
    }
}
