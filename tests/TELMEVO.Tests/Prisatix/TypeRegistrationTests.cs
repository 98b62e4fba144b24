/*
 * Tests that Java objects handed to managed code come back as the right binding types. FromJava
 * creates a Java object through the JavaHost test double and wraps it with
 * Java.Lang.Object.GetObject. The tests then compare the managed type, or the base type for
 * invokers, with the expected binding class. Two tests also read JavaHost.CallLog to check that a
 * wrapped object passed back into Java keeps its handle and managed identity.
 */
using Android.Runtime;
using Com.Prisatix.Android.Internal.Api.Cloudevents.V1;
using Com.Prisatix.Android.Ragetap.Measure;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Comm;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Crash;

namespace TELMEVO.Tests.Prisatix;

public class TypeRegistrationTests
{
    /// <summary>
    /// Shorthand for the untyped case. The managed type picked comes only from the type
    /// registration, not from a requested interface.
    /// </summary>
    static Java.Lang.Object FromJava(string className) => FromJava<Java.Lang.Object>(className);

    /// <summary>
    /// TransferLocalRef hands the local reference from NewObject to the wrapper, so the test never
    /// deletes it itself. The constraint lets T be an interface such as ISegment, which is then
    /// wrapped through its invoker.
    /// </summary>
    static T FromJava<T>(string className) where T : class, IJavaObject =>
        Java.Lang.Object.GetObject<T>(JavaHost.NewObject(className), JniHandleOwnership.TransferLocalRef);

    // a Java object of a class from each of the ten package tables comes back as its managed type ('$' nested as '/')
    [Theory]
    [InlineData("com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator", "Prisatix.Xamarin.Binding.Android.BasicSegment+UpdatableDataGenerator")]
    [InlineData("com/prisatix/android/agent/comm/HttpConstants", "Prisatix.Xamarin.Binding.Android.Comm.HttpConstants")]
    [InlineData("com/prisatix/android/agent/comm/ssl/LocalX509TrustManager", "Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager")]
    [InlineData("com/prisatix/android/agent/conf/ServerConfiguration$Builder", "Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration+Builder")]
    [InlineData("com/prisatix/android/agent/crash/StacktraceData", "Prisatix.Xamarin.Binding.Android.Crash.StacktraceData")]
    [InlineData("com/prisatix/android/agent/data/Session", "Prisatix.Xamarin.Binding.Android.Data.Session")]
    [InlineData("com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord", "Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue+DatabaseRecord")]
    [InlineData("com/prisatix/android/agent/metrics/ConnectionType", "Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType")]
    [InlineData("com/prisatix/android/agent/util/Utility", "Prisatix.Xamarin.Binding.Android.Util.Utility")]
    [InlineData("com/prisatix/android/app/Application", "Prisatix.Xamarin.Binding.Android.App.Application")]
    public void JavaObjectComesBackAsItsManagedType(string className, string managedType)
    {
        // The expected names use reflection's FullName form, in which a nested type is joined to
        // its outer type by '+'.
        Assert.Equal(managedType, FromJava(className).GetType().FullName);
    }

    // a class its package's table doesn't list (the Java name exactly) has no managed type of its own
    [Theory]
    [InlineData("com/prisatix/android/agent/conf/Unlisted")]
    [InlineData("com/prisatix/android/agent/conf/ServerConfiguration.Builder")]
    public void UnlistedClassesStayPlainObjects(string className)
    {
        // The second case writes the nested class with '.' instead of '$', so an exact lookup
        // misses it and the result is a plain Java.Lang.Object.
        Assert.Equal(typeof(Java.Lang.Object), FromJava(className).GetType());
    }

    // Java handing over objects of abstract Java types: each reaches the binding through its type's invoker and goes on to Java as that object
    [Fact]
    public void AbstractJavaTypesArriveThroughTheirInvokers()
    {
        // Raw handles of abstract Java classes. Each must be wrapped by the binding's invoker for
        // that class, because the abstract managed type cannot be created.
        IntPtr calendar = JavaHost.NewObject("java/util/Calendar"), number = JavaHost.NewObject("java/lang/Number"),
            window = JavaHost.NewObject("android/view/Window"), connection = JavaHost.NewObject("java/net/HttpURLConnection");
        var builder = new CloudEventBuilder();
        // Constructing the bindings goes to Java as well, which is why the constructor ("<init>")
        // calls on these receivers are filtered out below.
        var factory = new TapMonitorFactory(null, null);
        var action = FromJava<IDTXAction>("com/prisatix/android/agent/DTXAction");
        // Each Call names the method by its JNI signature. The last argument is the abstract-typed
        // object that Java hands to the binding.
        JavaHost.Call(builder.Handle, "withTime", "(Ljava/util/Calendar;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", calendar);
        JavaHost.Call(builder.Handle, "withExtensionContextAttribute", "(Ljava/lang/String;Ljava/lang/Number;)Lcom/prisatix/android/internal/api/cloudevents/v1/CloudEventBuilder;", "count", number);
        JavaHost.Call(factory.Handle, "generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", window);
        JavaHost.Call(action.Handle, "tagRequest", "(Ljava/net/HttpURLConnection;)V", connection);

        // The order of the four calls above is the order checked below: one non-constructor call
        // per argument, taken in log order.
        var handedOn = JavaHost.CallLog.Where(c => new[] { builder.Handle, factory.Handle, action.Handle }.Contains(c.Receiver) && c.Method != "<init>")
            .Select(c => (Java.Lang.Object)c.Arguments.Last()).ToList();
        // The managed object received still wraps the exact handle that was created, so passing it
        // on to Java loses nothing.
        Assert.Equal(new[] { calendar, number, window, connection }, handedOn.Select(o => o.Handle));
        // The base type is the abstract binding class, which shows that the runtime type is a
        // subclass of it, namely its invoker.
        Assert.Equal(new[] { typeof(Java.Util.Calendar), typeof(Java.Lang.Number), typeof(Android.Views.Window), typeof(Java.Net.HttpURLConnection) }, handedOn.Select(o => o.GetType().BaseType));
    }

    // Java objects of the four interfaces wrap through their invokers; the two the binding takes go back to Java as those objects
    [Fact]
    public void JavaObjectsOfInterfacesWrapThroughTheirInvokers()
    {
        // The interface type argument makes GetObject produce an invoker that implements the
        // interface around the Java handle.
        var segment = FromJava<ISegment>("com/prisatix/android/agent/Segment");
        var listener = FromJava<ICrashListener>("com/prisatix/android/agent/crash/CrashListener");
        var modifier = FromJava<IUserActionModifier>("com/prisatix/android/agent/UserActionModifier");
        var parser = FromJava<IServerConfigurationParser>("com/prisatix/android/agent/conf/ServerConfigurationParser");
        // These two calls are where the binding hands the interface objects back to Java. The log
        // entries read below come from them.
        Core.ModifyUserAction(modifier);
        var executor = new RequestExecutor(null!, null!, parser);

        // Assert.Same means the log holds the very managed wrapper passed in, not a new wrapper
        // around the same handle.
        Assert.Same(modifier, JavaHost.CallLog.Last(c => c.Method == "modifyUserAction").Arguments[0]);
        // The parser is the third constructor argument, so it sits at index 2 of the last call
        // logged for the executor's handle.
        Assert.Same(parser, JavaHost.CallLog.Last(c => c.Receiver == executor.Handle).Arguments[2]);
        // Segment and listener are never passed on to Java. For them the test only checks that the
        // wrapped handle still names the class it was created from.
        Assert.Equal(new[] { "com/prisatix/android/agent/Segment", "com/prisatix/android/agent/crash/CrashListener" }, new IJavaObject[] { segment, listener }.Select(o => JavaHost.Get(o.Handle).ClassName));
    }
}
