using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class StatInfoTests
    {
        /// <summary>The program with a Linux profile on the FTP stand-in of 127.0.0.6.</summary>
        private static mainForm Open()
        {
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Hashtable config = Priv.Get<Hashtable>(form, "config");
            config["ipAddress"] = "127.0.0.6";
            config["ftpUser"] = "root";
            config["ftpPassword"] = "root";
            Priv.Set(form, "linuxMode", true);
            return form;
        }

        [Fact]
        public void StatInfoListsEveryPeerOfTheBoxStatisticsAndSortsByAColumn()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = StandIn.Ftp(StandIn.CopyBox(work.File("box")), "root", "root", "127.0.0.6"))
            {
                // The profiles file is written before the form is made. The Other profile points
                // at the same FTP server.
                File.WriteAllText(work.File("settings/profiles.txt"), "name:Other\r\ntype:Linux/Remote (dreambox)\r\nip:127.0.0.6\r\nftpuser:root\r\n"
                    + "ftppass:root\r\nportftp:21\r\nporttel:23\r\npathmbox:/usr/bin/priraro\r\npathconf:/usr/keys/priraro.cfg\r\n[endprofile]\r\n");
                using (mainForm form = Open())
                {
                    Priv.Click(form, "btnStatInfo_Click");
                    ListView list = Priv.Get<ListView>(form, "lstStatInfo");
                    Assert.Equal(4, list.Items.Count);
                    Assert.Equal(new[] { "", "alpha.example.net", "2026-12-01 10:00:00", "120", "3", "1", "98%", "2%", "40" },
                        new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }.Select(i => list.Items[0].SubItems[i].Text));
                    // The list is loaded on the first visit, and this flag records that it has
                    // happened.
                    Assert.False(Priv.Get<bool>(form, "firstAtStatInfo"));

                    Priv.Call(form, "lstStatInfo_OnColumnClick", list, new ColumnClickEventArgs(3));
                    Assert.Equal("delta.example.net", list.Items[0].SubItems[1].Text);
                    Assert.Equal("gamma.example.net", list.Items[3].SubItems[1].Text);

                    // Activating another profile lists its box's statistics at the next visit.
                    File.WriteAllText(work.File("box/tmp/share.stat"), "omega.example.net;2026-12-05 09:00:00;7;0;0;100%;0%;1\n");
                    Priv.Get<ComboBox>(form, "cmbProfiles").Text = "Other";
                    Priv.Click(form, "btnLoadProfileInfo_Click");
                    Priv.Click(form, "btnActivateProfile_Click");
                    Priv.Click(form, "btnStatInfo_Click");
                    Assert.Equal("omega.example.net", ((ListViewItem)Assert.Single(list.Items)).SubItems[1].Text);
                }
            }
        }

        [Fact]
        public void DecodeShowsTheProviderAndTheSystemsOfTheChosenInfoFilesAndKeepsTheChoice()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = StandIn.Ftp(StandIn.CopyBox(work.File("box")), "root", "root", "127.0.0.6"))
            using (mainForm form = Open())
            {
                File.WriteAllText(work.File("box/tmp/ecm1.info"), "caid: 0D22\nprovid: 220400\n");
                File.WriteAllText(work.File("box/tmp/pid1.info"), "caid: 0D22 pid: 0100\ncaid: 1801 pid: 0200\n");

                Priv.Click(form, "btnDecodeReload_Click");
                Assert.Equal("ecm/pid", Priv.Get<ComboBox>(form, "cmbEcmPid").Text);
                // With the default ecm/pid pair chosen, the labels show the box's own ecm and pid
                // files.
                Assert.Equal("05032920", Priv.Get<Label>(form, "lblProviderId").Text);
                Assert.Equal("Theta Vision", Priv.Get<Label>(form, "lblProviderName").Text);
                Assert.Contains("from: alpha.example.net", Priv.Get<Label>(form, "lblEcmInfo").Text);
                Assert.Contains("caid: 0100 pid: 0456", Priv.Get<Label>(form, "lblPidInfo").Text);
                Assert.True(Lit(form, "lblEncV") && Lit(form, "lblEncS"));
                Assert.False(Lit(form, "lblEncN") || Lit(form, "lblEncCW") || Lit(form, "lblEncCO"));

                Priv.Get<ComboBox>(form, "cmbEcmPid").SelectedItem = "ecm1/pid1";
                // Provider id is caid followed by provid: "0D22" + "220400" = "0D220400".
                Assert.Equal("0D220400", Priv.Get<Label>(form, "lblProviderId").Text);
                Assert.Equal("Beta Sat", Priv.Get<Label>(form, "lblProviderName").Text);
                Assert.True(Lit(form, "lblEncCW") && Lit(form, "lblEncN"));
                Assert.False(Lit(form, "lblEncV") || Lit(form, "lblEncS"));
                // The chosen pair is saved in settings.ini.
                Assert.Contains("ecmpid=ecm1/pid1", File.ReadAllText(work.File("settings/settings.ini")));
            }
        }

        private static bool Lit(mainForm form, string label)
        {
            // A label is lit when its back colour differs from the unlit grey. ToArgb is compared
            // because Color equality also compares names.
            return Priv.Get<Label>(form, label).BackColor.ToArgb() != Color.FromArgb(234, 234, 234).ToArgb();
        }

        [Fact]
        public void HistoryGraphicsDrawsOnePointARefreshAndAnEmptyGraphWithoutHistory()
        {
            using (WorkFolder work = new WorkFolder())
            {
                File.WriteAllText(work.File("statistics/history.txt"),
                    "2026-12-01 10:00:00;4;3;1;12;5\r\n2026-12-01 11:00:00;4;2;2;9;4\r\nbroken line\r\n");
                File.WriteAllText(work.File("statistics/empty.txt"), "");
                foreach (string file in new[] { "statistics/history.txt", "statistics/empty.txt" })
                using (HistoryGraphics graph = new HistoryGraphics(file))
                using (Bitmap picture = new Bitmap(graph.Width, graph.Height))
                {
                    // DrawToBitmap forces a paint, so the drawing code runs for both files.
                    graph.DrawToBitmap(picture, new Rectangle(0, 0, graph.Width, graph.Height));
                    Assert.Equal(file.EndsWith("history.txt") ? 2 : 0, Priv.Get<ArrayList>(graph, "times").Count);
                }
            }
        }
    }
}
