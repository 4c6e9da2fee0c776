using System;
using System.Collections;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    /// <summary>
    /// PRIRARO Log against stubs/priraro_trace.py and NewCS Log against stubs/newcs_console.py,
    /// both on 127.0.0.7, through the handlers the panels' controls call.
    /// </summary>
    public class LogsTests
    {
        private const string Ip = "127.0.0.7";
        /// <summary>
        /// Both ports must match the --port arguments the stub scripts are started with.
        /// </summary>
        private const int TracePort = 47007;
        private const int ConsolePort = 10007;

        /// <summary>
        /// Pumps while waiting, so the readers' invokes reach the boxes. Fails with `what` after 15
        /// s.
        /// </summary>
        private static void Until(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException(what);
                Priv.Pump();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The colour of one character at the first occurrence of text, plus offset. The text must
        /// be in the box: a start of -1 makes Select throw.
        /// </summary>
        private static Color ColorAt(RichTextBox box, string text, int offset = 0)
        {
            box.Select(box.Text.IndexOf(text) + offset, 1);
            return box.SelectionColor;
        }

        /// <summary>
        /// Shows and pumps the form first, so the given keys overwrite whatever start-up put in
        /// config.
        /// </summary>
        private static mainForm Open(Hashtable settings)
        {
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Hashtable config = Priv.Get<Hashtable>(form, "config");
            foreach (DictionaryEntry entry in settings) config[entry.Key] = entry.Value;
            return form;
        }

        private static StandIn StartConsole(string password)
        {
            StandIn console = StandIn.Python("newcs_console.py", "--host " + Ip + " --port " + ConsolePort + " --password " + password
                + " --interval 0.3 --channels \"" + WorkFolder.SourceFolder("settings") + "/CCcam.channelinfo\"", 0);
            // Waits until the console accepts connections before returning.
            Until(delegate
            {
                try { using (new TcpClient(Ip, ConsolePort)) return true; }
                catch (SocketException) { return false; }
            }, "console");
            return console;
        }

        [Fact]
        public void PriraroLogColoursFiltersWatchesAndStops()
        {
            using (new WorkFolder())
            using (mainForm form = Open(new Hashtable { { "ini_traceport", TracePort.ToString() } }))
            using (StandIn.Python("priraro_trace.py", "--host " + Ip + " --port " + TracePort + " --interval 0.02 --cfg \""
                + WorkFolder.SourceFolder("stubs") + "/box/usr/keys/cwshare.cfg\" --channels \"" + WorkFolder.SourceFolder("settings") + "/CCcam.channelinfo\"", 0))
            {
                RichTextBox log = Priv.Get<RichTextBox>(form, "txtPriraroLog");
                TextBox watchDog = Priv.Get<TextBox>(form, "txtWatchDog");
                // Opens the PRIRARO Log panel so its start button and watchdog box are on screen.
                Priv.Click(form, "btnPriraroTrace_Click");
                Priv.Get<CheckBox>(form, "chkWatchDog").Checked = true;
                Assert.True(Priv.Get<Panel>(form, "pnlWatchDog").Visible);
                Priv.Get<Button>(form, "btnPriraroLogStart").PerformClick();
                Assert.True(Priv.Get<Button>(form, "btnPriraroLogStop").Enabled);

                // Waits for the greeting, a warning and the watchdog's PEER line before any colour
                // is checked.
                Until(() => log.Text.Contains("Hello from") && log.Text.Contains("WARNING:") && watchDog.Text.StartsWith("PEER: "), "trace");
                Assert.Equal(Color.FromArgb(0, 200, 90).ToArgb(), ColorAt(log, "Hello from").ToArgb());
                Assert.Equal(Color.Red.ToArgb(), ColorAt(log, "WARNING:").ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ColorAt(log, "ECM ").ToArgb());

                Priv.Click(form, "btnPriraroLogFilter_Click");
                // The keyword is lower case and the lines carry upper case, so the filter ignores
                // case.
                Priv.Get<TextBox>(form, "txtPriraroLogKeyword").Text = "cw for me";
                // A line that passed the filter before the keyword came may still be on its way.
                Thread.Sleep(200);
                Priv.Pump();
                // Clearing after the wait leaves only lines that arrived with the filter set.
                Priv.Click(form, "btnPriraroLogClear_Click");
                Until(() => log.Lines.Length > 8, "filtered lines");
                foreach (string line in log.Lines)
                    if (line != "") Assert.Contains("CW FOR ME", line);

                Priv.Get<Button>(form, "btnPriraroLogStop").PerformClick();
                Assert.True(Priv.Get<Button>(form, "btnPriraroLogStart").Enabled);
                Priv.Pump();
                // At a line every 0.02 s, 500 ms would bring about 25 lines if reading had gone on
                // after Stop.
                int lines = log.Lines.Length;
                Thread.Sleep(500);
                Priv.Pump();
                Assert.Equal(lines, log.Lines.Length);
            }
        }

        [Fact]
        public void NewCsLogSendsEachCommandAndNamesTheChannel()
        {
            using (new WorkFolder())
            using (mainForm form = Open(new Hashtable { { "newCsIp", Ip }, { "newCsPort", ConsolePort.ToString() }, { "newCsPassword", "secret" } }))
            using (StandIn console = StartConsole("secret"))
            {
                RichTextBox log = Priv.Get<RichTextBox>(form, "txtNewCsLog");
                Priv.Click(form, "btnNewCs_Click");
                Priv.Get<Button>(form, "btnNewCsLogStart").PerformClick();
                Until(() => log.Text.Contains("welcome"), "login");
                // The password exchange does not appear in the log.
                Assert.DoesNotContain("? password", log.Text);

                Priv.Get<Button>(form, "btnNewCsCommands").PerformClick();
                Assert.True(Priv.Get<Panel>(form, "pnlNewCsCommands").Visible);
                string[][] links = new[]
                {
                    new[] { "lnkNewCsHelp_LinkClicked", "commands: help" }, new[] { "lnkNewCsCards_LinkClicked", "card 0100:00006A on" },
                    new[] { "lnkNewCsCache_LinkClicked", "cache entries" }, new[] { "lnkNewCsVersion_LinkClicked", "stand-in 1.0" },
                    new[] { "lnkNewCsUptime_LinkClicked", "uptime 0d" }, new[] { "lnkNewCsReaders_LinkClicked", "status ok ecm" },
                    new[] { "lnkNewCsUser_LinkClicked", "console sessions 1" }, new[] { "lnkNewCsCardInfo_LinkClicked", "provids 00006A services 2" },
                };
                foreach (string[] link in links)
                {
                    // Each link handler is called with the form as sender and null event
                    // arguments.
                    Priv.Call(form, link[0], form, null);
                    Until(() => log.Text.Contains(link[1]), link[0]);
                }
                // The console answers "quit" as an unknown command, so the session goes on.
                Priv.Get<TextBox>(form, "txtNewCsCommand").Text = "quit";
                Priv.Get<Button>(form, "btnNewCsSendCommand").PerformClick();
                Until(() => log.Text.Contains("unknown command: quit"), "typed command");

                string[] names = { "Alpha One", "Alpha Two", "Beta News", "Gamma Movies", "Delta Sport", "Epsilon Kids" };
                string name = null;
                // The console names one of these channels from CCcam.channelinfo. Which one is not
                // fixed, so the first found is used.
                Until(() => (name = Array.Find(names, n => log.Text.Contains(" -> " + n))) != null, "channel name");
                // Offset 4 skips " -> " to the first letter of the name.
                Assert.Equal(Color.Blue.ToArgb(), ColorAt(log, " -> " + name, 4).ToArgb());
                // The [HD] tag is dropped from channel names.
                Assert.DoesNotContain("[HD]", log.Text);
                Assert.Equal(Color.Green.ToArgb(), ColorAt(log, "(OK)").ToArgb());

                Priv.Get<Button>(form, "btnNewCsLogStop").PerformClick();
                Until(() => Priv.Get<Button>(form, "btnNewCsLogStart").Enabled, "stop");

                // The console hanging up ends the logging as Stop does.
                Priv.Get<Button>(form, "btnNewCsClear").PerformClick();
                Priv.Get<Button>(form, "btnNewCsLogStart").PerformClick();
                Until(() => log.Text.Contains("welcome"), "second login");
                // Ends the console process, which closes the connection from its side.
                console.Dispose();
                Until(() => Priv.Get<Button>(form, "btnNewCsLogStart").Enabled, "console gone");
            }
        }

        [Fact]
        public void WrongNewCsPortAndMissingTracePortAreShownInTheLogs()
        {
            using (new WorkFolder())
            using (mainForm form = Open(new Hashtable { { "newCsIp", Ip }, { "newCsPort", (ConsolePort + 1).ToString() }, { "newCsPassword", "secret" } }))
            {
                Priv.Click(form, "btnNewCsLogStart_Click");
                Until(() => Priv.Get<RichTextBox>(form, "txtNewCsLog").Text.Contains("Connection error"), "connection error");
                Until(() => Priv.Get<Button>(form, "btnNewCsLogStart").Enabled, "start enabled again");

                Priv.Click(form, "btnPriraroLogStart_Click");
                // Without ini_traceport in config, Start only writes this line and stays enabled.
                Assert.Contains("No trace port: put traceport=PORT into settings/settings.ini", Priv.Get<RichTextBox>(form, "txtPriraroLog").Text);
                Assert.True(Priv.Get<Button>(form, "btnPriraroLogStart").Enabled);
            }
        }
    }
}
