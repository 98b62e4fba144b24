// A user action handed out by the agent's Java side, automatic actions, UserActionUtil and DTXAutoActionWrapper;
// Java handing a DTXAutoActionWrapper to the app's action aggregator and a connection to the app's own action.
using Android.Runtime;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Action;
using Com.Prisatix.Android.Useraction;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Data;

static partial class Program
{
	// a connection the app opened, to be tagged by the action
	sealed class Connection : Java.Net.HttpURLConnection
	{
	}

	// the app's action aggregator, as Java calls it
	sealed class Aggregator : ActionAggregatorImpl
	{
		/// <summary>
		/// The base is given null; the override below reads nothing from the base.
		/// </summary>
		public Aggregator () : base (null)
		{
		}

		/// <summary>
		/// Prints the managed wrapper types of the objects Java passed in, which shows how each
		/// argument was bound.
		/// </summary>
		public override void AggregateAction (ILifecycleAction p0, IUserAction p1, LifecycleController p2) =>
			Console.WriteLine ($"   aggregator got {p0.GetType ().Name} and {p1.GetType ().Name} (server id {p1.ServerId})");
	}

	// the app's own action, as Java calls it
	sealed class AppAction : Java.Lang.Object, IDTXAction
	{
		/// <summary>
		/// Every member is an empty stub except TagRequest, so only tagging a connection leaves a
		/// printed trace when Java calls in.
		/// </summary>
		public bool IsFinished => false;
		public string RequestTag => null;
		public string RequestTagHeader => null;
		public void Cancel () { }
		public void LeaveAction () { }
		public void ReportError (string p0, int p1) { }
		public void ReportError (string p0, Java.Lang.Throwable p1) { }
		public void ReportEvent (string p0) { }
		public void ReportValue (string p0, double p1) { }
		public void ReportValue (string p0, int p1) { }
		public void ReportValue (string p0, string p1) { }
		public void ReportValue (string p0, long p1) { }
		public void TagRequest (Java.Net.HttpURLConnection p0) => Console.WriteLine ($"   app's action tags a {p0.GetType ().Name}");
	}

	/// <summary>
	/// Runs four parts in turn. Each part ends with PrintCalls, which prints and then clears the
	/// call log, so each part's output holds only its own calls.
	/// </summary>
	static partial void Actions ()
	{
		// a DTXAction object as Java hands it out, seen through IDTXAction
		var action = Java.Lang.Object.GetObject<IDTXAction> (JavaHost.NewObject ("com/prisatix/android/agent/DTXAction"), JniHandleOwnership.TransferLocalRef);
		// Every call below goes through IDTXAction to the wrapped Java object and is recorded for
		// the IDTXAction printout.
		action.ReportEvent ("tapped");
		// The literal's type picks the overload: 3 goes to the int one, 4096L to long, 0.5 to
		// double and "n78" to string.
		action.ReportValue ("count", 3);
		action.ReportValue ("bytes", 4096L);
		action.ReportValue ("ratio", 0.5);
		action.ReportValue ("band", "n78");
		// ReportError likewise has an int-code overload and a Throwable overload.
		action.ReportError ("timeout", 408);
		action.ReportError ("failed", new Java.Lang.Throwable ());
		action.TagRequest (new Connection ());
		Console.WriteLine ($"   tag '{action.RequestTag}', header '{action.RequestTagHeader}', finished {action.IsFinished}");
		action.LeaveAction ();
		action.Cancel ();
		PrintCalls ("IDTXAction");

		// An automatic action for a tap in the current session. Each timer call after it is made
		// in turn so that all of them show in the log.
		var auto = DTXAutoAction.CreateAutoAction ("Touch on Calculate", Session.CurrentSession (), 7);
		auto.StartTimer ();
		auto.StartTimer (500);
		auto.StartTimerIfNeeded ();
		auto.MarkOverrideEndTime ();
		// AutoAction is read with ?., so an absent current action prints as empty.
		Console.WriteLine ($"   grace time over {auto.IsGraceTimeOver}, web requests {auto.OnWrFinished (1200L)}, current {DTXAutoAction.AutoAction?.GetType ().Name}");
		auto.CancelTimer ();
		DTXAutoAction.CloseAll ();
		PrintCalls ("DTXAutoAction");

		// The determined action is wrapped so that its server id, tag id, finalized flag and
		// session can be read. Session also uses ?. and prints empty when there is none.
		var determined = UserActionUtil.DetermineAutoUserAction ("Touch on Bands", null);
		var wrapper = new DTXAutoActionWrapper (determined);
		wrapper.StartTimer (250);
		wrapper.StartTimerIfNeeded ();
		Console.WriteLine ($"   wrapper server id {wrapper.ServerId}, tag id {wrapper.TagId}, finalized {wrapper.IsFinalized}, session {wrapper.Session?.GetType ().Name}");
		PrintCalls ("UserActionUtil and DTXAutoActionWrapper");

		var aggregator = new Aggregator ();
		// Calls aggregateAction by name and JNI signature on the aggregator's Java handle, with a
		// null LifecycleController. The signature must match the Java method exactly, and the
		// Aggregator override above prints what arrives.
		JavaHost.Call (aggregator.Handle, "aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V",
			JavaHost.NewObject ("com/prisatix/android/lifecycle/action/LifecycleActionImpl"), JavaHost.NewObject ("com/prisatix/android/useraction/DTXAutoActionWrapper"), null);
		// The same for the app's own action: tagRequest receives a plain HttpURLConnection, and
		// AppAction.TagRequest prints its type.
		JavaHost.Call (new AppAction ().Handle, "tagRequest", "(Ljava/net/HttpURLConnection;)V", JavaHost.NewObject ("java/net/HttpURLConnection"));
		PrintCalls ("Java calling the app's action aggregator and action");
	}
}
