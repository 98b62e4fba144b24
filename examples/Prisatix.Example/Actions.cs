// Job 4: a user action handed out by the agent's Java side, automatic actions, UserActionUtil and DTXAutoActionWrapper.
using Android.Runtime;
using Com.Prisatix.Android.Useraction;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Data;

static partial class Program
{
	// a connection the app opened, to be tagged by the action
	sealed class Connection : Java.Net.HttpURLConnection
	{
	}

	static partial void Actions ()
	{
		// a DTXAction object as Java hands it out, seen through IDTXAction
		var action = Java.Lang.Object.GetObject<IDTXAction> (JavaHost.NewObject ("com/prisatix/android/agent/DTXAction"), JniHandleOwnership.TransferLocalRef);
		action.ReportEvent ("tapped");
		action.ReportValue ("count", 3);
		action.ReportValue ("bytes", 4096L);
		action.ReportValue ("ratio", 0.5);
		action.ReportValue ("band", "n78");
		action.ReportError ("timeout", 408);
		action.ReportError ("failed", new Java.Lang.Throwable ());
		action.TagRequest (new Connection ());
		Console.WriteLine ($"   tag '{action.RequestTag}', header '{action.RequestTagHeader}', finished {action.IsFinished}");
		action.LeaveAction ();
		action.Cancel ();
		PrintCalls ("IDTXAction");

		var auto = DTXAutoAction.CreateAutoAction ("Touch on Calculate", Session.CurrentSession (), 7);
		auto.StartTimer ();
		auto.StartTimer (500);
		auto.StartTimerIfNeeded ();
		auto.MarkOverrideEndTime ();
		Console.WriteLine ($"   grace time over {auto.IsGraceTimeOver}, web requests {auto.OnWrFinished (1200L)}, current {DTXAutoAction.AutoAction?.GetType ().Name}");
		auto.CancelTimer ();
		DTXAutoAction.CloseAll ();
		PrintCalls ("DTXAutoAction");

		var determined = UserActionUtil.DetermineAutoUserAction ("Touch on Bands", null);
		var wrapper = new DTXAutoActionWrapper (determined);
		wrapper.StartTimer (250);
		wrapper.StartTimerIfNeeded ();
		Console.WriteLine ($"   wrapper server id {wrapper.ServerId}, tag id {wrapper.TagId}, finalized {wrapper.IsFinalized}, session {wrapper.Session?.GetType ().Name}");
		PrintCalls ("UserActionUtil and DTXAutoActionWrapper");
	}
}
