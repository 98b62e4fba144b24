// A Java object of a class from each package the binding registers comes back as its managed type.
using Android.Runtime;

static partial class Program
{
	/// <summary>
	/// Each class is created on the Java side and asked for as a plain Java.Lang.Object. GetObject
	/// then builds the managed type registered for that Java class, so each printed FullName shows
	/// which binding type the class maps to.
	/// </summary>
	static partial void TypeRegistrations ()
	{
		var classes = new [] {
			"com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator",
			"com/prisatix/android/agent/comm/HttpConstants",
			"com/prisatix/android/agent/comm/ssl/LocalX509TrustManager",
			"com/prisatix/android/agent/conf/ServerConfiguration$Builder",
			"com/prisatix/android/agent/crash/StacktraceData",
			"com/prisatix/android/agent/data/Session",
			"com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord",
			"com/prisatix/android/agent/metrics/ConnectionType",
			"com/prisatix/android/agent/util/Utility",
			"com/prisatix/android/app/Application",
		};
		Console.WriteLine ("== Type registrations");
		foreach (var name in classes) {
			// TransferLocalRef lets the wrapper take over the local reference from NewObject,
			// unlike FromJava in the sessions example, which uses DoNotTransfer.
			var peer = Java.Lang.Object.GetObject<Java.Lang.Object> (JavaHost.NewObject (name), JniHandleOwnership.TransferLocalRef);
			Console.WriteLine ($"   {name} -> {peer.GetType ().FullName}");
		}
	}
}
