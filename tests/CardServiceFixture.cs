/*
 * Starts CardService.dll under dotnet on two freshly chosen loopback ports and collects its
 * standard output lines in a thread-safe queue. The constructor blocks until the service prints
 * its startup line. Tests then poll the same queue through Printed to see what the service logged,
 * and Dispose kills the process tree.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TalveZa.Tests
{
    /// <summary>
    /// Spustí náhradu kartové služby na volném portu a sbírá, co vypisuje
    /// </summary>
    public sealed class CardServiceFixture : IDisposable
    {
        private readonly Process _process;
        private readonly ConcurrentQueue<string> _output = new ConcurrentQueue<string>();

        /// <summary>
        /// Both ports are picked when the fixture is created, before the constructor starts the
        /// process, which gets them as its two arguments.
        /// </summary>
        public int HttpPort { get; } = FreePort();

        public int HttpsPort { get; } = FreePort();

        public CardServiceFixture()
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "CardService.dll"));
            start.ArgumentList.Add(HttpPort.ToString());
            start.ArgumentList.Add(HttpsPort.ToString());
            _process = Process.Start(start);
            // A null Data marks the end of the output stream and is skipped. The handler must be
            // attached before BeginOutputReadLine starts reading.
            _process.OutputDataReceived += (_, e) => { if (e.Data != null) _output.Enqueue(e.Data); };
            _process.BeginOutputReadLine();
            // "Application started." is the line the ASP.NET Core host logs once it runs. If that
            // line doesn't appear within 30 s, everything collected so far goes into the exception
            // message.
            if (!Printed("Application started."))
                throw new InvalidOperationException("Náhrada kartové služby nenaběhla: " + string.Join("\n", _output));
        }

        /// <summary>
        /// Čeká nejvýše 30 s, než služba vypíše řádek s daným textem
        /// </summary>
        public bool Printed(string text)
        {
            // Every collected line is scanned on each spin, so a line printed at any earlier point
            // in the run also matches.
            return SpinWait.SpinUntil(() => _output.Any(line => line.Contains(text)), TimeSpan.FromSeconds(30));
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system choose a free port. The listener is stopped right
            // away so that the port can be bound again.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree that was started through dotnet.
            _process.Kill(true);
            _process.Dispose();
        }
    }
}
