// Crashes reported to the agent, and the stack-trace processors (the factory's choice too) that turn them into StacktraceData.
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Crash;

static partial class Program
{
	/// <summary>
	/// Reports a custom crash and a Java crash through a CrashReporter. It then turns crash text
	/// into StacktraceData three ways: by a Xamarin processor, by the processor a factory picks,
	/// and by hand.
	/// </summary>
	static partial void CrashReporting ()
	{
		var manager = Java.Lang.Object.GetObject<CommunicationManager> (JavaHost.NewObject ("com/prisatix/android/agent/CommunicationManager"), JniHandleOwnership.TransferLocalRef);
		var reporter = new CrashReporter (manager);
		reporter.NotifyCustomCrash ("NullReferenceException", "Object reference not set", "at TELMEVO.Views.CalculatorPage.OnCalculate ()", "xamarin");
		var crash = new Java.Lang.Throwable ();
		reporter.NotifyJavaCrash (new Java.Lang.Thread (), crash);
		PrintCalls ("CrashReporter");

		var processor = new XamarinStacktraceProcessor ("System.InvalidOperationException: bad band\n  at TELMEVO.Data.Bands.Find ()", 10);
		var data = processor.Process ();
		Console.WriteLine ($"   processed: {data.GetType ().Name} name '{data.Name}', reason '{data.Reason}', type {data.Type?.GetType ().Name}");
		Console.WriteLine ($"   converted: '{XamarinStacktraceProcessor.ConvertToXamarinOrNull (crash)}'");
		// The factory is given the same Throwable and the default preset's instrumentation flavor.
		// The line after it prints which processor it picked.
		var chosen = new StacktraceProcessorFactory ().DetermineCrashProcessor (crash, new ConfigurationPreset ().InstrumentationFlavor);
		Console.WriteLine ($"   factory chose {chosen.GetType ().Name}, reason limit {StacktraceProcessorFactory.MaxReasonLength}");
		var chosenData = chosen.Process ();
		Console.WriteLine ($"   factory's processor processed: {chosenData.GetType ().Name}");
		// Built directly from a name, a reason, a stack trace and a platform, without any
		// processor.
		var own = new StacktraceData ("Crash", "bad band", "at TELMEVO.Data.Bands.Find ()", PlatformType.Xamarin);
		Console.WriteLine ($"   stacktrace '{own.Stacktrace}'");
		PrintCalls ("Stack-trace processing");
	}
}
