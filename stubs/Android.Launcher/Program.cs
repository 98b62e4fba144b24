// Stands in for the Android host starting the app from its launcher: starts the MainLauncher activity, prints
// what it shows, then taps the texts given as arguments, in order, printing what is shown after each.
using System;

namespace Android.Launcher
{
    static class Program
    {
        static int Main(string[] args)
        {
            var host = new Host(Environment.CurrentDirectory);
            host.Start();
            Print(host);
            foreach (var text in args)
            {
                Console.WriteLine($"> tap \"{text}\"");
                if (!host.Tap(text))
                {
                    Console.Error.WriteLine($"Nothing shown reads \"{text}\".");
                    return 1;
                }
                Print(host);
            }
            return 0;
        }

        static void Print(Host host)
        {
            foreach (var line in host.Show())
                Console.WriteLine(line);
            Console.WriteLine();
        }
    }
}
