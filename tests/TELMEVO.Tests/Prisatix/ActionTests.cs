/*
 * Exercises the Prisatix Android binding against JavaHost. JavaHost creates Java objects and logs
 * each call on them as a JavaCall with class, method, JNI signature, receiver and arguments. It
 * can also call managed objects as if from Java. Tests that go from managed code to Java wrap a
 * NewObject handle with GetObject, call the wrapper, and filter CallLog by receiver handle; static
 * calls log a zero receiver. Tests that go from Java to managed code use subclasses and listeners
 * whose peers JavaHost.Call invokes, and they check the wrapped argument types and the results
 * returned.
 */
using Android.Runtime;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Action;
using Com.Prisatix.Android.Useraction;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Data;
using Prisatix.Xamarin.Binding.Android.Intf;

namespace TELMEVO.Tests.Prisatix;

public class ActionTests
{
    /// <summary>
    /// An empty HttpURLConnection subclass, used only as the object passed to TagRequest.
    /// </summary>
    sealed class Connection : Java.Net.HttpURLConnection { }

    /// <summary>
    /// Keeps the action Java hands to OnLeaveAction so the test can check its managed type and
    /// handle.
    /// </summary>
    sealed class Listener : Java.Lang.Object, IDTXActionListener
    {
        public DTXActionImpl? Left;
        public void OnLeaveAction(DTXActionImpl p0) => Left = p0;
    }

    sealed class Auto : DTXAutoAction
    {
        public Auto() : base("managed", null, 1) { }
        /// <summary>
        /// The long is cast to int and then doubled, so 21L from Java returns 42.
        /// </summary>
        public override int OnWrFinished(long p0) => (int)p0 * 2;
    }

    sealed class Aggregator : ActionAggregatorImpl
    {
        public Aggregator() : base(null!) { }
        public object[] Got = [];
        /// <summary>
        /// Keeps the first two arguments of the latest AggregateAction call in Got.
        /// </summary>
        public override void AggregateAction(ILifecycleAction p0, IUserAction p1, LifecycleController p2) => Got = [p0, p1];
    }

    /// <summary>
    /// Wraps a new Java DTXAction. TransferLocalRef hands NewObject's local reference to the
    /// wrapper.
    /// </summary>
    static IDTXAction ActionFromJava() =>
        Java.Lang.Object.GetObject<IDTXAction>(JavaHost.NewObject("com/prisatix/android/agent/DTXAction"), JniHandleOwnership.TransferLocalRef);

    /// <summary>
    /// Calls made on one Java object, in log order, found by its receiver handle.
    /// </summary>
    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // an action handed out by Java: each call reaches its Java object with its JNI signature and arguments
    [Fact]
    public void ActionCallsReachTheAgent()
    {
        var action = ActionFromJava();
        var error = new Java.Lang.Throwable();
        var connection = new Connection();
        action.ReportEvent("tapped");
        action.ReportError("timeout", 408);
        action.ReportError("failed", error);
        action.TagRequest(connection);
        Assert.False(action.IsFinished);
        action.LeaveAction();
        action.Cancel();

        var log = CallsOn(action.Handle);
        Assert.All(log, c => Assert.Equal("com/prisatix/android/agent/DTXAction", c.ClassName));
        // Reading IsFinished is logged as the isFinished call. All seven calls are dispatched on
        // the DTXAction class.
        Assert.Equal(new[] { "reportEvent", "reportError", "reportError", "tagRequest", "isFinished", "leaveAction", "cancel" }, log.Select(c => c.Method));
        // log[1] is the ReportError overload with an int code. log[2] is the Throwable overload,
        // picked by its signature, and carries the same Throwable object.
        Assert.Equal(new object[] { "timeout", 408 }, log[1].Arguments);
        Assert.Equal("(Ljava/lang/String;Ljava/lang/Throwable;)V", log[2].Signature);
        Assert.Same(error, log[2].Arguments[1]);
        Assert.Same(connection, log[3].Arguments[0]);
    }

    // each ReportValue overload goes out under its own Java signature, the value unchanged
    [Theory]
    [InlineData("(Ljava/lang/String;I)V", 3)]
    [InlineData("(Ljava/lang/String;J)V", 4096L)]
    [InlineData("(Ljava/lang/String;D)V", 0.5)]
    [InlineData("(Ljava/lang/String;Ljava/lang/String;)V", "n78")]
    public void ReportValueOverloadsKeepTheirJavaTypes(string signature, object value)
    {
        var action = ActionFromJava();
        switch (value)
        {
            case int i: action.ReportValue("v", i); break;
            case long l: action.ReportValue("v", l); break;
            case double d: action.ReportValue("v", d); break;
            case string s: action.ReportValue("v", s); break;
        }
        var call = CallsOn(action.Handle).Single();
        Assert.Equal(signature, call.Signature);
        Assert.Equal(new[] { "v", value }, call.Arguments);
    }

    // the invoker refuses a Java object that is no DTXAction
    [Fact]
    public void InvokerRejectsOtherJavaObjects()
    {
        var handle = JavaHost.NewObject("com/prisatix/android/agent/data/Session");
        // DoNotTransfer leaves the reference with JavaHost. A Session object does not become an
        // IDTXAction, so GetObject throws.
        Assert.Throws<InvalidCastException>(() => Java.Lang.Object.GetObject<IDTXAction>(handle, JniHandleOwnership.DoNotTransfer));
    }

    // automatic actions: static calls carry their arguments in order, and the Java objects come back as DTXAutoAction
    [Fact]
    public void AutoActionsAndTheirWrapper()
    {
        var session = Session.CurrentSession();
        var auto = DTXAutoAction.CreateAutoAction("Touch on Calculate", session, 7);
        auto.StartTimer(500);
        DTXAutoAction.CloseAll();
        var determined = UserActionUtil.DetermineAutoUserAction("Touch on Bands", null);
        var wrapper = new DTXAutoActionWrapper(determined);
        wrapper.StartTimer(250);

        var create = JavaHost.CallLog.Last(c => c.Method == "createAutoAction");
        // createAutoAction is static, so it is logged with IntPtr.Zero as receiver, and its
        // arguments keep their order.
        Assert.Equal(IntPtr.Zero, create.Receiver);
        Assert.Equal(new object[] { "Touch on Calculate", session, 7 }, create.Arguments);
        // The returned wrapper stands over a Java DTXAutoAction, and its only logged call is
        // startTimer with 500.
        Assert.Equal("com/prisatix/android/agent/DTXAutoAction", JavaHost.Get(auto.Handle).ClassName);
        Assert.Equal(new object[] { 500 }, CallsOn(auto.Handle).Single().Arguments);
        Assert.Contains(JavaHost.CallLog, c => c.Method == "closeAll" && c.ClassName == "com/prisatix/android/agent/DTXAutoAction");
        Assert.Equal(new object?[] { "Touch on Bands", null }, JavaHost.CallLog.Last(c => c.Method == "determineAutoUserAction").Arguments);
        // The first call logged on the wrapper carries the determined action, and its second is
        // startTimer.
        Assert.Same(determined, CallsOn(wrapper.Handle)[0].Arguments[0]);
        Assert.Equal("startTimer", CallsOn(wrapper.Handle)[1].Method);
    }

    // Java calling back: a managed listener gets the action wrapped in its registered type; an override's result returns to Java
    [Fact]
    public void JavaCallsReachManagedCode()
    {
        var listener = new Listener();
        var left = JavaHost.NewObject("com/prisatix/android/agent/DTXAutoAction");
        // Calling onLeaveAction on the listener's handle reaches the managed method. The Java
        // DTXAutoAction arrives as a DTXAutoAction wrapper over the same handle.
        JavaHost.Call(listener.Handle, "onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", left);
        Assert.IsType<DTXAutoAction>(listener.Left);
        Assert.Equal(left, listener.Left!.Handle);

        Assert.Equal(42, JavaHost.Call(new Auto().Handle, "onWrFinished", "(J)I", 21L));
    }

    // Java handing an app's aggregator objects of classes no package table lists: each arrives as the type its Register name binds
    [Fact]
    public void JavaHandsAnAggregatorClassesKnownByTheirRegisterName()
    {
        var aggregator = new Aggregator();
        var lifecycleAction = JavaHost.NewObject("com/prisatix/android/lifecycle/action/LifecycleActionImpl");
        var wrapper = JavaHost.NewObject("com/prisatix/android/useraction/DTXAutoActionWrapper");
        // The third argument is null. The first two arrive as LifecycleActionImpl and
        // DTXAutoActionWrapper over the handles Java passed.
        JavaHost.Call(aggregator.Handle, "aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V",
            lifecycleAction, wrapper, null!);
        Assert.Equal(lifecycleAction, Assert.IsType<LifecycleActionImpl>(aggregator.Got[0]).Handle);
        Assert.Equal(wrapper, Assert.IsType<DTXAutoActionWrapper>(aggregator.Got[1]).Handle);
    }
}
