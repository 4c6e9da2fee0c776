using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class ConfigFilesTests
    {
        /// <summary>
        /// A loopback address of its own, apart from the other test classes' addresses, so their
        /// FTP servers never share one address.
        /// </summary>
        private const string Ip = "127.0.0.8";

        /// <summary>pyftpdlib on this class's loopback address, serving a copy of stubs/box.</summary>
        private static StandIn BoxFtp(string root)
        {
            return StandIn.Ftp(root, "root", "root", Ip);
        }

        /// <summary>
        /// Sets the config keys the way a Linux profile's activation leaves them, then opens the
        /// Config Files panel. The keys are written after the first pump, so they sit over whatever
        /// start-up put in config.
        /// </summary>
        private static mainForm ActiveForm()
        {
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Hashtable config = Priv.Get<Hashtable>(form, "config");
            config["ipAddress"] = Ip;
            config["ftpUser"] = "root";
            config["ftpPassword"] = "root";
            config["configFolder"] = "/usr/keys";
            foreach (string name in new[] { "priraro.cfg", "cwshare.cfg", "priraro.prio", "ignore.list", "allow.list" })
                config[name] = "/usr/keys/" + name;
            Priv.Set(form, "linuxMode", true);
            // PerformClick raises Click only when the button can be selected, and a button inside
            // a disabled panel cannot.
            Priv.Get<Panel>(form, "panelMainMenu").Enabled = true;
            Priv.Get<Button>(form, "btnConfigFiles").PerformClick();
            Priv.Pump();
            return form;
        }

        [Fact]
        public void TabLoadsItsFileAndUploadThenDownloadRoundTrips()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                RichTextBox cwshare = Priv.Get<RichTextBox>(form, "txtCwshareCfg");
                Assert.Contains("G: { beta.example.net", cwshare.Text);
                // Comment lines and keys are told apart by colour.
                cwshare.Select(0, 1);
                Assert.Equal(Color.Green.ToArgb(), cwshare.SelectionColor.ToArgb());
                // The key line starts one past its newline. If "\nG:" sits at 40, the "G" is at
                // 41.
                int key = cwshare.Text.IndexOf("\nG:") + 1;
                cwshare.Select(key, 1);
                Assert.Equal(Color.Blue.ToArgb(), cwshare.SelectionColor.ToArgb());

                TabControl tabs = Priv.Get<TabControl>(form, "tabConfigFiles");
                // Tab 2 holds priraro.prio, as the path box asserted below shows.
                tabs.SelectedIndex = 2;
                Priv.Pump();
                RichTextBox prio = Priv.Get<RichTextBox>(form, "txtPriraroPrio");
                Assert.Contains("P: { 0100:00006A { 1 }}", prio.Text);
                Assert.Equal("/usr/keys/priraro.prio", Priv.Get<TextBox>(form, "txtConfigFilePath").Text);
                prio.Select(0, 1);
                Assert.Equal(Color.Green.ToArgb(), prio.SelectionColor.ToArgb());

                // Editing and uploading must change the file on the server's disk, not only the
                // text box.
                prio.Text = prio.Text.Replace("{ 1 }}", "{ 7 }}");
                Priv.Click(form, "btnConfigUpload_Click");
                Assert.Contains("P: { 0100:00006A { 7 }}", File.ReadAllText(work.File("box/usr/keys/priraro.prio")));

                // Emptying the box first means only the download can bring the 7 back.
                prio.Text = "";
                Priv.Click(form, "btnConfigDownload_Click");
                Assert.Contains("P: { 0100:00006A { 7 }}", prio.Text);

                // An edit recolours its line: a key line made a comment turns green.
                int line = prio.Text.IndexOf("\nP:") + 1;
                // A zero-length selection is the caret. SelectedText then inserts "# " at the
                // start of the line, so the old "P" moves to line + 2.
                prio.Select(line, 0);
                prio.SelectedText = "# ";
                prio.Select(line + 2, 1);
                Assert.Equal(Color.Green.ToArgb(), prio.SelectionColor.ToArgb());
            }
        }

        [Fact]
        public void CustomTabListsTheFolderOpensAFileAndSearchesOn()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                TabControl tabs = Priv.Get<TabControl>(form, "tabConfigFiles");
                // Tab 5 lists the whole config folder, which holds the five files named in
                // ActiveForm.
                tabs.SelectedIndex = 5;
                Priv.Pump();
                ListView list = Priv.Get<ListView>(form, "lstConfigFiles");
                Assert.Equal(5, list.Items.Count);
                Assert.Equal("icon_list", FindItem(list, "allow.list").ImageKey);

                FindItem(list, "cwshare.cfg").Selected = true;
                Priv.Click(form, "lstConfigFiles_ItemActivate");
                RichTextBox custom = Priv.Get<RichTextBox>(form, "txtCustomFile");
                Assert.Contains("G: { delta.example.net", custom.Text);
                Assert.Equal("/usr/keys/cwshare.cfg", Priv.Get<TextBox>(form, "txtConfigFilePath").Text);

                int first = custom.Text.IndexOf("example.net");
                custom.Select(first, "example.net".Length);
                // Each search click starts after the current selection. It selects the next
                // occurrence and keeps the search word's length.
                Priv.Click(form, "btnSearch_Click");
                int second = custom.Text.IndexOf("example.net", first + 1);
                Assert.Equal(second, custom.SelectionStart);
                Priv.Click(form, "btnSearch_Click");
                Assert.Equal(custom.Text.IndexOf("example.net", second + 1), custom.SelectionStart);
                Assert.Equal("example.net".Length, custom.SelectionLength);
            }
        }

        private static ListViewItem FindItem(ListView list, string name)
        {
            foreach (ListViewItem item in list.Items)
                if (item.Text == name) return item;
            // Fails the test with the missing name instead of returning null.
            throw new Xunit.Sdk.XunitException(name + " not listed");
        }
    }
}
