// Stands in for the Android host starting the app from its launcher: starts the MainLauncher activity, prints
// what it shows, then takes the arguments in order: LABEL=VALUE types VALUE into the input field that follows the
// label showing LABEL, any other text is tapped; what is shown is printed after each, with the Java calls that
// reached the agent's side during it.
using System;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Android.Launcher
{
    static class Program
    {
        static int agentCalls;

        static int Main(string[] args)
        {
            var host = new Host(Environment.CurrentDirectory);
            host.Start();
            Print(host);
            foreach (var arg in args)
            {
                var typed = arg.Split('=', 2);
                if (typed.Length == 2)
                {
                    Console.WriteLine($"> type \"{typed[1]}\" into \"{typed[0]}\"");
                    if (!host.Type(typed[0], typed[1]))
                    {
                        Console.Error.WriteLine($"No label reads \"{typed[0]}\" before an input field.");
                        return 1;
                    }
                }
                else
                {
                    Console.WriteLine($"> tap \"{arg}\"");
                    if (!host.Tap(arg))
                    {
                        Console.Error.WriteLine($"Nothing shown reads \"{arg}\".");
                        return 1;
                    }
                }
                Print(host);
            }
            return 0;
        }

        static void Print(Host host)
        {
            // what the step started in the background (such as a task whose result a label shows) ends first
            for (var waited = 0; waited < 2000 && (ThreadPool.PendingWorkItemCount > 0 || BusyThreads() > 0); waited += 10)
                Thread.Sleep(10);
            foreach (var line in host.Show())
                Console.WriteLine(line);
            var calls = JavaHost.CallLog;
            foreach (var call in calls.Skip(agentCalls))
                Console.WriteLine($"  agent: {call}");
            agentCalls = calls.Count;
            Console.WriteLine();
        }

        static int BusyThreads()
        {
            ThreadPool.GetMaxThreads(out var max, out _);
            ThreadPool.GetAvailableThreads(out var available, out _);
            return max - available;
        }
    }
}
