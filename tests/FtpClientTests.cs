using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class FtpClientTests
    {
        /// <summary>
        /// A loopback address of its own, so this FTP server and the other classes' servers never
        /// share one address.
        /// </summary>
        private const string Ip = "127.0.0.12";

        /// <summary>Debian's pyftpdlib on 127.0.0.12:21 serving root as root/root.</summary>
        private static StandIn Ftp(string root)
        {
            return StandIn.Ftp(root, "root", "root", Ip);
        }

        /// <summary>A Linux profile's config keys as activation stores them, pointed at the stand-in.</summary>
        private static mainForm Form()
        {
            mainForm form = new mainForm();
            Hashtable config = Priv.Get<Hashtable>(form, "config");
            config["ipAddress"] = Ip;
            config["ftpUser"] = "root";
            config["ftpPassword"] = "root";
            config["telnetUser"] = "root";
            config["telnetPassword"] = "root";
            config["portTelnet"] = "23";
            Priv.Set(form, "linuxMode", true);
            form.Show();
            // The FTP Client tab on screen, without the first visit's thread (a test calls
            // initFTPclient itself).
            Priv.Set(form, "firstWeb", false);
            Priv.Click(form, "btnWeb_Click");
            // Opens the FTP Client tab itself rather than leaving the panel on its first tab.
            Priv.Get<TabControl>(form, "tabWeb").SelectedTab = Priv.Get<TabPage>(form, "tabWebFtp");
            Priv.Pump();
            return form;
        }

        /// <summary>
        /// Every item is set, so items not named end up deselected. A name not listed selects
        /// nothing.
        /// </summary>
        private static void Select(ListView list, params string[] names)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = names.Contains(item.Text);
        }

        /// <summary>Clicks a copy button and pumps until FTPCopyForm has closed and the tab is on.</summary>
        private static void Copy(mainForm form, string button, Action<Form> onPrompt)
        {
            // The copy runs off the UI thread. Pumping lets its invokes onto the copy window and
            // the main form run.
            Priv.Click(form, button);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < 30)
            {
                Priv.Pump();
                Form copy = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FTPCopyForm);
                // onPrompt can run on several pumps while the panel stays up, so it has to cope
                // with being called again for the same file.
                if (copy != null && Priv.Get<Panel>(copy, "pnlFileExists").Visible) onPrompt(copy);
                // Both conditions are needed. Right after the click, the copy window may not have
                // opened yet, and a missing window alone looks the same.
                if (copy == null && Priv.Get<Panel>(form, "pnlFtpClient").Enabled) return;
                Thread.Sleep(50);
            }
            throw new TimeoutException("the copy did not end");
        }

        /// <summary>A field of the program's fileInfo.</summary>
        private static string F(object info, string field)
        {
            // Fields of fileInfo are read by name.
            return Priv.Get<string>(info, field);
        }

        [Fact]
        public void CreateFileTableReadsTheBoxListing()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string box = StandIn.CopyBox(work.File("box"));
                using (Ftp(box))
                using (mainForm form = Form())
                {
                    // The root listing shows usr as a folder: its attributes begin with "d".
                    Queue root = form.CreateFileTable(form.GetFTPFiles("/"));
                    Assert.Contains(root.Cast<object>(), f => F(f, "name") == "usr" && F(f, "attr").StartsWith("d"));

                    Queue keys = form.CreateFileTable(form.GetFTPFiles("/usr/keys"));
                    object cfg = keys.Cast<object>().Single(f => F(f, "name") == "priraro.cfg");
                    Assert.StartsWith("-", F(cfg, "attr"));
                    // The size field is the file's byte length as text.
                    Assert.Equal(new FileInfo(Path.Combine(box, "usr", "keys", "priraro.cfg")).Length.ToString(), F(cfg, "size"));
                    // The table holds exactly as many entries as the folder has files.
                    Assert.Equal(Directory.GetFiles(Path.Combine(box, "usr", "keys")).Length, keys.Count);

                    // A link keeps its own name; a folder that is not there gives null.
                    object link = form.CreateFileTable(new[] { "lrwxrwxrwx   1 root root 8 Jan 02 10:00 etc -> usr/keys" }).Peek();
                    Assert.Equal("etc", F(link, "name"));
                    // A folder that is not on the server gives null, not an empty listing.
                    Assert.Null(form.GetFTPFiles("/missing/"));
                }
            }
        }

        [Fact]
        public void BrowseIntoABoxFolderAndBack()
        {
            using (WorkFolder work = new WorkFolder())
            using (Ftp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = Form())
            {
                // firstWeb was cleared in Form, so the client is started here on the test's own
                // thread.
                Priv.Call(form, "initFTPclient");
                ListView remote = Priv.Get<ListView>(form, "lstFtpRemote");
                Assert.Equal("/", Priv.Get<Label>(form, "lblFTPclientPath").Text);
                Select(remote, "usr");
                Priv.Click(form, "lstFtpRemote_ItemActivate");
                // The path keeps a trailing slash after entering a folder, and ".." heads the
                // listing.
                Assert.Equal("/usr/", Priv.Get<string>(form, "currentFTPPath"));
                Assert.Equal("..", remote.Items[0].Text);
                Assert.Equal("folder", remote.Items.Cast<ListViewItem>().Single(i => i.Text == "keys").ImageKey);
                Select(remote, "..");
                Priv.Click(form, "lstFtpRemote_ItemActivate");
                Assert.Equal("/", Priv.Get<Label>(form, "lblFTPclientPath").Text);
            }
        }

        [Fact]
        public void UploadAFolderThenDownloadItWithSkipAndOverwrite()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string box = Directory.CreateDirectory(work.File("box")).FullName;
                string up = Directory.CreateDirectory(work.File("local/up/sub")).Parent.FullName;
                File.WriteAllText(Path.Combine(up, "a.txt"), "alpha");
                File.WriteAllText(Path.Combine(up, "b.txt"), "beta");
                // More than one read of 4096 bytes, from a server that gives no size.
                string gamma = "gamma" + new string('g', 5000);
                // 5005 characters, so the transfer takes at least two 4096-byte reads.
                File.WriteAllText(Path.Combine(up, "sub", "c.txt"), gamma);
                // The copy thread writes the copy window's controls on the window's thread.
                Control.CheckForIllegalCrossThreadCalls = true;
                using (Ftp(box))
                using (mainForm form = Form())
                {
                    Priv.Call(form, "initFTPclient");
                    Priv.Call(form, "ListLocal", work.File("local"));
                    Select(Priv.Get<ListView>(form, "lstFtpLocal"), "up");
                    // The box starts empty, so any overwrite prompt during the upload fails the
                    // test.
                    Copy(form, "btnCopy2FTP_Click", copy => { throw new Exception("no file exists on the box yet"); });
                    Assert.Equal("alpha", File.ReadAllText(Path.Combine(box, "up", "a.txt")));
                    Assert.Equal("beta", File.ReadAllText(Path.Combine(box, "up", "b.txt")));
                    Assert.Equal(gamma, File.ReadAllText(Path.Combine(box, "up", "sub", "c.txt")));

                    // a.txt and b.txt already exist locally with other text, so the download must
                    // prompt twice. sub/c.txt does not exist, so it must not prompt.
                    string down = Directory.CreateDirectory(work.File("down/up")).Parent.FullName;
                    File.WriteAllText(Path.Combine(down, "up", "a.txt"), "old a");
                    File.WriteAllText(Path.Combine(down, "up", "b.txt"), "old b");
                    Priv.Call(form, "ListLocal", down);
                    Select(Priv.Get<ListView>(form, "lstFtpRemote"), "up");
                    ArrayList prompts = new ArrayList();
                    Copy(form, "btnCopy2Local_Click", copy =>
                    {
                        string file = Priv.Get<Label>(copy, "lblFilePath").Text;
                        // The same prompt can still be visible on the next pump before the click
                        // takes effect. Each file is answered only once.
                        if (prompts.Contains(file)) return;
                        prompts.Add(file);
                        // Skip keeps "old a". Overwrite replaces "old b" with "beta".
                        Priv.Click(copy, file.EndsWith("a.txt") ? "btnSkip_Click" : "btnOverwrite_Click");
                    });
                    Assert.Equal(2, prompts.Count);
                    Assert.Equal("old a", File.ReadAllText(Path.Combine(down, "up", "a.txt")));
                    Assert.Equal("beta", File.ReadAllText(Path.Combine(down, "up", "b.txt")));
                    Assert.Equal(gamma, File.ReadAllText(Path.Combine(down, "up", "sub", "c.txt")));
                }
                Control.CheckForIllegalCrossThreadCalls = false;
            }
        }

        [Fact]
        public void AttributesPanelReadsTheListingAndTheButtonsSetTheOctal()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string box = Directory.CreateDirectory(work.File("box")).FullName;
                File.WriteAllText(Path.Combine(box, "run.sh"), "echo");
                // The mode is set on disk, so the panel's 640 can only come from the FTP listing.
                Process.Start("chmod", "640 \"" + Path.Combine(box, "run.sh") + "\"").WaitForExit();
                using (Ftp(box))
                using (mainForm form = Form())
                {
                    Priv.Call(form, "initFTPclient");
                    Select(Priv.Get<ListView>(form, "lstFtpRemote"), "run.sh");
                    Priv.Click(form, "attributesToolStripMenuItem_Click");
                    TextBox octal = Priv.Get<TextBox>(form, "txtAttributeValue");
                    Assert.Equal("640", octal.Text);
                    Priv.Click(form, "btnAttribute755_Click");
                    Assert.Equal("755", octal.Text);
                    // Clearing this box takes 4 off the last digit: 755 becomes 751.
                    Priv.Get<CheckBox>(form, "chkAttributeTR").Checked = false;
                    Assert.Equal("751", octal.Text);
                }
            }
        }
    }
}
