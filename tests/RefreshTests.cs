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
    /// <summary>
    /// Refresh information against the stand-in box (a copy of stubs/box served by pyftpdlib on
    /// 127.0.0.4:21).
    /// </summary>
    public class RefreshTests
    {
        /// <summary>
        /// The FTP server and the profile's ipAddress both take this one value, so the form always
        /// connects to the server the test started.
        /// </summary>
        private const string BoxIp = "127.0.0.4";

        private static StandIn BoxFtp(string root)
        {
            // The user and password match the ftpUser and ftpPassword that ActiveForm writes into
            // the config.
            return StandIn.Ftp(root, "root", "root", BoxIp);
        }

        /// <summary>A form with an active Linux profile "test" on the stand-in box.</summary>
        private static mainForm ActiveForm()
        {
            // The form is shown and pumped before its config is edited, so the values set below
            // are the ones in place when a test refreshes.
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Hashtable config = Priv.Get<Hashtable>(form, "config");
            config["profileName"] = "test";
            config["ipAddress"] = BoxIp;
            config["ftpUser"] = "root";
            config["ftpPassword"] = "root";
            Priv.Set(form, "linuxMode", true);
            // The status page is left open, since the tests read lstStatus first.
            Priv.Click(form, "btnStatus_Click");
            return form;
        }

        /// <summary>
        /// Matches on column 1, the peer address. Returns null when no row matches, so a missing
        /// peer fails at the caller with a NullReferenceException rather than an assertion.
        /// </summary>
        private static ListViewItem Row(ListView list, string address)
        {
            foreach (ListViewItem item in list.Items)
                if (item.SubItems[1].Text == address) return item;
            return null;
        }

        private static Color PeerColor(mainForm form, string name)
        {
            // Unboxing a missing key throws, so every state a test names must be a key of
            // peerColor. Comparing against the form's own table keeps the tests independent of the
            // actual colours.
            return (Color)Priv.Get<Hashtable>(form, "peerColor")[name];
        }

        private static string Text(mainForm form, string label)
        {
            return Priv.Get<Control>(form, label).Text;
        }

        [Fact]
        public void RefreshShowsTheBoxStateAndRecordsStatistics()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                form.RefreshInformation();

                // Total peers is online plus offline: 3 + 1 = 4.
                Assert.Equal(new[] { "4", "3", "1", "12", "5" }, new[] { Text(form, "lblTotalPeers"), Text(form, "lblOnlinePeers"),
                    Text(form, "lblOfflinePeers"), Text(form, "lblCards"), Text(form, "lblProviders") });
                // Each card falls in one level, so the levels add up to the card count: 6 + 3 + 2
                // + 0 + 0 + 1 = 12.
                Assert.Equal(new[] { "6", "3", "2", "0", "0", "1" }, new[] { Text(form, "lblLevel0"), Text(form, "lblLevel1"),
                    Text(form, "lblLevel2"), Text(form, "lblLevel3"), Text(form, "lblLevel4"), Text(form, "lblLevel4plus") });
                // The distances also cover every card once: 2 + 6 + 2 + 1 + 1 = 12.
                Assert.Equal(new[] { "2", "6", "2", "1", "1" }, new[] { Text(form, "lblDistance1"), Text(form, "lblDistance2"),
                    Text(form, "lblDistance3"), Text(form, "lblDistance4"), Text(form, "lblDistance5") });
                // Trim lets the version file end with a line break.
                Assert.Equal("priraro 1.20", File.ReadAllText(work.File("temp/priraro.ver")).Trim());

                ListView status = Priv.Get<ListView>(form, "lstStatus");
                // The offline peer keeps a row too, so there is one row per peer.
                Assert.Equal(4, status.Items.Count);
                Assert.Equal("7", Row(status, "alpha.example.net").SubItems[5].Text);
                Assert.Equal(PeerColor(form, "local"), Row(status, "alpha.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "nolocal"), Row(status, "beta.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "nocard"), Row(status, "gamma.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "offline"), Row(status, "delta.example.net").SubItems[1].BackColor);
                // beta's cards all have level 0: its row is in the no-reshare colour.
                ListViewItem beta = Row(status, "beta.example.net");
                // The no-reshare colours alternate by row parity, so the expected colour depends
                // on beta's index. Column 2 is checked because column 1 keeps the peer colour
                // asserted above.
                int[] pink = Priv.Get<int[][]>(form, "listColorNoReshare")[beta.Index % 2];
                Assert.Equal(Color.FromArgb(pink[0], pink[1], pink[2]), beta.SubItems[2].BackColor);
                Assert.Equal(4, Priv.Get<ListView>(form, "lstPeerTable").Items.Count);

                ListView cards = Priv.Get<ListView>(form, "lstCards");
                // There is one row per provider, matching lblProviders = 5.
                Assert.Equal(5, cards.Items.Count);
                ListViewItem alphaTv = null;
                // The loop keeps the last match and leaves null if the card is missing.
                foreach (ListViewItem item in cards.Items) if (item.SubItems[2].Text == "0100006A") alphaTv = item;
                Assert.Equal(new[] { "Alpha TV", "4" }, new[] { alphaTv.SubItems[1].Text, alphaTv.SubItems[3].Text });
                // The handler is called directly after selecting, so the test does not depend on
                // the list raising the event itself.
                Priv.Click(form, "btnCards_Click");
                alphaTv.Selected = true;
                Priv.Click(form, "lstCards_SelectedIndexChanged");
                // These 4 entries are the count shown in column 3 of the Alpha TV row.
                Assert.Equal(4, Priv.Get<ListView>(form, "lstCardsOfProvider").Items.Count);
                // The homepage is kept in Tag, not in the visible text.
                Assert.Equal("http://alpha-tv.example/", Priv.Get<LinkLabel>(form, "lnkCardHomepage").Tag);

                Priv.Click(form, "btnStatus_Click");
                Row(status, "alpha.example.net").Selected = true;
                Priv.Click(form, "lstStatus_SelectedIndexChanged");
                Assert.True(Priv.Get<GroupBox>(form, "grpUserInfo").Visible);
                // After one refresh alpha was online in 1 of 1 refreshes, which is 100%.
                Assert.Equal("1 (100%)", Text(form, "lblUserInfoShowOnline"));

                string[] peers = File.ReadAllLines(work.File("statistics/peers.txt"));
                Assert.Equal(4, peers.Length);
                // The first two numbers are refreshes seen and times online; delta below has 1;0
                // after being offline once. The last field holds a timestamp while the peer is
                // online.
                Assert.Matches(@"^alpha\.example\.net;\d{4}-\d\d-\d\d \d\d:\d\d:\d\d;1;1;1;\d{4}-", peers[0]);
                // An offline peer ends with an empty last field.
                Assert.Matches(@"^delta\.example\.net;[^;]+;1;0;0;$", peers[2]);
                // One line per online peer: 3.
                Assert.Equal(3, File.ReadAllLines(work.File("statistics/online.txt")).Length);
                // A history line is the time, then total, online, offline, cards and providers,
                // the same figures as the labels.
                Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d;4;3;1;12;5$", File.ReadAllLines(work.File("statistics/history.txt"))[0]);
            }
        }

        [Fact]
        public void ChangedBoxFilesChangeColoursFiguresAndStatistics()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                // This first refresh sets the baseline that the second refresh is compared
                // against.
                form.RefreshInformation();
                // alpha goes offline, beta has locals only on another box, gamma gets a local
                // card; a broken line is skipped.
                File.WriteAllText(work.File("box/tmp/share.onl"),
                    "0;alpha.example.net;192.0.2.11;A1B2;;0;0;0\n1;beta.example.net;192.0.2.12;B2C3;2.1.3;5;0;2\n" +
                    "1;gamma.example.net;192.0.2.13;C3D4;2.1.2;1;1;0\n1;delta.example.net;192.0.2.14;D4E5;2.1.1;0;0;0\nbroken;line\n");
                // The line starting with x repeats gamma's card with a non-numeric first field and
                // is not counted, leaving 2 cards on 2 providers.
                File.WriteAllText(work.File("box/tmp/share.info"),
                    "8;beta.example.net;0D220400;0;1;2;0A0A\n13;gamma.example.net;092F0000;1;1;1;C3D4\nx;gamma.example.net;092F0000;1;1;1;C3D4\n");
                form.RefreshInformation();

                ListView status = Priv.Get<ListView>(form, "lstStatus");
                Assert.Equal(PeerColor(form, "offline"), Row(status, "alpha.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "another"), Row(status, "beta.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "local"), Row(status, "gamma.example.net").SubItems[1].BackColor);
                Assert.Equal(PeerColor(form, "nocard"), Row(status, "delta.example.net").SubItems[1].BackColor);
                Assert.Equal(new[] { "3", "1", "2", "2" }, new[] { Text(form, "lblOnlinePeers"), Text(form, "lblOfflinePeers"),
                    Text(form, "lblCards"), Text(form, "lblProviders") });

                string[] peers = File.ReadAllLines(work.File("statistics/peers.txt"));
                // Alpha has now been seen twice and online once. Its last field is empty because
                // it is offline.
                Assert.Matches(@"^alpha\.example\.net;[^;]+;2;1;1;$", peers[0]);
                // Delta came online, so its online count rises to 1 and the online-since time
                // appears.
                Assert.Matches(@"^delta\.example\.net;[^;]+;2;1;0;\d{4}-", peers[2]);
                // Each refresh adds one history line.
                Assert.Equal(2, File.ReadAllLines(work.File("statistics/history.txt")).Length);
            }
        }

        [Fact]
        public void StatusFilterHidesPeersWhenItIsHiddenAndResetShowsAllAgain()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                form.RefreshInformation();
                ListView status = Priv.Get<ListView>(form, "lstStatus");
                Priv.Click(form, "btnStatusFilter_Click");
                Assert.True(Priv.Get<Panel>(form, "pnlStatusFilter").Visible);
                Priv.Get<CheckBox>(form, "chkStatusGray").Checked = false;
                Priv.Get<TextBox>(form, "txtStatusFilterMinCards").Text = "1";
                // Changed filter values take effect only when the panel is hidden.
                Assert.Equal(4, status.Items.Count);
                Priv.Click(form, "btnHideStatusFilter_Click");
                Assert.Equal(new[] { "alpha.example.net", "beta.example.net" }, new[] { status.Items[0].SubItems[1].Text, status.Items[1].SubItems[1].Text });
                Assert.Equal(2, status.Items.Count);

                Priv.Get<TextBox>(form, "txtStatusFilterMinCards").Text = "0";
                // The IP filter matches part of an address. With the minimum cards back at 0, only
                // gamma's address contains this text.
                Priv.Get<TextBox>(form, "txtStatusIp").Text = "2.13";
                Priv.Click(form, "btnHideStatusFilter_Click");
                Assert.Equal("gamma.example.net", status.Items[0].SubItems[1].Text);
                Assert.Single(status.Items);

                Priv.Click(form, "btnStatusFilterReset_Click");
                // Reset restores the defaults, but the list changes only once the panel is hidden
                // again below.
                Assert.True(Priv.Get<CheckBox>(form, "chkStatusGray").Checked);
                Assert.Equal("", Priv.Get<TextBox>(form, "txtStatusIp").Text);
                Priv.Click(form, "btnHideStatusFilter_Click");
                Assert.Equal(4, status.Items.Count);
            }
        }

        [Fact]
        public void FavoriteStarSticksAfterRefreshAndCanBeCleared()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            using (mainForm form = ActiveForm())
            {
                form.RefreshInformation();
                ListView status = Priv.Get<ListView>(form, "lstStatus");
                Row(status, "beta.example.net").Selected = true;
                Priv.Click(form, "lstStatus_SelectedIndexChanged");
                Priv.Click(form, "picFavStar3_Click");
                // Column 8 shows one star per favourite level.
                Assert.Equal("***", Row(status, "beta.example.net").SubItems[8].Text);
                Assert.Equal(new[] { "beta.example.net;3" }, File.ReadAllLines(work.File("settings/favorites.txt")));

                // A refresh rebuilds the rows. The star must come back from the favourites file
                // and the user info must stay open.
                form.RefreshInformation();
                Assert.Equal("***", Row(status, "beta.example.net").SubItems[8].Text);
                Assert.Equal(3, form.GetFavorite("beta.example.net"));
                Assert.True(Priv.Get<GroupBox>(form, "grpUserInfo").Visible);
                // label39_Click clears the favourite, setting the column to empty and GetFavorite
                // to 0.
                Priv.Click(form, "label39_Click");
                Assert.Equal("", Row(status, "beta.example.net").SubItems[8].Text);
                Assert.Equal(0, form.GetFavorite("beta.example.net"));
            }
        }

        [Fact]
        public void OfflineAlertPeerShowsInOfflinePeersUntilIgnored()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = BoxFtp(StandIn.CopyBox(work.File("box"))))
            {
                // The file is written before the form is made. Only names after Profile=test
                // belong to the active profile: delta and alpha. Alpha is online after the
                // refresh, so delta is the single offline row.
                File.WriteAllText(work.File("settings/alerts.txt"), "Profile=test2\r\nalpha.example.net\r\nProfile=test\r\ndelta.example.net\r\nalpha.example.net\r\nProfile=other\r\nbeta.example.net\r\n");
                using (mainForm form = ActiveForm())
                {
                    form.RefreshInformation();
                    // The window is disposed in finally, so it goes away even when an assertion
                    // fails.
                    OfflinePeers window = Priv.Get<OfflinePeers>(form, "offlinePeers");
                    try
                    {
                        ListView offline = Priv.Get<ListView>(window, "lstOffline");
                        Assert.True(window.Visible);
                        Assert.Single(offline.Items);
                        Assert.Equal(new[] { "D4E5", "delta.example.net", "0", "No" }, new[] { offline.Items[0].SubItems[0].Text,
                            offline.Items[0].SubItems[1].Text, offline.Items[0].SubItems[2].Text, offline.Items[0].SubItems[3].Text });

                        offline.Items[0].Checked = true;
                        Priv.Click(window, "btnAddIgnore_Click");
                        Priv.Click(window, "btnClose_Click");
                        // Ignored peers are stored as id:name.
                        Assert.Equal("D4E5:delta.example.net", File.ReadAllText(work.File("settings/offline_ignore.txt")).Trim());

                        form.RefreshInformation();
                        // The same row now reads Yes, and an ignored peer no longer brings the
                        // window up.
                        Assert.Equal("Yes", offline.Items[0].SubItems[3].Text);
                        Assert.False(window.Visible);
                    }
                    finally
                    {
                        window.Dispose();
                    }
                }
            }
        }
    }
}
