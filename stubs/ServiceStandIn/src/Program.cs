// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.IO;
using System.Threading;

namespace ServiceStandIn
{
    /// <summary>
    /// Starts the stand-in service: ServiceStandIn.exe [settingsFile]. Runs until Ctrl+C or until
    /// the process is ended; standard input is not read, so it also runs in the background.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "standin.settings.xml");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            using (var host = new StandInHost(StandInSettings.Load(path)))
            {
                host.Start();
                foreach (var address in host.Addresses)
                {
                    Console.WriteLine("Stand-in service listening on " + address);
                }
                Console.WriteLine("Press Ctrl+C to stop.");
                stop.WaitOne();
            }
            return 0;
        }
    }
}
