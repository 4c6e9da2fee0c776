using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class MessagesTests
    {
        private const string Address = "127.0.0.10";
        private const int Port = 8810;

        /// <summary>The host stand-in with its messages pages, on this class's loopback address.</summary>
        private static StandIn Host(string root)
        {
            StandIn host = StandIn.Python("host.py", "--bind " + Address + " --port " + Port + " --root \"" + root + "\"", 0);
            // Up to 100 tries 100 ms apart, about 10 s, until the port takes a connection. That
            // connection is closed at once.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient(Address, Port)) return host;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // The process is stopped before the throw so it does not outlive the failed test.
            host.Dispose();
            throw new TimeoutException("host stand-in does not listen");
        }

        private static mainForm Start(WorkFolder work, string profile)
        {
            // Written before the form is made. Any earlier settings.ini is replaced.
            File.WriteAllText(work.File("settings/settings.ini"), "host=http://" + Address + ":" + Port + "/\r\n");
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            // The profile name is set in the config alone, with no profile activated. The
            // receiving form is started the same way.
            Priv.Get<Hashtable>(form, "config")["profileName"] = profile;
            return form;
        }

        private static void Send(mainForm form, string to, string subject, string text)
        {
            Priv.Get<ComboBox>(form, "cmbMessageTo").SelectedItem = to;
            Priv.Get<TextBox>(form, "txtMessageSubject").Text = subject;
            Priv.Get<TextBox>(form, "txtMessageText").Text = text;
            Priv.Get<TextBox>(form, "txtSecurityCode").Text = Priv.Get<Label>(form, "lblSecurityText").Text;
            Priv.Click(form, "btnSendMessage_Click");
        }

        [Fact]
        public void SentMessagesReachTheTargetsProfileWithTheHostsIdsAndDates()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn host = Host(work.File("temp")))
            {
                // Contact lines read peer|user|forum. The user field becomes a recipient ahead of
                // the peers.
                File.WriteAllText(work.File("settings/contacts.txt"), "beta.example.net|bob@example.net|\r\n");
                using (mainForm form = Start(work, "home"))
                {
                    // A peer of the last refresh, as a refresh leaves it.
                    object peer = Activator.CreateInstance(typeof(mainForm).Assembly.GetType("valbeNex.shareOnlStruct"));
                    peer.GetType().GetField("address").SetValue(peer, "alpha.example.net");
                    Priv.Get<SortedList>(form, "tableShareOnl").Add("alpha.example.net", peer);
                    Priv.Click(form, "btnMessages_Click");
                    ComboBox to = Priv.Get<ComboBox>(form, "cmbMessageTo");
                    Assert.Equal(new object[] { "bob@example.net", "alpha.example.net" }, new ArrayList(to.Items).ToArray());

                    // Kept to check that a send draws a new code.
                    string code = Priv.Get<Label>(form, "lblSecurityText").Text;
                    // A line break and non-ASCII letters, which must read back unchanged from the
                    // receiver's inbox.
                    Send(form, "alpha.example.net", "Hello", "first line\r\nsecond: äö");
                    Send(form, "alpha.example.net", "Again", "more");
                    ListView sent = Priv.Get<ListView>(form, "lstSentMessages");
                    Assert.Equal(2, sent.Items.Count);
                    Assert.Equal("alpha.example.net", sent.Items[1].Text);
                    Assert.Equal("Again", sent.Items[1].SubItems[1].Text);
                    // Column 3 holds the number the host gave: 2 for the second message.
                    Assert.Equal("2", sent.Items[1].SubItems[3].Text);
                    Assert.NotEqual(code, Priv.Get<Label>(form, "lblSecurityText").Text);
                    Assert.DoesNotContain("first line", File.ReadAllText(work.File("settings/sent.txt")));
                }
                using (mainForm form = Start(work, "alpha.example.net"))
                {
                    Priv.Click(form, "btnMessages_Click");
                    // Both forms share the work folder, so the sent list is read back from it.
                    Assert.Equal(2, Priv.Get<ListView>(form, "lstSentMessages").Items.Count);
                    ListView inbox = Priv.Get<ListView>(form, "lstMessagesInbox");
                    Priv.Click(form, "btnReceiveMessages_Click");
                    // Fetched twice. The second fetch must not add the same messages again.
                    Priv.Click(form, "btnReceiveMessages_Click");
                    Assert.Equal(2, inbox.Items.Count);
                    Assert.Equal("home", inbox.Items[0].Text);
                    Assert.Equal("1", inbox.Items[0].SubItems[3].Text);
                    Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", inbox.Items[0].SubItems[2].Text);
                    inbox.Items[0].Selected = true;
                    Priv.Pump();
                    Assert.Equal("first line\r\nsecond: äö", Priv.Get<TextBox>(form, "txtInboxMessageContent").Text);
                    Assert.True(Priv.Get<Button>(form, "btnInboxReply").Enabled);
                }
            }
        }

        [Fact]
        public void ReplyQuotesTheMessageAndRemovedRowsStayRemovedAfterARestart()
        {
            using (WorkFolder work = new WorkFolder())
            {
                // inbox.txt rows hold id, sender, date, subject and encoded body, separated by
                // tabs. The encoding keeps the body's line break inside its row.
                File.WriteAllText(work.File("settings/inbox.txt"), "7\thome\t2024-01-02 03:04:05\tHello\t" + MessageEncoder.Encode("a\r\nb") + "\r\n"
                    + "8\thome\t2024-01-02 03:05:05\tRe: Two\t" + MessageEncoder.Encode("c") + "\r\n");
                using (mainForm form = Start(work, "alpha.example.net"))
                {
                    Priv.Click(form, "btnMessages_Click");
                    ListView inbox = Priv.Get<ListView>(form, "lstMessagesInbox");
                    inbox.Items[1].Selected = true;
                    Priv.Pump();
                    Priv.Click(form, "btnInboxReply_Click");
                    Assert.Equal("home", Priv.Get<ComboBox>(form, "cmbMessageTo").SelectedItem);
                    // A reply to a "Re: " subject gets no second prefix.
                    Assert.Equal("Re: Two", Priv.Get<TextBox>(form, "txtMessageSubject").Text);
                    inbox.Items[0].Selected = true;
                    Priv.Pump();
                    Priv.Click(form, "btnInboxForward_Click");
                    Assert.Equal("Fw: Hello", Priv.Get<TextBox>(form, "txtMessageSubject").Text);
                    Assert.EndsWith("> a\r\n> b\r\n", Priv.Get<TextBox>(form, "txtMessageText").Text);
                    // Rows are removed by their check box, not by the selection.
                    inbox.Items[1].Checked = true;
                    Priv.Click(form, "btnInboxRemove_Click");
                }
                using (mainForm form = Start(work, "alpha.example.net"))
                {
                    Priv.Click(form, "btnMessages_Click");
                    ListView inbox = Priv.Get<ListView>(form, "lstMessagesInbox");
                    Assert.Single(inbox.Items);
                    Assert.Equal("7", inbox.Items[0].SubItems[3].Text);
                }
            }
        }
    }
}
