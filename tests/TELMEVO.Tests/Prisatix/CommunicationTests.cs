/*
 * Checks the binding's beacon communication types against JavaHost. Static HttpConstants settings
 * are stored on the Java class and read back. RequestExecutor calls are logged on its Java object,
 * and a Java-created CommunicationManager reaches a managed peer. Arrays of key managers and
 * certificates cross in both directions. FromJava wraps a new Java object of a named class, and
 * CallsOn filters CallLog by receiver handle.
 */
using Android.Runtime;
using Java.Security.Cert;
using Javax.Net.Ssl;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Comm;
using Prisatix.Xamarin.Binding.Android.Comm.Ssl;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;

namespace TELMEVO.Tests.Prisatix;

// the agent's beacon communication: HTTP settings, trust manager, request executor, communication manager
public class CommunicationTests
{
    /// <summary>
    /// Records the chain and auth type Java passes to CheckServerTrusted, with no check of its own.
    /// </summary>
    sealed class TrustManager : LocalX509TrustManager
    {
        public X509Certificate[]? Chain;
        public string? AuthType;
        public TrustManager() : base(null, false) { }
        public override void CheckServerTrusted(X509Certificate[] p0, string p1) => (Chain, AuthType) = (p0, p1);
    }

    static T FromJava<T>(string className) where T : class, IJavaObject =>
        Java.Lang.Object.GetObject<T>(JavaHost.NewObject(className), JniHandleOwnership.TransferLocalRef);

    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // beacon settings are kept on the Java class; a beacon and data are sent; Java makes the manager flush
    [Fact]
    public void CommunicationReachesTheAgent()
    {
        HttpConstants.BGHttps = true;
        HttpConstants.CustomBeaconHeaders = new Dictionary<string, string> { ["X-App"] = "TELMEVO" };
        var executor = new RequestExecutor(new CommHandler(), null, null);
        var server = new ServerConfiguration.Builder().WithServerId(1).Build();
        var session = Session.CurrentSession();
        var answer = executor.SendBeacon(server, true, 3, session);
        executor.SendData(server, "et=1", 2, 10L, 20L, false);
        var manager = JavaHost.NewObject("com/prisatix/android/agent/CommunicationManager");
        JavaHost.Call(manager, "shutdown", "(J)V", 500L);

        Assert.True(HttpConstants.BGHttps);
        Assert.Equal("TELMEVO", HttpConstants.CustomBeaconHeaders["X-App"]);
        var log = CallsOn(executor.Handle);
        // The first call logged on the executor comes before SendBeacon, which is log[1], and
        // SendData is log[2]. Arguments keep their order and types.
        Assert.Equal(new object[] { server, true, 3, session }, log[1].Arguments);
        // SendBeacon's answer wraps a Java ServerConfiguration object.
        Assert.Equal("com/prisatix/android/agent/conf/ServerConfiguration", JavaHost.Get(answer.Handle).ClassName);
        Assert.Equal(new object[] { server, "et=1", 2, 10L, 20L, false }, log[2].Arguments);
        Assert.Equal(new object[] { 500L }, CallsOn(manager).Single().Arguments);
        // shutdown, called from Java on a Java-created manager, is logged once with its long, and
        // the object has a CommunicationManager peer.
        Assert.IsType<CommunicationManager>(JavaHost.Get(manager).Peer);
    }

    // key managers go to the Java field as an array and come back element by element
    [Fact]
    public void KeyManagersRoundTripAsArray()
    {
        var keyManager = FromJava<IKeyManager>("javax/net/ssl/KeyManager");
        HttpConstants.KeyMgrs = new[] { keyManager };

        // The setter writes the wrappers out as a Java array. The getter rebuilds a managed array
        // with an equal element.
        Assert.Equal(new[] { keyManager }, HttpConstants.KeyMgrs);
    }

    // certificate chains are copied both ways: Java's array reaches an override, the managed one reaches Java
    [Fact]
    public void CertificateChainsCrossAsArrays()
    {
        var certificate = FromJava<X509Certificate>("java/security/cert/X509Certificate");
        var trustManager = new TrustManager();
        // Java passes a certificate array, and the override receives it as a managed
        // X509Certificate array.
        JavaHost.Call(trustManager.Handle, "checkServerTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", new[] { certificate }, "RSA");
        var plain = new LocalX509TrustManager(null, true);
        // CheckClientTrusted is not overridden on this manager, so the call goes to Java with the
        // chain as an object array and "EC".
        plain.CheckClientTrusted(new[] { certificate }, "EC");

        Assert.Equal(new[] { certificate }, trustManager.Chain);
        Assert.Equal("RSA", trustManager.AuthType);
        var sent = CallsOn(plain.Handle).Last();
        Assert.Equal(new object[] { certificate }, (object[])sent.Arguments[0]);
        Assert.Equal("EC", sent.Arguments[1]);
        // GetAcceptedIssuers on this manager returns an empty array.
        Assert.Empty(plain.GetAcceptedIssuers());
    }
}
