using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        // The Inbox and Sent lists kept in the settings folder, one message a line:
        // id<TAB>from or to<TAB>date<TAB>subject<TAB>text as MessageEncoder encodes it.
        private string messagesInboxFile = @"settings/inbox.txt";
        private string messagesSentFile = @"settings/sent.txt";
        private string messagesContactsFile = @"settings/contacts.txt";
        private bool messagesLoaded = false;

        /// <summary>
        /// The targets are the contacts kept for the peers (settings/contacts.txt,
        /// address|contact|forum page) and the peers of the last refresh, each once. The kept
        /// Inbox and Sent lists are loaded the first time.
        /// </summary>
        private void MessagesInit()
        {
            ArrayList targets = new ArrayList();
            // Contacts come first in file order. A line without a '|' or with an empty contact is
            // skipped.
            if (File.Exists(messagesContactsFile))
            {
                foreach (string line in File.ReadAllLines(messagesContactsFile))
                {
                    string[] parts = line.Split('|');
                    if (parts.Length < 2) continue;
                    string contact = parts[1].Trim();
                    if (contact != "" && !targets.Contains(contact)) targets.Add(contact);
                }
            }
            ArrayList peers = new ArrayList();
            foreach (DictionaryEntry entry in tableShareOnl)
            {
                if (!(entry.Value is shareOnlStruct)) continue;
                string address = ((shareOnlStruct)entry.Value).address;
                if (address != null && address.Trim() != "" && !peers.Contains(address.Trim())) peers.Add(address.Trim());
            }
            foreach (DictionaryEntry entry in tableShareInfo)
            {
                if (!(entry.Value is shareInfoStruct)) continue;
                string address = ((shareInfoStruct)entry.Value).address;
                if (address != null && address.Trim() != "" && !peers.Contains(address.Trim())) peers.Add(address.Trim());
            }
            // Peers are added after the contacts, sorted, and none that is already a contact is
            // added again.
            peers.Sort();
            foreach (string address in peers)
                if (!targets.Contains(address)) targets.Add(address);

            cmbMessageTo.Items.Clear();
            foreach (string target in targets) cmbMessageTo.Items.Add(target);
            if (cmbMessageTo.Items.Count > 0) cmbMessageTo.SelectedIndex = 0;

            // The files are read only once. Later calls only rebuild the targets, and the lists
            // are saved after every change anyway.
            if (!messagesLoaded)
            {
                LoadMessages(lstMessagesInbox, messagesInboxFile);
                LoadMessages(lstSentMessages, messagesSentFile);
                messagesLoaded = true;
            }
            NewSecurityCode();
        }

        private void NewSecurityCode()
        {
            // Next's upper bound is exclusive, so this gives 1000 to 9999, always four digits.
            lblSecurityText.Text = random.Next(1000, 10000).ToString();
            txtSecurityCode.Text = "";
        }

        private void LoadMessages(ListView list, string file)
        {
            list.Items.Clear();
            if (!File.Exists(file)) return;
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 5) continue;
                AddMessageItem(list, parts[0], parts[1], parts[2], parts[3], parts[4]);
            }
        }

        private void SaveMessages(ListView list, string file)
        {
            StringBuilder text = new StringBuilder();
            foreach (ListViewItem item in list.Items)
            {
                // The field order must stay id, peer, date, subject, text to match what
                // LoadMessages reads back. The row keeps them as Text = peer, SubItems 1 =
                // subject, 2 = date, 3 = id.
                text.Append(item.SubItems[3].Text + "\t" + item.Text + "\t" + item.SubItems[2].Text + "\t"
                    + item.SubItems[1].Text + "\t" + item.Tag.ToString() + "\r\n");
            }
            File.WriteAllText(file, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// One row: peer (From or To), Subject, Date, #id; the encoded text rides in the Tag.
        /// </summary>
        private void AddMessageItem(ListView list, string id, string peer, string date, string subject, string encodedText)
        {
            ListViewItem item = new ListViewItem(peer);
            // A tab in the subject would split the saved line into an extra field and shift the
            // encoded text out of place.
            item.SubItems.Add(subject.Replace('\t', ' '));
            item.SubItems.Add(date);
            item.SubItems.Add(id);
            item.Tag = encodedText;
            list.Items.Add(item);
        }

        /// <summary>
        /// A request to the maker's host; post null makes it a GET. Returns the answer, or null
        /// after telling the error.
        /// </summary>
        private string MessagesRequest(string page, string post)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(host + page);
                // The timeout is in milliseconds: 15000 is 15 seconds.
                request.Timeout = 15000;
                if (post != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(post);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    // ContentLength must be set before GetRequestStream is called, and it counts
                    // the UTF-8 bytes, not the characters.
                    request.ContentLength = data.Length;
                    Stream output = request.GetRequestStream();
                    output.Write(data, 0, data.Length);
                    output.Close();
                }
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string answer = reader.ReadToEnd();
                reader.Close();
                response.Close();
                return answer;
            }
            catch (Exception exp)
            {
                // Every failure ends here, and callers treat null as "already reported" and simply
                // return.
                MessageBox.Show(exp.Message, "PRIRARO Manager: Network Error!");
                return null;
            }
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            // The code is compared as it is typed (trimmed), so only the four digits shown pass,
            // and any miss draws a fresh code.
            if (txtSecurityCode.Text.Trim() != lblSecurityText.Text)
            {
                MessageBox.Show("Wrong security code!", "PRIRARO Manager: Messages");
                NewSecurityCode();
                return;
            }
            string from = config["profileName"].ToString();
            string to = cmbMessageTo.SelectedItem == null ? "" : cmbMessageTo.SelectedItem.ToString();
            if (from == "" || to == "" || txtMessageText.Text.Trim() == "")
            {
                MessageBox.Show("An active profile, a target and a message are needed!", "PRIRARO Manager: Messages");
                return;
            }
            string subject = txtMessageSubject.Text.Replace('\t', ' ');
            string text = MessageEncoder.Encode(txtMessageText.Text);
            string answer = MessagesRequest("messages/send",
                "from=" + Uri.EscapeDataString(from) + "&to=" + Uri.EscapeDataString(to)
                + "&subject=" + Uri.EscapeDataString(subject) + "&text=" + Uri.EscapeDataString(text));
            if (answer == null) return;
            string[] parts = answer.Trim().Split(';');
            // A good answer is "OK;id;…" with at least three fields. Anything else is shown to the
            // user as the host's error.
            if (parts.Length < 3 || parts[0] != "OK")
            {
                MessageBox.Show(answer, "PRIRARO Manager: Messages");
                return;
            }
            // The encoded text is stored, the same form the Inbox keeps, so both lists decode
            // alike when shown.
            AddMessageItem(lstSentMessages, parts[1], to, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), subject, text);
            SaveMessages(lstSentMessages, messagesSentFile);
            txtMessageSubject.Text = "";
            txtMessageText.Text = "";
            NewSecurityCode();
            tabMessages.SelectedTab = tabMessagesSent;
        }

        /// <summary>
        /// The host hands the running profile (known there by its profile name) its new messages,
        /// one a line: id;from;date;subject;text, each field percent-encoded.
        /// </summary>
        private void btnReceiveMessages_Click(object sender, EventArgs e)
        {
            string name = config["profileName"].ToString();
            if (name == "")
            {
                MessageBox.Show("Activate a profile first!", "PRIRARO Manager: Messages");
                return;
            }
            string answer = MessagesRequest("messages/receive?to=" + Uri.EscapeDataString(name), null);
            if (answer == null) return;
            foreach (string line in answer.Split('\n'))
            {
                // The Trim drops the '\r' left by a "\r\n" line ending, which would otherwise
                // stick to the encoded text.
                string[] parts = line.Trim().Split(';');
                if (parts.Length < 5) continue;
                // Fields are unescaped only after the split, so a percent-encoded ';' inside a
                // subject or text stays in its field.
                for (int i = 0; i < parts.Length; i++) parts[i] = Uri.UnescapeDataString(parts[i]);
                AddMessageItem(lstMessagesInbox, parts[0], parts[1], parts[2], parts[3], parts[4]);
            }
            // New messages are appended after the kept ones, and the whole list is rewritten to
            // the file.
            SaveMessages(lstMessagesInbox, messagesInboxFile);
        }

        private void lstMessagesInbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstMessagesInbox.SelectedItems.Count == 0) txtInboxMessageContent.Text = "";
            else txtInboxMessageContent.Text = MessageEncoder.Decode(lstMessagesInbox.SelectedItems[0].Tag.ToString());
        }

        private void lstSentMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstSentMessages.SelectedItems.Count == 0) txtSentMessage.Text = "";
            else txtSentMessage.Text = MessageEncoder.Decode(lstSentMessages.SelectedItems[0].Tag.ToString());
        }

        /// <summary>
        /// Reply and Forward work on the message shown, so they are on only while one is.
        /// </summary>
        private void txtInboxMessageContent_TextChanged(object sender, EventArgs e)
        {
            bool shown = lstMessagesInbox.SelectedItems.Count > 0;
            btnInboxReply.Enabled = shown;
            btnInboxForward.Enabled = shown;
        }

        /// <summary>
        /// Compose with the given target (kept as it is when null), subject and the shown text
        /// quoted line by line.
        /// </summary>
        private void ComposeFromInbox(string to, string prefix)
        {
            if (lstMessagesInbox.SelectedItems.Count == 0) return;
            ListViewItem item = lstMessagesInbox.SelectedItems[0];
            if (to != null)
            {
                // The sender may not be among the targets. It is added so that SelectedItem can
                // take it.
                if (!cmbMessageTo.Items.Contains(to)) cmbMessageTo.Items.Add(to);
                cmbMessageTo.SelectedItem = to;
            }
            string subject = item.SubItems[1].Text;
            // A subject that already starts with the prefix is kept as is, so replying to "Re: Hi"
            // does not give "Re: Re: Hi".
            if (!subject.StartsWith(prefix)) subject = prefix + " " + subject;
            // MaxLength limits only what the user types, not text set from code, so the subject is
            // cut here.
            txtMessageSubject.Text = subject.Length > txtMessageSubject.MaxLength ? subject.Substring(0, txtMessageSubject.MaxLength) : subject;
            StringBuilder text = new StringBuilder("\r\n\r\n" + item.Text + " wrote (" + item.SubItems[2].Text + "):\r\n");
            // "\r\n" is made '\n' first, so splitting leaves no stray '\r' and a lone '\n' still
            // starts a new quoted line.
            foreach (string line in MessageEncoder.Decode(item.Tag.ToString()).Replace("\r\n", "\n").Split('\n'))
                text.Append("> " + line + "\r\n");
            txtMessageText.Text = text.ToString();
            NewSecurityCode();
            tabMessages.SelectedTab = tabMessagesNew;
        }

        private void btnInboxReply_Click(object sender, EventArgs e)
        {
            if (lstMessagesInbox.SelectedItems.Count == 0) return;
            // The row's Text is the sender, so a reply goes back to them.
            ComposeFromInbox(lstMessagesInbox.SelectedItems[0].Text, "Re:");
        }

        private void btnInboxForward_Click(object sender, EventArgs e)
        {
            ComposeFromInbox(null, "Fw:");
        }

        /// <summary>
        /// Removes the checked rows, or the selected ones when none is checked.
        /// </summary>
        private void RemoveMessages(ListView list, string file)
        {
            ArrayList remove = new ArrayList();
            // The rows are gathered first because removing them while going through CheckedItems
            // or SelectedItems would change those collections mid-loop.
            foreach (ListViewItem item in list.CheckedItems) remove.Add(item);
            if (remove.Count == 0)
                foreach (ListViewItem item in list.SelectedItems) remove.Add(item);
            foreach (ListViewItem item in remove) list.Items.Remove(item);
            SaveMessages(list, file);
        }

        private void btnInboxRemove_Click(object sender, EventArgs e)
        {
            RemoveMessages(lstMessagesInbox, messagesInboxFile);
            // This brings the shown text, and so Reply and Forward, in line with what is still
            // selected after the removal.
            lstMessagesInbox_SelectedIndexChanged(sender, e);
        }

        private void btnSentRemove_Click(object sender, EventArgs e)
        {
            RemoveMessages(lstSentMessages, messagesSentFile);
            lstSentMessages_SelectedIndexChanged(sender, e);
        }
    }
}
