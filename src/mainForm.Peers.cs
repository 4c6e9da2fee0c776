using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        // Kept per peer address in the settings folder: "address;comment" (the comment's line
        // breaks written as \n, a backslash as \\) and "address|contact|forum page" (contact: an
        // e-mail or a forum user; the page is empty for an e-mail).
        private string peerCommentsFile = @"settings/comments.txt";
        private string peerContactsFile = @"settings/contacts.txt";

        /// <summary>
        /// The address of the peer selected in lstPeerTable, or "" when none is.
        /// </summary>
        private string SelectedPeerAddress()
        {
            if (lstPeerTable.SelectedItems.Count == 0 || !tableShareOnl.ContainsKey(lstPeerTable.SelectedItems[0].Text)) return "";
            return ((shareOnlStruct)tableShareOnl[lstPeerTable.SelectedItems[0].Text]).address;
        }

        /// <summary>
        /// Fills the details of the selected peer (hidden column 0 of lstPeerTable holds its
        /// tableShareOnl key): general information and statistics, favorite stars, comment, its
        /// G-lines from the profile's cwshare.cfg, its cards and its contacts.
        /// </summary>
        private void lstPeerTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedPeerAddress() == "")
            {
                pnlPeerDetails.Visible = false;
                return;
            }
            shareOnlStruct so = (shareOnlStruct)tableShareOnl[lstPeerTable.SelectedItems[0].Text];

            lblPeerAddress.Text = so.address;
            lblPeerBoxIdValue.Text = so.box_id;
            string[] st = (string[])tableStatisticsPeers[so.address];
            if (st == null) st = new string[] { so.address, "", "0", "0", "0", "" };
            int shows = StatNumber(st[2]);
            int showsOnline = StatNumber(st[3]);
            lblPeerOnline.Text = (shows > 0 ? showsOnline * 100 / shows : 0) + "% (" + shows + " shows)";
            lblPeerLocal.Text = (showsOnline > 0 ? StatNumber(st[4]) * 100 / showsOnline : 0) + "% (" + showsOnline + " online)";
            if (so.online_status != 0)
            {
                lblPeerStatus.Text = st[5] != "" ? "Online since " + st[5] : "Online";
            }
            else
            {
                // Last seen online, or its first show when it never was (as DaysOffline counts).
                string since = tableStatisticsOnline.ContainsKey(so.address) ? tableStatisticsOnline[so.address].ToString() : st[1];
                lblPeerStatus.Text = since != "" ? "Offline since " + since : "Offline";
            }
            DateTime first;
            if (DateTime.TryParseExact(st[1], dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out first))
                lblPeerFirst.Text = st[1] + " (" + Math.Max((DateTime.Now - first).Days, 0) + " days ago)";
            else
                lblPeerFirst.Text = "-";

            ShowPeerFavoriteStars(GetFavorite(so.address));
            txtPeerComment.Text = GetPeerComment(so.address);
            txtPeerLines.Text = String.Join("\r\n", (string[])GetPeerGLines(so.address).ToArray(typeof(string)));

            SortedList cards = new SortedList();
            if (so.card_ids != null && so.card_ids != "")
                foreach (string id in so.card_ids.Split(','))
                    if (tableShareInfo.ContainsKey(id)) cards.Add(Int32.Parse(id), tableShareInfo[id]);
            int reshare = 0;
            lstPeerCards.BeginUpdate();
            lstPeerCards.Items.Clear();
            foreach (shareInfoStruct si in cards.Values)
            {
                string name = tableIdentInfo.ContainsKey(si.prov_id) ? tableIdentInfo[si.prov_id].ToString() : si.prov_id;
                lstPeerCards.Items.Add(new ListViewItem(new string[] { name, si.level.ToString(), si.distance.ToString() }));
                if (si.level > 0) reshare++;
            }
            lstPeerCards.EndUpdate();
            setListColor(lstPeerCards);
            grpPeerCards.Text = "Cards: " + cards.Count + " / Reshare: " + reshare;

            ShowPeerContacts(so.address);
            pnlPeerDetails.Visible = true;
        }

        /// <summary>
        /// The G-lines of cwshare.cfg whose first field is the address (any case). In Linux mode
        /// the file comes from the box through FTPDownload into temp/; in Windows mode it is read
        /// where it is. A file that cannot be had gives no lines.
        /// </summary>
        private ArrayList GetPeerGLines(string address)
        {
            ArrayList result = new ArrayList();
            string cwshare = config.ContainsKey("cwshare.cfg") ? config["cwshare.cfg"].ToString() : "";
            string file = "temp/peers.cwshare.cfg";
            if (cwshare == "") return result;
            if (linuxMode)
            {
                if (!FTPDownload(file, cwshare.TrimStart('/'))) return result;
            }
            else
            {
                if (!File.Exists(cwshare)) return result;
                file = cwshare;
            }
            foreach (string oneLine in File.ReadAllLines(file))
            {
                string line = oneLine.Trim();
                if (!line.StartsWith("G:", StringComparison.OrdinalIgnoreCase)) continue;
                string[] fields = line.Substring(2).Split(new char[] { '{', '}', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length > 0 && String.Compare(fields[0], address, true) == 0) result.Add(line);
            }
            return result;
        }

        private void ShowPeerFavoriteStars(int stars)
        {
            PictureBox[] pics = new PictureBox[] { picPeerFav1, picPeerFav2, picPeerFav3, picPeerFav4, picPeerFav5 };
            for (int i = 0; i < pics.Length; i++)
            {
                string image = config[i < stars ? "fav_little_on" : "fav_little_off"].ToString();
                pics[i].WaitOnLoad = true;
                if (File.Exists(image)) pics[i].ImageLocation = image;
            }
        }

        /// <summary>
        /// Sets the selected peer's favorite (the value the Status panel shows too) and shows it
        /// on both panels.
        /// </summary>
        private void SetPeerFavorite(int stars)
        {
            string address = SelectedPeerAddress();
            if (address == "") return;
            SetFavorite(address, stars);
            stars = GetFavorite(address);
            ShowPeerFavoriteStars(stars);
            foreach (ListViewItem item in lstStatus.Items)
                if (item.SubItems[1].Text == address) item.SubItems[8].Text = FavoriteText(stars);
            if (lstStatus.SelectedItems.Count > 0 && lstStatus.SelectedItems[0].SubItems[1].Text == address)
                ShowFavoriteStars(stars);
        }

        private void picPeerFav_Click(object sender, EventArgs e)
        {
            PictureBox[] pics = new PictureBox[] { picPeerFav1, picPeerFav2, picPeerFav3, picPeerFav4, picPeerFav5 };
            SetPeerFavorite(Array.IndexOf(pics, sender) + 1);
        }

        private void lblPeerFavoriteTitle_Click(object sender, EventArgs e)
        {
            SetPeerFavorite(0);
        }

        #region comments
        private Hashtable LoadPeerComments()
        {
            Hashtable comments = new Hashtable();
            if (!File.Exists(peerCommentsFile)) return comments;
            foreach (string line in File.ReadAllLines(peerCommentsFile))
            {
                int pos = line.IndexOf(';');
                if (pos <= 0) continue;
                comments[line.Substring(0, pos)] = line.Substring(pos + 1);
            }
            return comments;
        }

        private string GetPeerComment(string address)
        {
            Hashtable comments = LoadPeerComments();
            if (!comments.ContainsKey(address)) return "";
            string kept = comments[address].ToString(), text = "";
            for (int i = 0; i < kept.Length; i++)
            {
                if (kept[i] == '\\' && i + 1 < kept.Length)
                {
                    i++;
                    text += kept[i] == 'n' ? "\r\n" : kept[i].ToString();
                }
                else text += kept[i];
            }
            return text;
        }

        /// <summary>
        /// Keeps the comment of the selected peer; an empty comment removes its line.
        /// </summary>
        private void btnSaveComment_Click(object sender, EventArgs e)
        {
            string address = SelectedPeerAddress();
            if (address == "") return;
            Hashtable comments = LoadPeerComments();
            string comment = txtPeerComment.Text.Trim().Replace("\\", "\\\\").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
            if (comment == "") comments.Remove(address);
            else comments[address] = comment;

            ArrayList addresses = new ArrayList(comments.Keys);
            addresses.Sort();
            TextWriter tw = new StreamWriter(peerCommentsFile);
            foreach (string one in addresses) tw.WriteLine(one + ";" + comments[one]);
            tw.Close();
        }
        #endregion

        #region contacts
        /// <summary>
        /// The lines of contacts.txt, each split into address, contact and forum page.
        /// </summary>
        private ArrayList LoadPeerContacts()
        {
            ArrayList contacts = new ArrayList();
            if (!File.Exists(peerContactsFile)) return contacts;
            foreach (string line in File.ReadAllLines(peerContactsFile))
            {
                string[] p = line.Split('|');
                if (p.Length < 2 || p[0].Trim() == "" || p[1].Trim() == "") continue;
                contacts.Add(new string[] { p[0].Trim(), p[1].Trim(), p.Length > 2 ? p[2].Trim() : "" });
            }
            return contacts;
        }

        private void SavePeerContacts(ArrayList contacts)
        {
            TextWriter tw = new StreamWriter(peerContactsFile);
            foreach (string[] c in contacts) tw.WriteLine(c[0] + "|" + c[1] + "|" + c[2]);
            tw.Close();
        }

        private void ShowPeerContacts(string address)
        {
            lstPeerContact.BeginUpdate();
            lstPeerContact.Items.Clear();
            foreach (string[] c in LoadPeerContacts())
                if (c[0] == address) lstPeerContact.Items.Add(new ListViewItem(new string[] { "", c[1], c[2] }));
            lstPeerContact.EndUpdate();
        }

        /// <summary>
        /// Adds the contact in User to the selected peer: an e-mail stands alone, a forum user
        /// needs the forum page. The same contact is kept once.
        /// </summary>
        private void btnPeerAddContact_Click(object sender, EventArgs e)
        {
            string address = SelectedPeerAddress();
            string user = txtPeerUser.Text.Trim().Replace("|", "");
            string page = txtPeerForum.Text.Trim().Replace("|", "");
            if (address == "" || user == "") return;
            if (isEmail(user)) page = "";
            else if (page == "")
            {
                MessageBox.Show("Enter an e-mail, or a forum user and the forum's page.", "PRIRARO Manager: Contact");
                return;
            }

            ArrayList contacts = LoadPeerContacts();
            foreach (string[] c in contacts)
                if (c[0] == address && c[1] == user && c[2] == page) return;
            contacts.Add(new string[] { address, user, page });
            SavePeerContacts(contacts);
            txtPeerUser.Text = "";
            txtPeerForum.Text = "";
            ShowPeerContacts(address);
        }

        private void btnPeerRemoveContact_Click(object sender, EventArgs e)
        {
            string address = SelectedPeerAddress();
            if (address == "" || lstPeerContact.SelectedItems.Count == 0) return;
            string user = lstPeerContact.SelectedItems[0].SubItems[1].Text;
            string page = lstPeerContact.SelectedItems[0].SubItems[2].Text;

            ArrayList contacts = LoadPeerContacts();
            for (int i = contacts.Count - 1; i >= 0; i--)
            {
                string[] c = (string[])contacts[i];
                if (c[0] == address && c[1] == user && c[2] == page) contacts.RemoveAt(i);
            }
            SavePeerContacts(contacts);
            ShowPeerContacts(address);
        }

        /// <summary>
        /// Opens the forum page of the selected contact (an e-mail contact has none).
        /// </summary>
        private void gotoWebpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstPeerContact.SelectedItems.Count == 0) return;
            string page = lstPeerContact.SelectedItems[0].SubItems[2].Text.Trim();
            if (page == "") return;
            if (page.IndexOf("://") < 0) page = "http://" + page;
            try
            {
                OpenPage(page);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "PRIRARO Manager: Error!");
            }
        }
        #endregion
    }
}
