using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class DialogsTests
    {
        /// <summary>
        /// Its own address and port, so this host and the other classes' servers can run side by
        /// side.
        /// </summary>
        private const string Host = "http://127.0.0.13:8013/";

        /// <summary>The maker's host stand-in on this class's address, serving a copy of stubs/host_root.</summary>
        private static StandIn StartHost(string root, string manager)
        {
            // Each test works on a fresh copy, so rewriting updates.txt never touches the shared
            // stubs folder.
            StandIn.CopyFolder(Path.Combine(WorkFolder.SourceFolder("stubs"), "host_root"), root);
            string list = File.ReadAllText(Path.Combine(root, "updates.txt"));
            // The copy offers manager 1.73. The given version replaces it, so the same list can be
            // newer than or equal to the running 1.73.
            File.WriteAllText(Path.Combine(root, "updates.txt"), list.Replace("manager=1.73", "manager=" + manager));
            StandIn host = StandIn.Python("host.py", "--bind 127.0.0.13 --port 8013 --root \"" + root + "\"", 0);
            // Up to 100 tries 100 ms apart, about 10 s. The first accepted connection ends the
            // wait, and the using block closes it.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.13", 8013)) return host;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // On timeout the started process is disposed so it does not outlive the test.
            host.Dispose();
            throw new TimeoutException("host stand-in did not start");
        }

        /// <summary>The start-up check's decision, WebUpdater.BackgroundUpdate as mainForm_Shown sets it up.</summary>
        private static string StartCheck(string host)
        {
            // WebUpdater is looked up by name in the program's assembly and built with the host as
            // its one argument.
            object updater = Activator.CreateInstance(typeof(mainForm).Assembly.GetType("valbeNex.WebUpdater"), host);
            // Both checks on and the running version 1.73: the same setup mainForm_Shown uses.
            updater.GetType().GetProperty("ManagerVersion").SetValue(updater, true, null);
            updater.GetType().GetProperty("PriraroVersion").SetValue(updater, true, null);
            updater.GetType().GetProperty("ThisVersion").SetValue(updater, "1.73", null);
            return (string)Priv.Call(updater, "BackgroundUpdate", "updates.txt");
        }

        [Fact]
        public void NewerManagerIsFoundAtStartAndDownloadedIntoDownloads()
        {
            using (WorkFolder work = new WorkFolder())
            using (StartHost(work.File("host"), "1.74"))
            {
                // A non-empty result is what makes the start-up announce updates. An empty one
                // keeps it silent.
                Assert.Equal("Updates found!", StartCheck(Host));
                using (UpdateForm form = new UpdateForm(Host, "updates.txt", "1.73"))
                {
                    Assert.Contains("1.74 is available", Priv.Get<Label>(form, "lblManager").Text);
                    Assert.True(Priv.Get<Button>(form, "btnManager").Enabled);
                    Priv.Click(form, "btnManager_Click");
                    ProgressBar bar = Priv.Get<ProgressBar>(form, "pbDownload");
                    // A full bar means the whole file arrived.
                    Assert.Equal(bar.Maximum, bar.Value);
                    // The download lands byte for byte in the downloads folder under the host's
                    // file name.
                    Assert.Equal(File.ReadAllBytes(work.File("host/valbeNex-update.bin")), File.ReadAllBytes(work.File("downloads/valbeNex-update.bin")));
                    Assert.StartsWith("valbeNex-update.bin (", Priv.Get<Label>(form, "lblFile").Text);
                }
                // Read with a dot under a decimal-comma culture (1.8 > 1.73); a PRIRARO version of
                // three parts counts as not known.
                File.WriteAllText(work.File("host/updates.txt"), File.ReadAllText(work.File("host/updates.txt")).Replace("1.74", "1.8").Replace("priraro=1.20", "priraro=1.2.3"));
                // The culture is restored in finally, so a failing assert cannot leave de-DE on
                // the thread for later tests.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    Assert.Equal("Updates found!", StartCheck(Host));
                    using (UpdateForm form = new UpdateForm(Host, "updates.txt", "1.73"))
                        Assert.Contains("1.8 is available", Priv.Get<Label>(form, "lblManager").Text);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                using (mainForm main = new mainForm())
                using (CompatibleForm boxes = new CompatibleForm(main, Host))
                {
                    // One list entry for each line of compatible.txt.
                    Assert.Equal(File.ReadAllLines(work.File("host/compatible.txt")).Length, Priv.Get<ListBox>(boxes, "lstBoxes").Items.Count);
                }
            }
        }

        [Fact]
        public void SameVersionIsNoUpdateAndTheStartStaysSilent()
        {
            using (WorkFolder work = new WorkFolder())
            using (StartHost(work.File("host"), "1.73"))
            {
                Assert.Equal("", StartCheck(Host));
                using (UpdateForm form = new UpdateForm(Host, "updates.txt", "1.73"))
                {
                    Assert.Contains("no newer version", Priv.Get<Label>(form, "lblManager").Text);
                    Assert.False(Priv.Get<Button>(form, "btnManager").Enabled);
                }
            }
        }

        [Fact]
        public void UnreachableHostShowsTheDownloadErrorAndTheStartStaysSilent()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm main = new mainForm())
            {
                Assert.Equal("", StartCheck(Host));
                using (UpdateForm form = new UpdateForm(Host, "updates.txt", "1.73"))
                    Assert.Equal("File download error!", Priv.Get<Label>(form, "lblManager").Text);
                using (CompatibleForm boxes = new CompatibleForm(main, Host))
                {
                    Assert.Equal("File download error!", Priv.Get<Label>(boxes, "lblInfo").Text);
                    Assert.Empty(Priv.Get<ListBox>(boxes, "lstBoxes").Items);
                }
            }
        }

        [Fact]
        public void SettingsAreSavedBesideTheOtherLinesAndReadAtTheNextStart()
        {
            using (WorkFolder work = new WorkFolder())
            {
                // The window and host lines must survive the save. The ecmpid line must be
                // replaced.
                File.WriteAllText(work.File("settings/settings.ini"), "window=1,2;300x400\r\nhost=" + Host + "\r\necmpid=ecm1/pid1\r\n");
                using (mainForm main = new mainForm())
                using (settings form = new settings(main))
                {
                    Assert.Equal("ecm1/pid1", Priv.Get<ComboBox>(form, "cmbEcmPid").Text);
                    Priv.Get<CheckBox>(form, "chkUpdateManager").Checked = false;
                    Priv.Get<ComboBox>(form, "cmbEcmPid").SelectedItem = "ecm2/pid2";
                    Priv.Click(form, "btnSave_Click");
                    // An unchecked box is stored as "0".
                    Assert.Equal("0", main.Config["ini_update_manager"]);
                    Assert.Equal("ecm2/pid2", main.Config["ini_ecmpid"]);
                }
                string ini = File.ReadAllText(work.File("settings/settings.ini"));
                Assert.Contains("window=1,2;300x400", ini);
                Assert.Contains("host=" + Host, ini);
                // The old value is replaced, not left beside the new one.
                Assert.DoesNotContain("ecm1/pid1", ini);
                // A new mainForm reads the file again. Settings that were not saved keep their
                // defaults: PRIRARO checking on, English.
                using (mainForm again = new mainForm())
                using (settings form = new settings(again))
                {
                    Assert.False(Priv.Get<CheckBox>(form, "chkUpdateManager").Checked);
                    Assert.True(Priv.Get<CheckBox>(form, "chkUpdatePriraro").Checked);
                    Assert.Equal("ecm2/pid2", Priv.Get<ComboBox>(form, "cmbEcmPid").Text);
                    Assert.Equal("English", Priv.Get<ComboBox>(form, "cmbLanguage").Text);
                }
            }
        }
    }
}
