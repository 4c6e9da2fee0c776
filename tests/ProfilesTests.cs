using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class ProfilesTests
    {
        private const string Ip = "127.0.0.3";
        private const int TelnetPort = 2323;

        /// <summary>
        /// Builds one profile block of key:value lines closed by [endprofile]. A caller replaces
        /// "default:Y" to add a non-default profile.
        /// </summary>
        private static string LinuxProfile(string name, string telnetPassword)
        {
            return "name:" + name + "\r\ntype:Linux/Remote (dreambox)\r\nip:" + Ip + "\r\nftpuser:root\r\nftppass:root\r\n"
                + "teluser:root\r\ntelpass:" + telnetPassword + "\r\nportftp:21\r\nporttel:" + TelnetPort + "\r\n"
                + "pathmbox:/usr/bin/priraro\r\npathconf:/usr/keys/priraro.cfg\r\nnewcsip:" + Ip + "\r\nnewcsport:1001\r\n"
                + "newcspass:pass\r\ndistelnet:N\r\ndefault:Y\r\n[endprofile]\r\n";
        }

        /// <summary>A stand-in on this helper's loopback address; its output lines are kept.</summary>
        private class Peer : IDisposable
        {
            private readonly Process process;
            private readonly List<string> lines = new List<string>();

            public Peer(string fileName, string arguments, int port)
            {
                ProcessStartInfo info = new ProcessStartInfo(fileName, arguments);
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                process = Process.Start(info);
                // Output arrives on another thread while Said reads on the test thread, hence the
                // lock. Null Data marks the end of the stream.
                process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
                process.ErrorDataReceived += delegate { };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // Connects until the port answers. After 101 failed tries about 100 ms apart,
                // roughly 10 s, the last SocketException goes up.
                for (int i = 0; ; i++)
                {
                    try
                    {
                        using (new TcpClient(Ip, port)) { }
                        // A stand-in that found its port taken has ended: the answer was another's.
                        Thread.Sleep(300);
                        if (process.HasExited) throw new InvalidOperationException("port " + port + " of " + Ip + " is taken");
                        return;
                    }
                    catch (SocketException)
                    {
                        if (i == 100) throw;
                        Thread.Sleep(100);
                    }
                }
            }

            public static Peer Ftp(string root)
            {
                // pyftpdlib with write access (-w) and root/root as user and password, serving the
                // copied box.
                return new Peer("/usr/bin/python3", "-m pyftpdlib -i " + Ip + " -p 21 -w -u root -P root -d \"" + root + "\"", 21);
            }

            public static Peer Telnet(string root)
            {
                return new Peer(StandIn.Python3, "\"" + Path.Combine(WorkFolder.SourceFolder("stubs"), "telnet_box.py") + "\" --ip " + Ip
                    + " --port " + TelnetPort + " --root \"" + root + "\" --user root --password root", TelnetPort);
            }

            /// <summary>Waits up to 5 s for an output line that starts with text.</summary>
            public bool Said(string text)
            {
                for (int i = 0; i < 50; i++)
                {
                    lock (lines)
                        if (lines.Exists(l => l.StartsWith(text))) return true;
                    Thread.Sleep(100);
                }
                return false;
            }

            public void Dispose()
            {
                if (!process.HasExited) process.Kill();
                process.WaitForExit(5000);
            }
        }

        [Fact]
        public void DefaultLinuxProfileIsActivatedAtStartAndPriraroStartsAndStopsByTelnet()
        {
            using (WorkFolder work = new WorkFolder())
            using (Peer ftp = Peer.Ftp(StandIn.CopyBox(work.File("box"))))
            using (Peer telnet = Peer.Telnet(work.File("box")))
            {
                // Two profiles with only the first marked default, so the title and the checked
                // menu entry must name "Box".
                File.WriteAllText(work.File("settings/profiles.txt"), LinuxProfile("Box", "root") + LinuxProfile("Other", "root").Replace("default:Y", "default:N"));
                using (mainForm form = new mainForm())
                {
                    form.Show();
                    // Status is shown once activation is done. It is waited for up to 5 s while
                    // pumping.
                    for (int i = 0; i < 50 && !Priv.Get<Panel>(form, "pnlStatus").Visible; i++)
                    {
                        Priv.Pump();
                        Thread.Sleep(100);
                    }
                    Assert.Equal("PRIRARO Manager v1.73 - Box", form.Text);
                    ToolStripMenuItem profilesMenu = Priv.Get<ToolStripMenuItem>(form, "mnuProfiles");
                    Assert.True(((ToolStripMenuItem)profilesMenu.DropDownItems[0]).Checked);
                    Assert.False(((ToolStripMenuItem)profilesMenu.DropDownItems[1]).Checked);
                    Assert.True(Priv.Get<ToolStripMenuItem>(form, "actionsToolStripMenuItem").Enabled);
                    Assert.True(Priv.Get<Panel>(form, "panelMainMenu").Enabled);
                    Assert.True(Priv.Get<Panel>(form, "pnlStatus").Visible);
                    Hashtable config = form.Config;
                    // The folder comes from pathconf: /usr/keys/priraro.cfg gives /usr/keys, and
                    // cwshare.cfg and add.data are placed in it.
                    Assert.Equal("/usr/keys", config["configFolder"]);
                    Assert.Equal("/usr/keys/cwshare.cfg", config["cwshare.cfg"]);
                    Assert.Equal("/usr/keys/add.data", config["add.data"]);

                    Priv.Call(form, "StartPriraro");
                    Assert.True(telnet.Said("started pid 101: /usr/bin/priraro -C /usr/keys/priraro.cfg"));
                    Priv.Call(form, "RestartPriraro");
                    Assert.True(telnet.Said("stopped pid 101:"));
                    Assert.True(telnet.Said("started pid 102:"));
                    Priv.Call(form, "StopPriraro");
                    Assert.True(telnet.Said("stopped pid 102:"));
                }
            }
        }

        [Fact]
        public void TelnetLoginToABoxThatHangsUpOrToANameShowsTheTelnetError()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm form = new mainForm())
            {
                form.Show();
                Priv.Set(form, "linuxMode", true);
                // The box asks for the login, reads the user and hangs up.
                TcpListener box = new TcpListener(System.Net.IPAddress.Parse(Ip), TelnetPort + 1);
                box.Start();
                // Only one connection is accepted. box.example lies under the reserved .example
                // name and does not resolve, so only the login by address reaches here.
                box.BeginAcceptSocket(delegate (IAsyncResult result)
                {
                    using (Socket socket = box.EndAcceptSocket(result))
                    {
                        socket.Send(System.Text.Encoding.ASCII.GetBytes("box login: "));
                        // Reads once, and leaving the using block then closes the socket, which is
                        // the hang-up.
                        socket.Receive(new byte[100]);
                    }
                }, null);
                try
                {
                    foreach (string host in new[] { Ip, "box.example" })
                    {
                        Priv.Set(form, "telnetObj", Activator.CreateInstance(typeof(mainForm).Assembly.GetType("valbeNex.Telnet"), host, "root", "root", TelnetPort + 1));
                        Assert.Contains("Telnet connection error!", CloseNextMessageBox(() => Priv.Call(form, "StartPriraro")));
                    }
                }
                finally
                {
                    box.Stop();
                }
            }
        }

        [Fact]
        public void ActivatingWithoutIpAddressListsItAndKeepsTheRunningProfile()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm form = new mainForm())
            {
                form.Show();
                Priv.Pump();
                Priv.Get<ComboBox>(form, "cmbType").SelectedIndex = 0;
                Priv.Get<TextBox>(form, "txtProfileName").Text = "Box";
                Priv.Get<TextBox>(form, "txtFtpUser").Text = "root";
                // Only the IP address is missing because the type, name and FTP user are filled,
                // so FTP User must not be listed.
                string message = CloseNextMessageBox(() => Priv.Get<Button>(form, "btnActivateProfile").PerformClick());
                Assert.Contains("- Enter IP Address", message);
                Assert.DoesNotContain("FTP User", message);
                Assert.Equal("PRIRARO Manager v1.73", form.Text);
                Assert.Equal("", form.Config["profileName"]);
                Assert.False(form.Config.ContainsKey("cwshare.cfg"));
                Assert.False(Priv.Get<ToolStripMenuItem>(form, "actionsToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void WindowsProfileAutostartsServersThatStatusSeesAndStopsThem()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string folder = Path.Combine(StandIn.CopyBox(work.File("box")), "usr", "keys");
                string priraro = Path.Combine(folder, "priraro.exe"), newcs = Path.Combine(folder, "newcs.exe");
                Process gcc = Process.Start("gcc", "-o \"" + priraro + "\" \"" + Path.Combine(WorkFolder.SourceFolder("stubs"), "winserver.c") + "\"");
                Assert.True(gcc.WaitForExit(30000) && gcc.ExitCode == 0);
                File.Copy(priraro, newcs);
                // The refresh at activation reads the share state beside the PRIRARO exe.
                foreach (string file in Directory.GetFiles(work.File("box/tmp")))
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                // A unique name keeps another run's stand-ins apart from this one's.
                string unique = "p" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // The old path is read as the first argument before the assignment takes the new
                // one.
                File.Move(priraro, priraro = Path.Combine(folder, unique + ".exe"));
                File.Move(newcs, newcs = Path.Combine(folder, "n" + unique + ".exe"));
                // mboxstart:Y and newcsstart:Y have both servers started at activation. The
                // process names are the exe names without .exe.
                File.WriteAllText(work.File("settings/profiles.txt"), "name:Local\r\ntype:Windows/Local (skystar)\r\nmboxexe:" + priraro
                    + "\r\nmboxcfg:" + Path.Combine(folder, "priraro.cfg") + "\r\nmboxstart:Y\r\nnewcsexe:" + newcs
                    + "\r\nnewcsport:1001\r\nnewcspass:pass\r\nnewcsstart:Y\r\nleavembox:N\r\nleavenewcs:N\r\ndefault:Y\r\n[endprofile]\r\n");
                try
                {
                    using (mainForm form = new mainForm())
                    {
                        form.Show();
                        Priv.Pump();
                        Assert.Equal(Path.Combine(folder, "cwshare.cfg"), form.Config["cwshare.cfg"]);
                        Assert.True(Running(form, unique, true));
                        Assert.True(Running(form, "n" + unique, true));
                        // The items ending in 1 act on NewCS, so only the n-prefixed process is
                        // checked.
                        Priv.Get<ToolStripMenuItem>(form, "stopToolStripMenuItem1").PerformClick();
                        Assert.True(Running(form, "n" + unique, false));
                        Priv.Get<ToolStripMenuItem>(form, "restartToolStripMenuItem1").PerformClick();
                        Assert.True(Running(form, "n" + unique, true));
                        Priv.Call(form, "StopPriraro");
                        Assert.True(Running(form, unique, false));
                        Assert.Contains(unique + " started", File.ReadAllText(Path.Combine(folder, unique + ".log")));
                    }
                }
                finally
                {
                    foreach (string name in new[] { unique, "n" + unique })
                        foreach (Process p in Process.GetProcessesByName(name)) p.Kill();
                }
            }
        }

        /// <summary>Asks the program's isRunning until it gives the expected answer (5 s at most).</summary>
        private static bool Running(mainForm form, string name, bool expected)
        {
            for (int i = 0; i < 50; i++)
            {
                if ((bool)Priv.Call(form, "isRunning", name) == expected) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// Runs action, which is expected to show one message box, closes that box from a timer of
        /// the same thread and gives back its text and caption.
        /// </summary>
        private static string CloseNextMessageBox(Action action)
        {
            // Stays null until the closer has closed a box and taken its text.
            string text = null;
            // The box runs its own modal loop on this thread; another thread finds it and has it
            // closed on its own thread.
            Thread closer = new Thread(delegate ()
            {
                // About 100 looks 100 ms apart, 10 s in all. The Join below waits 11 s, a little
                // longer.
                for (int i = 0; i < 100 && text == null; i++)
                {
                    Thread.Sleep(100);
                    Form box = null;
                    try
                    {
                        // OpenForms can change while it is copied. The InvalidOperationException
                        // this gives is caught and the look retried.
                        foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                            if (open.GetType().Name == "MessageBoxForm") box = open;
                    }
                    catch (InvalidOperationException)
                    {
                        continue;
                    }
                    if (box == null) continue;
                    // Invoke runs on the box's thread, which is inside the box's modal loop within
                    // action.
                    box.Invoke(new MethodInvoker(delegate
                    {
                        string found = box.Text;
                        // Takes the caption, then every private string field on its own line, so
                        // callers check with Contains.
                        foreach (System.Reflection.FieldInfo f in box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                            if (f.FieldType == typeof(string)) found += "\n" + f.GetValue(box);
                        box.Close();
                        text = found;
                    }));
                }
            });
            // A background thread does not keep the test run alive if it is still looking.
            closer.IsBackground = true;
            closer.Start();
            action();
            closer.Join(11000);
            // Null when no box was found and closed within the wait.
            Assert.NotNull(text);
            return text;
        }
    }
}
