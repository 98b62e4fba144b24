using Android.Runtime;

namespace TELMEVO.Tests.Prisatix;

public class TypeRegistrationTests
{
    static Java.Lang.Object FromJava(string className) =>
        Java.Lang.Object.GetObject<Java.Lang.Object>(JavaHost.NewObject(className), JniHandleOwnership.TransferLocalRef);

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
        Assert.Equal(managedType, FromJava(className).GetType().FullName);
    }

    // a class its package's table doesn't list (the Java name exactly) has no managed type of its own
    [Theory]
    [InlineData("com/prisatix/android/agent/conf/Unlisted")]
    [InlineData("com/prisatix/android/agent/conf/ServerConfiguration.Builder")]
    public void UnlistedClassesStayPlainObjects(string className)
    {
        Assert.Equal(typeof(Java.Lang.Object), FromJava(className).GetType());
    }
}
