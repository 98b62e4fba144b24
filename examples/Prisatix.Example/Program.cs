// Runs each job of the agent binding against the Android-runtime stand-in and prints what reached "Java".
using Android.Runtime;

static partial class Program
{
	static void Main ()
	{
		Configure ();
		AgentStateEvents ();
		Actions ();
		CrashReporting ();
		SessionsAndStorage ();
		TypeRegistrations ();
	}

	// Each job's part lies in a file of its own beside this one.
	static partial void Configure ();
	static partial void AgentStateEvents ();
	static partial void Actions ();
	static partial void CrashReporting ();
	static partial void SessionsAndStorage ();
	static partial void TypeRegistrations ();

	// Prints and clears what reached the Java side since the last call.
	static void PrintCalls (string title)
	{
		Console.WriteLine ($"== {title}");
		foreach (var call in JavaHost.CallLog)
			Console.WriteLine ($"   {call}");
		JavaHost.ClearCallLog ();
	}
}
