using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    /// <summary>
    /// The Peers panel after the refresh that activating the default profile does, against the
    /// stand-in box (a copy of stubs/box served by pyftpdlib on 127.0.0.5:21).
    /// </summary>
    public class PeersTests
    {
        private const string BoxIp = "127.0.0.5";

        private static mainForm StartedForm(WorkFolder work)
        {
            // default:Y has this profile activated at start, and the refresh runs with it.
            File.WriteAllText(work.File("settings/profiles.txt"), "name:Box\r\ntype:Linux/Remote (dreambox)\r\nip:" + BoxIp
                + "\r\nftpuser:root\r\nftppass:root\r\nteluser:root\r\ntelpass:root\r\nportftp:21\r\nporttel:2323\r\n"
                + "pathmbox:/usr/bin/priraro\r\npathconf:/usr/keys/priraro.cfg\r\nnewcsip:" + BoxIp + "\r\nnewcsport:1001\r\n"
                + "newcspass:pass\r\ndistelnet:Y\r\ndefault:Y\r\n[endprofile]\r\n");
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Priv.Click(form, "btnUsers_Click");
            return form;
        }

        /// <summary>
        /// Every other row is deselected, so the handler sees exactly one peer.
        /// </summary>
        private static void Select(mainForm form, string address)
        {
            // Column 1 holds the peer's address.
            foreach (ListViewItem item in Priv.Get<ListView>(form, "lstPeerTable").Items)
                item.Selected = item.SubItems[1].Text == address;
            Priv.Click(form, "lstPeerTable_SelectedIndexChanged");
        }

        private static string Text(mainForm form, string control)
        {
            return Priv.Get<Control>(form, control).Text;
        }

        [Fact]
        public void SelectedPeerShowsItsOwnDetailsCardsAndGLines()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = StandIn.Ftp(StandIn.CopyBox(work.File("box")), "root", "root", BoxIp))
            using (mainForm form = StartedForm(work))
            {
                Select(form, "alpha.example.net");
                Assert.True(Priv.Get<Panel>(form, "pnlPeerDetails").Visible);
                Assert.Equal("A1B2", Text(form, "lblPeerBoxIdValue"));
                Assert.StartsWith("Online since ", Text(form, "lblPeerStatus"));
                Assert.Equal("100% (1 shows)", Text(form, "lblPeerOnline"));
                Assert.Equal("100% (1 online)", Text(form, "lblPeerLocal"));
                Assert.EndsWith("(0 days ago)", Text(form, "lblPeerFirst"));
                Assert.Equal("G: { alpha.example.net { 12001 { 12001 { alphapass { 1 }}}}}", Text(form, "txtPeerLines"));
                // Level 0 does not reshare: one of alpha's seven cards.
                Assert.Equal("Cards: 7 / Reshare: 6", Text(form, "grpPeerCards"));
                ListView cards = Priv.Get<ListView>(form, "lstPeerCards");
                Assert.Equal(new[] { "Alpha TV", "1", "1" }, new[] { cards.Items[0].SubItems[0].Text, cards.Items[0].SubItems[1].Text, cards.Items[0].SubItems[2].Text });

                // Delta has no cards, so the list must be emptied of alpha's rows.
                Select(form, "delta.example.net");
                Assert.Equal("D4E5", Text(form, "lblPeerBoxIdValue"));
                Assert.StartsWith("Offline since ", Text(form, "lblPeerStatus"));
                Assert.Equal("0% (0 online)", Text(form, "lblPeerLocal"));
                Assert.Equal("G: { delta.example.net { 12004 { 12004 { deltapass { 1 }}}}}", Text(form, "txtPeerLines"));
                Assert.Equal("Cards: 0 / Reshare: 0", Text(form, "grpPeerCards"));
                Assert.Empty(cards.Items);
            }
        }

        [Fact]
        public void CommentFavoriteAndContactsSurviveARestart()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = StandIn.Ftp(StandIn.CopyBox(work.File("box")), "root", "root", BoxIp))
            {
                using (mainForm form = StartedForm(work))
                {
                    Select(form, "beta.example.net");
                    // A semicolon, a backslash and a line break, all of which must come back
                    // unchanged after the restart.
                    Priv.Get<TextBox>(form, "txtPeerComment").Text = "fast; C:\\keys\r\nsecond line";
                    Priv.Click(form, "btnSaveComment_Click");
                    // The sender picks the rating: picPeerFav3 gives 3.
                    Priv.Call(form, "picPeerFav_Click", Priv.Get<PictureBox>(form, "picPeerFav3"), EventArgs.Empty);
                    // The third contact is removed below, so only the first two reach
                    // contacts.txt.
                    foreach (string[] contact in new[] { new[] { "bob@example.net", "" }, new[] { "bob", "forum.example/u/bob" }, new[] { "x@example.org", "" } })
                    {
                        Priv.Get<TextBox>(form, "txtPeerUser").Text = contact[0];
                        Priv.Get<TextBox>(form, "txtPeerForum").Text = contact[1];
                        Priv.Click(form, "btnPeerAddContact_Click");
                    }
                    ListView contacts = Priv.Get<ListView>(form, "lstPeerContact");
                    contacts.Items[2].Selected = true;
                    Priv.Click(form, "btnPeerRemoveContact_Click");
                    // Changing peers clears the contact list and the comment box of the previous
                    // one.
                    Select(form, "alpha.example.net");
                    Assert.Empty(contacts.Items);
                    Assert.Equal("", Text(form, "txtPeerComment"));
                }
                // One line per contact as peer|user|forum. An empty forum leaves the trailing bar.
                Assert.Equal(new[] { "beta.example.net|bob@example.net|", "beta.example.net|bob|forum.example/u/bob" },
                    File.ReadAllLines(work.File("settings/contacts.txt")));

                using (mainForm form = StartedForm(work))
                {
                    Select(form, "beta.example.net");
                    Assert.Equal("fast; C:\\keys\r\nsecond line", Text(form, "txtPeerComment"));
                    Assert.Equal(3, form.GetFavorite("beta.example.net"));
                    foreach (ListViewItem item in Priv.Get<ListView>(form, "lstStatus").Items)
                        if (item.SubItems[1].Text == "beta.example.net") Assert.Equal("***", item.SubItems[8].Text);
                    ListView contacts = Priv.Get<ListView>(form, "lstPeerContact");
                    Assert.Equal(2, contacts.Items.Count);
                    Assert.Equal("forum.example/u/bob", contacts.Items[1].SubItems[2].Text);

                    // Clicking the title clears the rating to 0.
                    Priv.Click(form, "lblPeerFavoriteTitle_Click");
                    Assert.Equal(0, form.GetFavorite("beta.example.net"));
                }
            }
        }

        [Fact]
        public void PeersGroupIsSavedUnderAHashOfThePassword()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn ftp = StandIn.Ftp(StandIn.CopyBox(work.File("box")), "root", "root", BoxIp))
            using (mainForm form = StartedForm(work))
            {
                SortedList peers = Priv.Get<SortedList>(form, "tableShareOnl");
                string file = work.File("settings/groups.txt");
                // The file starts with the bare [groups] header.
                File.WriteAllText(file, "[groups]\r\n");
                string boxId;
                using (Groups groups = new Groups(form, true, file, "box.example", "s3cret", peers))
                {
                    groups.Show();
                    Priv.Get<TextBox>(groups, "txtGroupName").Text = "family";
                    Priv.Click(groups, "btnAddGroup_Click");
                    ListViewItem peer = Priv.Get<ListView>(groups, "lstPeerTable").Items[0];
                    // The peer's id in column 1 is the key the saved group is read back under.
                    boxId = peer.SubItems[1].Text;
                    peer.Selected = true;
                    Priv.Get<ComboBox>(groups, "cmbGroups").SelectedIndex = 0;
                    Priv.Click(groups, "btnSave_Click");
                }
                // The password must not appear in the file as plain text.
                Assert.DoesNotContain("s3cret", File.ReadAllText(file));
                Assert.Equal("family", new Groups(form, false, file, "box.example", "s3cret", peers).GetPeersGroup()[boxId]);
                // With another password the saved group is not found, which gives an empty result
                // rather than an exception.
                Assert.Empty(new Groups(form, false, file, "box.example", "other", peers).GetPeersGroup());
            }
        }
    }
}
