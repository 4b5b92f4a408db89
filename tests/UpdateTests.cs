/*
 * Checks the update check against a Python server that is started per test on a free local port
 * and reached as the web proxy. Each test builds the overlay with autoUpdate off, then calls Serve
 * once with the version to offer, or does not call it at all. Dispose stops the server and removes
 * the proxy. One test instead runs the program as a separate process and drives its dialogs with
 * xdotool.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RCT2.Tests
{
    // Bars.checkUpdates against stubs/update_server.py, reached as a proxy.
    public class UpdateTests : FreshStart
    {
        private readonly Process server;
        private readonly Bars bars;
        private readonly DateTime before;
        private readonly int port;

        public UpdateTests()
        {
            Settings.autoUpdate = false; //no check of its own in the background at start
            Settings.writeSettings();
            bars = Start();
            // Kept so that a failed check can be shown to leave lastUpdate unchanged.
            before = Settings.lastUpdate;
            // Binding to port 0 lets the system pick a free port, which is released at once so the
            // server can take it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Routes this process's web requests to the local server.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            server = new Process();
            // Only the script path and port are set here. Serve appends the rest and starts the
            // process, so each test can serve only once.
            server.StartInfo = new ProcessStartInfo("python3", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update_server.py") + " " + port);
            server.StartInfo.UseShellExecute = false;
        }

        private void Serve(string arguments)
        {
            server.StartInfo.Arguments += " " + arguments;
            server.Start();
            // Waits until the server accepts a connection, trying up to 100 times at 50 ms
            // intervals, about five seconds in all.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            try
            {
                // Kill throws InvalidOperationException if the server never started, as in the
                // case with no server.
                server.Kill();
            }
            catch (InvalidOperationException)
            {
            }
            WebRequest.DefaultWebProxy = null;
        }

        [Fact]
        public void NoNewerVersionSetsLastUpdateToTodayWithoutADialog()
        {
            // 2.2.2 is the version shown in the tray menu, so nothing newer is offered.
            Serve("2.2.2");

            Assert.Empty(Answering(DialogResult.OK, () => bars.checkUpdates(false)));
            Assert.Equal(DateTime.Today, Settings.lastUpdate.Date);
            Assert.Equal(DateTime.Today.ToShortDateString(), SettingsLine("lastUpdate"));
        }

        [Theory]
        [InlineData("2.2.2", "No updates are available at the current time.")]
        [InlineData("2.3.0", "A new version is available. Would you like to download and apply the update now?")]
        public void AForcedCheckComparesVersions(string latest, string message)
        {
            Serve(latest);

            // A forced check always reports its result, and answering No declines the download.
            Assert.Equal(new[] { message }, Answering(DialogResult.No, () => bars.checkUpdates(true)));
            Assert.Equal(DateTime.Today, Settings.lastUpdate.Date);
        }

        // The program as a user starts it, checking by itself at start; xdotool answers Yes to the
        // offer, and the download fails, as the stand-in serves no HTTPS.
        [Fact]
        public void AFailedDownloadPutsTheProgramBackAndSaysSo()
        {
            Serve("2.3.0");
            Settings.autoUpdate = true;
            Settings.writeSettings();
            string program = typeof(Bars).Assembly.Location;
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + program + "\"");
            start.UseShellExecute = false;
            // The separate process gets the proxy through http_proxy, because
            // WebRequest.DefaultWebProxy set here only affects this process.
            start.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + port;
            Process rct2 = Process.Start(start);
            try
            {
                // Waits for the window titled Updater, then presses Return on it to answer Yes.
                Assert.True(XDoTool("search --sync --onlyvisible --name ^Updater$ sleep 1 key --window %1 Return"));
                Assert.True(XDoTool("search --sync --onlyvisible --name ^OK$")); //the failure is reported
            }
            finally
            {
                rct2.Kill();
                rct2.WaitForExit();
            }
            // The program file is back in place, and no RCT2_old.exe is left beside it.
            Assert.True(File.Exists(program));
            Assert.False(File.Exists(Path.GetDirectoryName(program) + "\\RCT2_old.exe"));
        }

        // Runs xdotool again until it succeeds, for up to 30 seconds: its search walks every window
        // on the display, and fails when one of them closes under it.
        private static bool XDoTool(string arguments)
        {
            for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end; Thread.Sleep(50))
            {
                ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
                start.UseShellExecute = false;
                Process xdotool = Process.Start(start);
                // Each run gets only what remains of the 30 seconds and is killed if it overruns.
                if (!xdotool.WaitForExit((int)Math.Max(0, (end - DateTime.Now).TotalMilliseconds)))
                {
                    xdotool.Kill();
                    return false;
                }
                if (xdotool.ExitCode == 0)
                {
                    return true;
                }
            }
            return false;
        }

        [Theory]
        [InlineData("2.3.0 \"\"")]
        [InlineData(null)]
        public void AFailedCheckLeavesLastUpdateAsItWas(string arguments)
        {
            // The first case runs the server with an extra empty argument. With null, no server
            // listens on the proxy port at all.
            if (arguments != null)
            {
                Serve(arguments);
            }

            Assert.Equal(new[] { "Could not check for updates. Please check your internet connection and proxy settings." }, Answering(DialogResult.OK, () => bars.checkUpdates(true)));
            // lastUpdate stays as it was, both in memory and in the file.
            Assert.Equal(before, Settings.lastUpdate);
            Assert.Equal(before.ToShortDateString(), SettingsLine("lastUpdate"));
        }
    }
}
