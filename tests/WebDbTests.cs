/*
 * Drives the editor's name fetches through a local HTTP proxy and checks what lands in its lists
 * and result boxes. Each test points WebRequest.DefaultWebProxy at a loopback port served either
 * by the WebDbStub program or by Serve, runs the editor's buttons inside ThroughProxy, and polls
 * with WaitFor until the form's loading flags clear. The proxy setting is process-wide static
 * state, which the assembly's disabled test parallelization keeps from clashing between tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The names DB tab's fetches, sent through WebRequest.DefaultWebProxy to a listener on this
    /// machine, as the editor started with http_proxy sends them.
    /// </summary>
    public class WebDbTests
    {
        [Fact]
        public void FetchedItemAndNpcNames_AreAppliedToTheLists()
        {
            var names = Path.Combine(TestFiles.NewFolder(), "names.tsv");
            // Tab-separated id and name lines, one per entry, passed to the stub as its data file.
            File.WriteAllText(names, "5\tGreat Sword\n200\tBlade Master\n");
            // The port is free only at the moment it is probed; the stub binds it afterwards.
            var port = FreePort();
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(TestFiles.Bin, "WebDbStub.exe"), port, names))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var stub = Process.Start(start))
            using (var editor = new Editor())
            {
                try
                {
                    // Blocks until the stub writes its first output line, so no fetch is sent
                    // before that.
                    stub.StandardOutput.ReadLine();
                    editor.OpenDat();
                    ThroughProxy(port, () =>
                    {
                        editor.Select("uiListItemNames", 0);
                        editor.Click("button8");
                        // The fetch finishes off the test thread; only after loadingItems clears
                        // is button9 pressed.
                        WaitFor(() => !editor.Form.loadingItems);
                        editor.Click("button9");

                        editor.Select(200);
                        editor.Menu("obtainNameFromDbToolStripMenuItem");
                        WaitFor(() => !editor.Form.loadingNpcs);
                        editor.Click("button10");
                    });

                    Assert.Equal("[id: 5] Great Sword", editor.Rows("uiListItemNames")[0]);
                    Assert.Contains("[000200] Blade Master", editor.Rows("uiListNPCs"));
                }
                finally
                {
                    // Killed in finally so the stub ends even when an assertion throws.
                    stub.Kill();
                }
            }
        }

        [Fact]
        public void APageShorterThanFourLines_GivesAnError()
        {
            // A two-line page, answered once, for the single items fetch.
            var port = Serve("<html>\n</html>\n", 1);

            using (var editor = new Editor())
            {
                ThroughProxy(port, () =>
                {
                    editor.Click("button8");
                    WaitFor(() => !editor.Form.loadingItems);
                });

                Assert.Equal("<error> 0", editor.Get<TextBox>("uiResult_Items").Text);
            }
        }

        [Fact]
        public void AFourthLineWithoutTheTitle_GivesAnErrorForItemsAndNpcs()
        {
            // Served twice: once for the items fetch and once for the npcs fetch.
            var port = Serve("<html>\n<head>\n<meta charset=\"utf-8\">\n<title>Sword</title>\n</head>\n</html>\n", 2);

            using (var editor = new Editor())
            {
                ThroughProxy(port, () =>
                {
                    editor.Click("button8");
                    WaitFor(() => !editor.Form.loadingItems);
                    editor.Click("button11");
                    WaitFor(() => !editor.Form.loadingNpcs);
                });

                Assert.Equal("<error> 0", editor.Get<TextBox>("uiResult_Items").Text);
                Assert.Equal("<error> 0", editor.Get<TextBox>("uiResult_npcs").Text);
            }
        }

        /// <summary>
        /// Answers the given number of requests on a free port of this machine with this page.
        /// </summary>
        private static int Serve(string page, int requests)
        {
            // Port 0 lets the system pick an unused loopback port, read back at the end.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                for (var i = 0; i < requests; i++)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        // Only the request line is read; the reply does not depend on the request.
                        new StreamReader(stream).ReadLine();
                        // Content-Length uses the character count, which matches the byte count
                        // because the page is ASCII.
                        var answer = Encoding.ASCII.GetBytes(string.Format(
                            "HTTP/1.1 200 OK\r\nContent-Length: {0}\r\nConnection: close\r\n\r\n{1}", page.Length, page));
                        stream.Write(answer, 0, answer.Length);
                    }
                }
                // Stops listening after exactly the given number of replies; later connections are
                // refused.
                listener.Stop();
            }).Start();
            return ((IPEndPoint) listener.LocalEndpoint).Port;
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint) listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void ThroughProxy(int port, Action action)
        {
            var proxy = WebRequest.DefaultWebProxy;
            // Every WebRequest in the process now goes to the local port until the finally block
            // runs.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            try
            {
                action();
            }
            finally
            {
                // Restored even if the action throws, so later tests do not reach a closed port.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        private static void WaitFor(Func<bool> done)
        {
            var deadline = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < deadline)
            {
                // Pumps the message loop so work posted back to the form runs while waiting; with
                // 20 ms sleeps the 20 s deadline allows about 1000 rounds.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Fails the test if the condition still does not hold at the deadline.
            Assert.True(done());
        }
    }
}
