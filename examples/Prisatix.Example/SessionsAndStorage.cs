// Sessions, custom segments, cloud events, lifecycle and app start, rage taps, cookies, storage and communication.
using Android.App;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Cookie;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Internal.Api.Cloudevents.V1;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Activitytracking;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Lifecycle.Event;
using Com.Prisatix.Android.Ragetap.Detection;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Comm;
using Prisatix.Xamarin.Binding.Android.Comm.Ssl;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;
using Prisatix.Xamarin.Binding.Android.DB;

static partial class Program
{
	// what an app hands the agent to hear of the active activity and of rage taps
	sealed class ActivityListener : Java.Lang.Object, IActiveActivityListener
	{
		/// <summary>
		/// The Java side reaches this through the JavaHost.Call further down that names
		/// onActiveActivityChanged with the signature (Ljava/lang/String;)V. It only writes the
		/// name to the console.
		/// </summary>
		public void OnActiveActivityChanged (string name) => Console.WriteLine ($"   active activity: {name}");
	}

	/// <summary>
	/// OnRageTap is reached the same way, by a call that names onRageTap with a (Session, RageTap,
	/// boolean) signature. It reads only the session's SessionId and the last flag.
	/// </summary>
	sealed class RageTapListener : Java.Lang.Object, IRageTapListener
	{
		public void OnRageTap (Session session, RageTap rageTap, bool last) => Console.WriteLine ($"   rage tap in session {session.SessionId}, last: {last}");
	}

	/// <summary>
	/// Runs one group of agent calls per area and ends each group with PrintCalls and a heading.
	/// All groups share the session made first, and the storage group reuses the Application made
	/// in the lifecycle group.
	/// </summary>
	static partial void SessionsAndStorage ()
	{
		// an object the agent's Java side hands over, as the binding wraps it
		static T FromJava<T> (string className) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (JavaHost.NewObject (className), JniHandleOwnership.DoNotTransfer);

		// The id is set to 42 before StartNewSession, so the heading can show the value read back
		// through the binding's property. Later groups pass this same session to the segment, the
		// rage-tap rules, the cookies, the database record and the beacon.
		var session = Session.CurrentSession ();
		session.SessionId = 42;
		session.UpdateLastInteractionTime (1000);
		Core.StartNewSession (session, true);
		PrintCalls ($"Session (id read back: {session.SessionId})");

		// The same segment object is saved, added to the callout table as an action event after
		// the send timeout is changed, and then removed through Core.
		var segment = new CustomSegment ("Checkout", 5, session, 1);
		Core.SaveSegment (segment);
		var table = Core.CalloutTable;
		table.ChangeSendEventTimeout (2000);
		table.AddActionEvent (segment);
		Core.RemoveFromCalloutTable (segment);
		PrintCalls ("Custom segment and callout table");

		// The data goes in as a JSON string and the screen name as an extension context attribute.
		// Whatever BuildOrNull returns is handed to ReportCloudEvent.
		var cloudEvent = new CloudEventBuilder ().WithType ("Standards").WithSource ("app").WithData ("{\"band\":\"GSM 1800\"}")
			.WithExtensionContextAttribute ("screen", "Calculator").BuildOrNull ();
		CloudEventApi.ReportCloudEvent (cloudEvent);
		PrintCalls ("Cloud event");

		var application = new Application ();
		var activity = new Activity ();
		// The provider is created on the Java side by class name and then wrapped. It is passed to
		// both controllers, and its two Measure calls supply the two measurements that AppStart
		// takes.
		var measure = FromJava<IMeasurementProvider> ("com/prisatix/android/agent/measurement/MeasurementProvider");
		var appStart = new AppStartController (measure, null, null, application);
		appStart.AppStart ("MainActivity", measure.Measure (), measure.Measure ());
		// Invoked by its JNI name and ()V signature on the controller's handle instead of through
		// a managed member.
		JavaHost.Call (appStart.Handle, "appStartStopped", "()V");
		// The identity of the activity above is what CreateEvent records as an OnCreate event.
		var identity = FromJava<IComponentIdentifier> ("com/prisatix/android/lifecycle/callback/ComponentIdentifier").ObtainIdentity (activity);
		var lifecycle = new LifecycleController (null, null, null, measure, null);
		lifecycle.CreateEvent (identity, ActivityEventType.OnCreate);
		var listener = new ActivityListener ();
		// The tracker holds the listener. The resumed call on the tracker's handle and the direct
		// call on the listener's handle both go through JavaHost with their JNI signatures.
		var tracker = new ActiveActivityTracker (null, listener);
		JavaHost.Call (tracker.Handle, "onActivityResumed", "(Landroid/app/Activity;)V", activity);
		JavaHost.Call (listener.Handle, "onActiveActivityChanged", "(Ljava/lang/String;)V", "MainActivity");
		PrintCalls ("App start and lifecycle");

		// The rules come from the session's rage-tap configuration. The answers of the two checks
		// are not read.
		var rules = new RageTapRules (session.RageTapConfiguration);
		var tap = new TapData (null, null);
		rules.HasMinimumNumberOfTaps (3);
		rules.ExceedsTimespanDifference (tap, 300);
		// The same TapData serves as both taps, with a count of 3. It is then handed, with the
		// session and last = true, to a fresh listener through the full JNI signature.
		var rageTap = new RageTap (tap, tap, 3);
		JavaHost.Call (new RageTapListener ().Handle, "onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", session, rageTap, true);
		PrintCalls ("Rage-tap detection");

		// OnSessionStart gets the session and a visitor id before RestoreCookies is called.
		var cookies = new CookieHandler (new [] { "telmevo.test" }, AgentMode.AppMon);
		cookies.OnSessionStart (session, "visitor-1");
		cookies.RestoreCookies ();
		PrintCalls ("Cookies");

		// The helper is built on the Application from the lifecycle group, and the DAO wraps that
		// helper.
		var helper = new EventsDbHelper (application);
		helper.DeleteEventsByEventId (1, 2);
		var dao = new DataAccessObject (helper, null);
		dao.DeleteOldEvents (86400000, true);
		// ReferenceEquals in the heading shows whether the Core.Dao getter hands back the very
		// object that was set.
		Core.Dao = dao;
		// The record is queued on the shared DatabaseWriteQueue.Instance.
		var record = new DatabaseWriteQueue.DatabaseRecord ("sOa", "sObvc", session, 1, 1000, 2);
		DatabaseWriteQueue.Instance.Accept (record);
		PrintCalls ($"Storage (Core.Dao read back is the same object: {ReferenceEquals (Core.Dao, dao)})");

		// Both are static settings, read back in this group's heading.
		HttpConstants.BGHttps = true;
		HttpConstants.CustomBeaconHeaders = new Dictionary<string, string> { ["X-App"] = "TELMEVO" };
		// CheckServerTrusted is given an empty certificate chain and the auth type "RSA".
		var trustManager = new LocalX509TrustManager (HttpConstants.KeyStore, true);
		trustManager.CheckServerTrusted (Array.Empty<Java.Security.Cert.X509Certificate> (), "RSA");
		var executor = new RequestExecutor (new CommHandler (), null, null);
		executor.SendBeacon (new ServerConfiguration.Builder ().WithServerId (1).Build (), true, 3, session);
		// CommunicationManager is created by class name, and flushEvents is invoked by JNI name
		// with no arguments.
		JavaHost.Call (JavaHost.NewObject ("com/prisatix/android/agent/CommunicationManager"), "flushEvents", "()V");
		PrintCalls ($"Communication (bGHttps read back: {HttpConstants.BGHttps}, headers: {HttpConstants.CustomBeaconHeaders ["X-App"]})");
	}
}
