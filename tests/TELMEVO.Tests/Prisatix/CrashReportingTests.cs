/*
 * Checks the crash-reporting binding in both directions. Managed calls on CrashReporter, the
 * stack-trace processors and StacktraceData must appear in JavaHost's call log with their
 * arguments in order. Calls JavaHost makes on a managed subclass's handle must land in its
 * overrides, with the arguments unpacked and the results handed back. The three nested subclasses
 * record what they are given or return one fixed object, so assertions can compare by identity.
 * Every check filters the shared call log by receiver handle, which makes a new object's first
 * entry its "<init>" call.
 */
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Crash;
using Prisatix.Xamarin.Binding.Android.Data;

namespace TELMEVO.Tests.Prisatix;

public class CrashReportingTests
{
    /// <summary>
    /// Keeps the arguments of the last call to each override, so a test can compare them with what
    /// JavaHost passed; the base is given a null manager because only the Java-to-managed direction
    /// is exercised.
    /// </summary>
    sealed class Reporter : CrashReporter
    {
        public Reporter() : base(null!) { }
        public string?[] Custom = [];
        public object?[] Crash = [];
        public override void NotifyCustomCrash(string? p0, string? p1, string? p2, string? p3) => Custom = [p0, p1, p2, p3];
        protected override void ReportCrash(Java.Lang.Thread? p0, Java.Lang.Throwable? p1, Session p2, int p3) => Crash = [p0, p1, p2, p3];
    }

    sealed class Factory : StacktraceProcessorFactory
    {
        /// <summary>
        /// One processor created up front, so the Java-side call can be checked with Assert.Same to
        /// return this exact instance.
        /// </summary>
        public readonly XamarinStacktraceProcessor Processor = new("trace", 3);
        public override IStacktraceProcessor DetermineCrashProcessor(Java.Lang.Throwable p0, InstrumentationFlavor p1) => Processor;
    }

    sealed class Processor : Java.Lang.Object, IStacktraceProcessor
    {
        /// <summary>
        /// Returned unchanged by Process, so a Java call to process() can be matched against it by
        /// identity.
        /// </summary>
        public readonly StacktraceData Data = new("Crash", "bad band", "at Bands.Find ()", PlatformType.Xamarin);
        public StacktraceData Process() => Data;
    }

    /// <summary>
    /// Keeps only the log entries whose receiver is the given handle, in call order; static calls
    /// have a zero receiver and never match an object's handle.
    /// </summary>
    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // crashes reported through CrashReporter reach the agent with their arguments in order
    [Fact]
    public void CrashesReachTheAgent()
    {
        // Creates the Java object first and then wraps it as a managed peer, taking over the local
        // reference, so the manager comes from the Java side rather than from a managed
        // constructor.
        var manager = Java.Lang.Object.GetObject<CommunicationManager>(JavaHost.NewObject("com/prisatix/android/agent/CommunicationManager"), JniHandleOwnership.TransferLocalRef);
        var reporter = new CrashReporter(manager);
        var thread = new Java.Lang.Thread();
        var crash = new Java.Lang.Throwable();
        reporter.NotifyCustomCrash("NullReferenceException", "no object", "at Page.OnCalculate ()", "xamarin");
        reporter.NotifyJavaCrash(thread, crash);

        var log = CallsOn(reporter.Handle);
        // Entry 0 is the constructor, then the two notify calls in the order made, so the
        // Arguments indexes below follow this order.
        Assert.Equal(new[] { "<init>", "notifyCustomCrash", "notifyJavaCrash" }, log.Select(c => c.Method));
        Assert.Same(manager, log[0].Arguments[0]);
        Assert.Equal(new object[] { "NullReferenceException", "no object", "at Page.OnCalculate ()", "xamarin" }, log[1].Arguments);
        Assert.Equal(new object[] { thread, crash }, log[2].Arguments);
    }

    // stack-trace processing: the processors' calls reach the agent and their answers come back as the binding's types
    [Fact]
    public void StacktraceProcessing()
    {
        var crash = new Java.Lang.Throwable();
        var processor = new XamarinStacktraceProcessor("System.InvalidOperationException: bad band", 10);
        var data = processor.Process();
        // The result is discarded; only the static call's logged argument is checked, found by
        // method name because its receiver is not the processor's handle.
        XamarinStacktraceProcessor.ConvertToXamarinOrNull(crash);
        var chosen = new StacktraceProcessorFactory().DetermineCrashProcessor(crash, new ConfigurationPreset().InstrumentationFlavor);
        var own = new StacktraceData("Crash", "bad band", "at Bands.Find ()", PlatformType.Xamarin);

        // Entry 0 on the processor is its constructor, carrying the trace string and the int 10 in
        // declaration order.
        Assert.Equal(new object[] { "System.InvalidOperationException: bad band", 10 }, CallsOn(processor.Handle)[0].Arguments);
        Assert.Equal("com/prisatix/android/agent/crash/StacktraceData", JavaHost.Get(data.Handle).ClassName);
        Assert.Equal(new object?[] { crash }, JavaHost.CallLog.Last(c => c.Method == "convertToXamarinOrNull").Arguments);
        Assert.Equal("com/prisatix/android/agent/crash/StacktraceProcessor", JavaHost.Get(chosen.Handle).ClassName);
        Assert.Equal(new object[] { "Crash", "bad band", "at Bands.Find ()", PlatformType.Xamarin }, CallsOn(own.Handle)[0].Arguments);
        // Reading the static constant twice must give the same managed instance, not a fresh
        // wrapper on each read.
        Assert.Same(PlatformType.Xamarin, PlatformType.Xamarin);
    }

    // Java calling managed overrides: arguments unpacked in order, results handed back to Java
    [Fact]
    public void JavaCallsReachManagedOverrides()
    {
        var reporter = new Reporter();
        // The JNI signature names four strings returning void, which selects the NotifyCustomCrash
        // override.
        JavaHost.Call(reporter.Handle, "notifyCustomCrash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "a", "b", "c", "d");
        Assert.Equal(new[] { "a", "b", "c", "d" }, reporter.Custom);

        var session = Session.CurrentSession();
        var crash = new Java.Lang.Throwable();
        // A null thread must arrive as null, and the int 5 must arrive unboxed in the last slot.
        JavaHost.Call(reporter.Handle, "reportCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;Lcom/prisatix/android/agent/data/Session;I)V", null!, crash, session, 5);
        Assert.Equal(new object?[] { null, crash, session, 5 }, reporter.Crash);

        var factory = new Factory();
        var answer = JavaHost.Call(factory.Handle, "determineCrashProcessor", "(Ljava/lang/Throwable;Lcom/prisatix/android/agent/conf/InstrumentationFlavor;)Lcom/prisatix/android/agent/crash/StacktraceProcessor;", crash, null!);
        // The returned object must be the managed Processor itself, so the result maps back to its
        // existing peer instead of a new wrapper.
        Assert.Same(factory.Processor, answer);
    }

    // Java calling process() on an app's own processor gets its data; the processor the factory returns processes on the Java side
    [Fact]
    public void ProcessorsProcessThroughTheirInterface()
    {
        var processor = new Processor();
        Assert.Same(processor.Data, JavaHost.Call(processor.Handle, "process", "()Lcom/prisatix/android/agent/crash/StacktraceData;"));

        var chosen = new StacktraceProcessorFactory().DetermineCrashProcessor(new Java.Lang.Throwable(), new ConfigurationPreset().InstrumentationFlavor);
        var data = chosen.Process();
        // Exactly one logged call, so the object the factory returned was created on the Java
        // side, and process() was forwarded there.
        Assert.Equal("process", CallsOn(chosen.Handle).Single().Method);
        Assert.Equal("com/prisatix/android/agent/crash/StacktraceData", JavaHost.Get(data.Handle).ClassName);
    }
}
