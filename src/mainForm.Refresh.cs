using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        // The box's share state: /tmp/share.info (one card a line), /tmp/share.onl (one peer a
        // line) and /tmp/priraro.ver; in Windows mode the same files beside the PRIRARO exe.
        private string[] shareFiles = new string[] { "share.info", "share.onl", "priraro.ver" };
        private string favoritesFile = @"settings/favorites.txt";
        private string offlineIgnoreFile = @"settings/offline_ignore.txt";
        private string dateFormat = "yyyy-MM-dd HH:mm:ss";
        private OfflinePeers offlinePeers = null;
        private string peerGroups = "";
        private Hashtable peersGroup = new Hashtable();

        /// <summary>
        /// Fetches the box's share state into temp/, parses it into tableShareInfo, tableShareOnl
        /// and tableCards, records the refresh in statistics/ and fills the Status, Cards and Peers
        /// panels. When a file cannot be fetched, the fetch has shown its error and the tables and
        /// lists keep the previous refresh.
        /// </summary>
        public void RefreshInformation()
        {
            // Autorefresh calls this from its own thread; the controls belong to the form's thread.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(RefreshInformation));
                return;
            }
            if (config["profileName"].ToString() == "") return;

            barRefresh.Minimum = 0;
            barRefresh.Maximum = shareFiles.Length + 3;
            barRefresh.Value = 0;
            barRefresh.Visible = true;
            barRefresh.Refresh();

            bool fetched = true;
            foreach (string name in shareFiles)
            {
                if (!GetShareFile(name))
                {
                    fetched = false;
                    break;
                }
                barRefresh.Value++;
                barRefresh.Refresh();
            }
            if (fetched)
            {
                ParseShareInfo("temp/share.info");
                ParseShareOnl("temp/share.onl");
                CountShareInfo();
                barRefresh.Value++;
                UpdateStatistics();
                barRefresh.Value++;
                ShowGeneral();
                ShowStatusList();
                ShowCardsList();
                ShowPeerTable();
                barRefresh.Value++;
                ShowOfflineAlerts();
            }
            barRefresh.Visible = false;
        }

        private bool GetShareFile(string name)
        {
            if (linuxMode) return FTPDownload("temp/" + name, "tmp/" + name);

            string path = Path.Combine(Path.GetDirectoryName(config["winPriraroExe"].ToString()), name);
            if (!File.Exists(path))
            {
                MessageBox.Show("The file \"" + path + "\" does not exists!", "File Error:");
                return false;
            }
            File.Copy(path, "temp/" + name, true);
            return true;
        }

        /// <summary>
        /// The lines of a share file without blank lines and "#" comments.
        /// </summary>
        private ArrayList ReadShareLines(string fileName)
        {
            ArrayList result = new ArrayList();
            foreach (string oneLine in getFileContent(fileName).Split('\n'))
            {
                string line = oneLine.Trim();
                if (line == "" || line.StartsWith("#")) continue;
                result.Add(line);
            }
            return result;
        }

        /// <summary>
        /// share.info: card id;peer address;provider id;slot;level;distance;box id. Lines with
        /// another count of fields or a number that does not parse are skipped. The key is the
        /// card id.
        /// </summary>
        private void ParseShareInfo(string fileName)
        {
            tableShareInfo.Clear();
            foreach (string line in ReadShareLines(fileName))
            {
                string[] p = line.Split(';');
                if (p.Length != 7) continue;
                shareInfoStruct si = new shareInfoStruct();
                if (!Int32.TryParse(p[0].Trim(), out si.card_id)) continue;
                if (!Int16.TryParse(p[3].Trim(), out si.slot)) continue;
                if (!Int16.TryParse(p[4].Trim(), out si.level)) continue;
                if (!Int16.TryParse(p[5].Trim(), out si.distance)) continue;
                si.address = p[1].Trim();
                si.prov_id = p[2].Trim().ToUpper();
                si.box_id = p[6].Trim();
                if (si.address == "" || si.prov_id == "") continue;
                tableShareInfo[si.card_id.ToString()] = si;
            }
        }

        /// <summary>
        /// share.onl: status;address;ip;box id;protocol;cards;locals;locals on another, status 0
        /// offline, 1 online, 2 online on another protocol. The key is "address:box id", so one
        /// address may have several rows (getPeerKey). card_ids lists the ids of the peer's cards
        /// in share.info.
        /// </summary>
        private void ParseShareOnl(string fileName)
        {
            tableShareOnl.Clear();
            foreach (string line in ReadShareLines(fileName))
            {
                string[] p = line.Split(';');
                if (p.Length != 8) continue;
                shareOnlStruct so = new shareOnlStruct();
                if (!Byte.TryParse(p[0].Trim(), out so.online_status) || so.online_status > 2) continue;
                if (!Int32.TryParse(p[5].Trim(), out so.cards)) continue;
                if (!Int32.TryParse(p[6].Trim(), out so.locals)) continue;
                if (!Int32.TryParse(p[7].Trim(), out so.local_another)) continue;
                so.address = p[1].Trim();
                so.ip = p[2].Trim();
                so.box_id = p[3].Trim();
                so.priraro_protocol = p[4].Trim();
                if (so.address == "") continue;

                ArrayList ids = new ArrayList();
                foreach (shareInfoStruct si in tableShareInfo.Values)
                    if (si.address == so.address) ids.Add(si.card_id);
                ids.Sort();
                so.card_ids = "";
                foreach (int id in ids) so.card_ids += (so.card_ids == "" ? "" : ",") + id.ToString();

                so.toolTipText = so.address + "\r\nIP: " + so.ip + "\r\nBoxID: " + so.box_id +
                    "\r\nCards: " + so.cards + ", Local: " + so.locals + ", Local on another: " + so.local_another;
                tableShareOnl[so.address + ":" + so.box_id] = so;
            }
        }

        /// <summary>
        /// Levels above 4 count in tableLevelInfo[5] ("More than 4"), distances above 5 in
        /// tableDistanceInfo[5].
        /// </summary>
        private void CountShareInfo()
        {
            Array.Clear(tablePeersInfo, 0, tablePeersInfo.Length);
            Array.Clear(tableLevelInfo, 0, tableLevelInfo.Length);
            Array.Clear(tableDistanceInfo, 0, tableDistanceInfo.Length);
            tableCards.Clear();

            foreach (shareOnlStruct so in tableShareOnl.Values)
            {
                tablePeersInfo[0]++;
                if (so.online_status == 0) tablePeersInfo[2]++;
                else tablePeersInfo[1]++;
            }
            foreach (shareInfoStruct si in tableShareInfo.Values)
            {
                tableLevelInfo[Math.Min(Math.Max((int)si.level, 0), 5)]++;
                tableDistanceInfo[Math.Min(Math.Max((int)si.distance, 0), 5)]++;
                if (tableCards.ContainsKey(si.prov_id)) tableCards[si.prov_id] = (int)tableCards[si.prov_id] + 1;
                else tableCards.Add(si.prov_id, 1);
            }
            allCards = tableShareInfo.Count;
            allProviders = tableCards.Count;
        }

        /// <summary>
        /// offline: status 0; nocard: online without cards; local: has local cards; another: has
        /// local cards only on another box; nolocal: cards but none local.
        /// </summary>
        private string GetPeerColorName(shareOnlStruct so)
        {
            if (so.online_status == 0) return "offline";
            if (so.cards == 0) return "nocard";
            if (so.locals > 0) return "local";
            if (so.local_another > 0) return "another";
            return "nolocal";
        }

        /// <summary>
        /// A peer is without reshare when it sends cards and every one of them has level 0.
        /// </summary>
        private bool HasReshare(shareOnlStruct so)
        {
            if (so.card_ids == "") return true;
            foreach (string id in so.card_ids.Split(','))
                if (((shareInfoStruct)tableShareInfo[id]).level > 0) return true;
            return false;
        }

        private void ShowGeneral()
        {
            lblTotalPeers.Text = tablePeersInfo[0].ToString();
            lblOnlinePeers.Text = tablePeersInfo[1].ToString();
            lblOfflinePeers.Text = tablePeersInfo[2].ToString();
            lblCards.Text = allCards.ToString();
            lblProviders.Text = allProviders.ToString();

            lblLevel0.Text = tableLevelInfo[0].ToString();
            lblLevel1.Text = tableLevelInfo[1].ToString();
            lblLevel2.Text = tableLevelInfo[2].ToString();
            lblLevel3.Text = tableLevelInfo[3].ToString();
            lblLevel4.Text = tableLevelInfo[4].ToString();
            lblLevel4plus.Text = tableLevelInfo[5].ToString();

            lblDistance1.Text = tableDistanceInfo[1].ToString();
            lblDistance2.Text = tableDistanceInfo[2].ToString();
            lblDistance3.Text = tableDistanceInfo[3].ToString();
            lblDistance4.Text = tableDistanceInfo[4].ToString();
            lblDistance5.Text = tableDistanceInfo[5].ToString();
        }

        /// <summary>
        /// Column 0 (hidden) holds the tableShareOnl key. The Peer cell has the peer's colour; the
        /// other cells alternate listColor, or listColorNoReshare for a peer without reshare. The
        /// selected peer stays selected.
        /// </summary>
        private void ShowStatusList()
        {
            string selected = lstStatus.SelectedItems.Count > 0 ? lstStatus.SelectedItems[0].Text : "";
            string now = DateTime.Now.ToString(dateFormat, CultureInfo.InvariantCulture);
            int row = 0;

            lstStatus.BeginUpdate();
            lstStatus.Items.Clear();
            foreach (string key in tableShareOnl.Keys)
            {
                shareOnlStruct so = (shareOnlStruct)tableShareOnl[key];
                if (!StatusFilterPass(so)) continue;

                string online = "";
                string[] st = (string[])tableStatisticsPeers[so.address];
                if (so.online_status != 0 && st != null && st[5] != "") online = GenerateTime(st[5], now);

                ListViewItem item = new ListViewItem(new string[] {
                    key, so.address, so.ip, so.box_id, so.priraro_protocol, so.cards.ToString(),
                    so.locals.ToString(), online, FavoriteText(GetFavorite(so.address)) });
                item.ToolTipText = so.toolTipText;
                item.UseItemStyleForSubItems = false;
                int[] rc = HasReshare(so) ? listColor[row % 2] : listColorNoReshare[row % 2];
                foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
                    sub.BackColor = Color.FromArgb(rc[0], rc[1], rc[2]);
                item.SubItems[1].BackColor = (Color)peerColor[GetPeerColorName(so)];
                lstStatus.Items.Add(item);
                row++;
            }
            lstStatus.EndUpdate();

            foreach (ListViewItem item in lstStatus.Items)
            {
                if (item.Text == selected)
                {
                    item.Selected = true;
                    item.EnsureVisible();
                    break;
                }
            }
            lstStatus_SelectedIndexChanged(lstStatus, EventArgs.Empty);
        }

        /// <summary>
        /// The Status Filter as its controls stand: the peer's colour must be checked, the peer and
        /// IP texts must be contained (any case), and cards and locals must reach the minimums
        /// (a minimum that is not a number counts as 0).
        /// </summary>
        private bool StatusFilterPass(shareOnlStruct so)
        {
            switch (GetPeerColorName(so))
            {
                case "offline": if (!chkStatusGray.Checked) return false; break;
                case "local": if (!chkStatusGreen.Checked) return false; break;
                case "nolocal": if (!chkStatusBlue.Checked) return false; break;
                case "nocard": if (!chkStatusYellow.Checked) return false; break;
                case "another": if (!chkStatusOrange.Checked) return false; break;
            }
            string peer = txtStatusPeer.Text.Trim().ToLower();
            string ip = txtStatusIp.Text.Trim().ToLower();
            if (peer != "" && so.address.ToLower().IndexOf(peer) < 0) return false;
            if (ip != "" && so.ip.ToLower().IndexOf(ip) < 0) return false;

            int minCards, minLocal;
            if (!Int32.TryParse(txtStatusFilterMinCards.Text.Trim(), out minCards)) minCards = 0;
            if (!Int32.TryParse(txtStatusFilterMinLocal.Text.Trim(), out minLocal)) minLocal = 0;
            return so.cards >= minCards && so.locals >= minLocal;
        }

        /// <summary>
        /// lstCards: one row a provider (logo from imlProviders by provider id, name from
        /// ident.info or the id itself, id, count of cards).
        /// </summary>
        private void ShowCardsList()
        {
            lstCards.BeginUpdate();
            lstCards.Items.Clear();
            foreach (string prov in tableCards.Keys)
            {
                string name = tableIdentInfo.ContainsKey(prov) ? tableIdentInfo[prov].ToString() : prov;
                ListViewItem item = new ListViewItem(new string[] { "", name, prov, tableCards[prov].ToString(), "" });
                item.ImageKey = prov;
                item.ToolTipText = name;
                lstCards.Items.Add(item);
            }
            lstCards.EndUpdate();
            grpCardInfo.Visible = false;
        }

        /// <summary>
        /// lstPeerTable (Peers panel): column 0 (hidden) the tableShareOnl key, then the address
        /// and, for an offline peer, its days offline.
        /// </summary>
        private void ShowPeerTable()
        {
            lstPeerTable.BeginUpdate();
            lstPeerTable.Items.Clear();
            foreach (string key in tableShareOnl.Keys)
            {
                shareOnlStruct so = (shareOnlStruct)tableShareOnl[key];
                string offline = so.online_status == 0 ? DaysOffline(so.address).ToString() + " days" : "";
                ListViewItem item = new ListViewItem(new string[] { key, so.address, offline });
                item.ToolTipText = so.toolTipText;
                lstPeerTable.Items.Add(item);
            }
            lstPeerTable.EndUpdate();
            setListColor(lstPeerTable);
        }

        #region statistics
        /// <summary>
        /// statistics/peers.txt "address;firstShow;shows;showsOnline;haveLocal;onlineSince" into
        /// tableStatisticsPeers (address -> the six fields) and statistics/online.txt
        /// "address;lastSeenOnline" into tableStatisticsOnline (address -> date).
        /// </summary>
        private void LoadStatistics()
        {
            tableStatisticsPeers.Clear();
            tableStatisticsOnline.Clear();
            foreach (string line in ReadStatisticsLines(config["statistics_peers"].ToString()))
            {
                string[] p = line.Split(';');
                if (p.Length != 6 || p[0] == "") continue;
                tableStatisticsPeers[p[0]] = p;
            }
            foreach (string line in ReadStatisticsLines(config["statistics_online"].ToString()))
            {
                string[] p = line.Split(';');
                if (p.Length != 2 || p[0] == "") continue;
                tableStatisticsOnline[p[0]] = p[1];
            }
        }

        private ArrayList ReadStatisticsLines(string fileName)
        {
            ArrayList result = new ArrayList();
            if (!File.Exists(fileName)) return result;
            foreach (string oneLine in File.ReadAllLines(fileName))
                if (oneLine.Trim() != "") result.Add(oneLine.Trim());
            return result;
        }

        /// <summary>
        /// One show a refresh for each address of tableShareOnl (an address with several rows
        /// counts once; online or with locals when any of its rows is). onlineSince is set when an
        /// offline peer comes online and cleared when it goes offline. history.txt gets one line.
        /// </summary>
        private void UpdateStatistics()
        {
            LoadStatistics();
            string now = DateTime.Now.ToString(dateFormat, CultureInfo.InvariantCulture);

            Hashtable online = new Hashtable();
            Hashtable haveLocal = new Hashtable();
            foreach (shareOnlStruct so in tableShareOnl.Values)
            {
                bool on = so.online_status != 0;
                bool local = so.locals + so.local_another > 0;
                online[so.address] = online.ContainsKey(so.address) ? ((bool)online[so.address] || on) : on;
                haveLocal[so.address] = haveLocal.ContainsKey(so.address) ? ((bool)haveLocal[so.address] || local) : local;
            }
            foreach (string address in online.Keys)
            {
                string[] st = (string[])tableStatisticsPeers[address];
                if (st == null) st = new string[] { address, now, "0", "0", "0", "" };
                st[2] = (StatNumber(st[2]) + 1).ToString();
                if ((bool)online[address])
                {
                    st[3] = (StatNumber(st[3]) + 1).ToString();
                    if (st[5] == "") st[5] = now;
                    tableStatisticsOnline[address] = now;
                }
                else
                {
                    st[5] = "";
                }
                if ((bool)haveLocal[address]) st[4] = (StatNumber(st[4]) + 1).ToString();
                tableStatisticsPeers[address] = st;
            }

            ArrayList addresses = new ArrayList(tableStatisticsPeers.Keys);
            addresses.Sort();
            ArrayList lines = new ArrayList();
            foreach (string address in addresses)
                lines.Add(String.Join(";", (string[])tableStatisticsPeers[address]));
            WriteStatistics(config["statistics_peers"].ToString(), lines, false);

            lines.Clear();
            foreach (string address in tableStatisticsOnline.Keys)
                lines.Add(address + ";" + tableStatisticsOnline[address]);
            WriteStatistics(config["statistics_online"].ToString(), lines, false);

            lines.Clear();
            lines.Add(now + ";" + tablePeersInfo[0] + ";" + tablePeersInfo[1] + ";" + tablePeersInfo[2] + ";" + allCards + ";" + allProviders);
            WriteStatistics(config["statistics_history"].ToString(), lines, true);
        }

        private int StatNumber(string value)
        {
            int number;
            return Int32.TryParse(value, out number) ? number : 0;
        }

        private void WriteStatistics(string fileName, ArrayList lines, bool append)
        {
            string folder = Path.GetDirectoryName(fileName);
            if (folder != "" && !Directory.Exists(folder)) Directory.CreateDirectory(folder);
            TextWriter tw = new StreamWriter(fileName, append);
            foreach (string line in lines) tw.WriteLine(line);
            tw.Close();
        }

        /// <summary>
        /// Whole days since the peer was last seen online, or since its first show when it never
        /// was; 0 without statistics.
        /// </summary>
        private int DaysOffline(string address)
        {
            string last = "";
            if (tableStatisticsOnline.ContainsKey(address)) last = tableStatisticsOnline[address].ToString();
            else if (tableStatisticsPeers.ContainsKey(address)) last = ((string[])tableStatisticsPeers[address])[1];
            DateTime date;
            if (!DateTime.TryParseExact(last, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return 0;
            return Math.Max((DateTime.Now - date).Days, 0);
        }
        #endregion

        /// <summary>
        /// The offline peers of the profile's alert list go into the Offline Peers window, which
        /// shows itself when one of them is not ignored (boxid:address in ignoreOffline).
        /// </summary>
        private void ShowOfflineAlerts()
        {
            InsertAlerts();
            if (offlinePeers == null || offlinePeers.IsDisposed)
            {
                // LoadIgnoreOffline reads the file through getFileContent, which complains about a
                // missing file, so an empty one is made first.
                if (!File.Exists(offlineIgnoreFile)) File.Create(offlineIgnoreFile).Close();
                offlinePeers = new OfflinePeers(this);
                offlinePeers.SetIgnoreFileName(offlineIgnoreFile);
                ignoreOffline = offlinePeers.LoadIgnoreOffline();
            }
            offlinePeers.ClearOfflineTable();
            foreach (shareOnlStruct so in tableShareOnl.Values)
            {
                if (so.online_status != 0 || !alertList.ContainsKey(so.address)) continue;
                offlinePeers.AddOfflinePeer(so.box_id, so.address, DaysOffline(so.address), ignoreOffline.Contains(so.box_id + ":" + so.address));
            }
            offlinePeers.ShowAlert();
        }

        #region favorites
        /// <summary>
        /// settings/favorites.txt: "address;stars" (1..5); an address without a line has 0 stars.
        /// </summary>
        public int GetFavorite(string address)
        {
            Hashtable fav = LoadFavorites();
            return fav.ContainsKey(address) ? (int)fav[address] : 0;
        }

        /// <summary>
        /// Stars are kept within 0..5; 0 removes the address from the file.
        /// </summary>
        public void SetFavorite(string address, int stars)
        {
            Hashtable fav = LoadFavorites();
            stars = Math.Min(Math.Max(stars, 0), 5);
            if (stars == 0) fav.Remove(address);
            else fav[address] = stars;

            ArrayList addresses = new ArrayList(fav.Keys);
            addresses.Sort();
            TextWriter tw = new StreamWriter(favoritesFile);
            foreach (string one in addresses) tw.WriteLine(one + ";" + fav[one]);
            tw.Close();
        }

        private Hashtable LoadFavorites()
        {
            Hashtable fav = new Hashtable();
            if (!File.Exists(favoritesFile)) return fav;
            foreach (string line in File.ReadAllLines(favoritesFile))
            {
                string[] p = line.Trim().Split(';');
                int stars;
                if (p.Length != 2 || p[0] == "" || !Int32.TryParse(p[1], out stars)) continue;
                fav[p[0]] = Math.Min(Math.Max(stars, 0), 5);
            }
            return fav;
        }

        private string FavoriteText(int stars)
        {
            return new string('*', stars);
        }

        private void ShowFavoriteStars(int stars)
        {
            PictureBox[] pics = new PictureBox[] { picFavStar1, picFavStar2, picFavStar3, picFavStar4, picFavStar5 };
            for (int i = 0; i < pics.Length; i++)
            {
                string image = config[i < stars ? "fav_little_on" : "fav_little_off"].ToString();
                // Loaded at once: Mono's asynchronous load refuses a second one while the first
                // still runs.
                pics[i].WaitOnLoad = true;
                if (File.Exists(image)) pics[i].ImageLocation = image;
            }
        }

        /// <summary>
        /// Sets the favorite of the peer selected in lstStatus (shown in Peer Info) and shows it in
        /// its Favorite cells.
        /// </summary>
        private void SetSelectedFavorite(int stars)
        {
            if (lstStatus.SelectedItems.Count == 0) return;
            string address = lstStatus.SelectedItems[0].SubItems[1].Text;
            SetFavorite(address, stars);
            ShowFavoriteStars(GetFavorite(address));
            foreach (ListViewItem item in lstStatus.Items)
                if (item.SubItems[1].Text == address) item.SubItems[8].Text = FavoriteText(GetFavorite(address));
        }
        #endregion

        private void pnlStatus_VisibleChanged(object sender, EventArgs e)
        {
            // The Status Filter button (on the form, beside the page title) belongs to this page.
            // Leaving the page closes the filter the way Hide Filter does, and the hint.
            btnStatusFilter.Visible = pnlStatus.Visible;
            if (!pnlStatus.Visible)
            {
                if (pnlStatusFilter.Visible) btnHideStatusFilter_Click(sender, e);
                pnlPeerInfoText.Visible = false;
            }
        }

        private void lstStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstStatus.SelectedItems.Count == 0 || !tableShareOnl.ContainsKey(lstStatus.SelectedItems[0].Text))
            {
                grpUserInfo.Visible = false;
                return;
            }
            shareOnlStruct so = (shareOnlStruct)tableShareOnl[lstStatus.SelectedItems[0].Text];
            lblUserInfoAddress.Text = so.address;
            lblPeerBoxId.Text = so.box_id;

            string[] st = (string[])tableStatisticsPeers[so.address];
            if (st == null) st = new string[] { so.address, "-", "0", "0", "0", "" };
            int shows = StatNumber(st[2]);
            lblUserInfoFirst.Text = st[1];
            lblUserInfoShows.Text = shows.ToString();
            lblUserInfoShowOnline.Text = st[3] + " (" + (shows > 0 ? StatNumber(st[3]) * 100 / shows : 0) + "%)";
            lblUserInfoHaveLocal.Text = st[4] + " (" + (shows > 0 ? StatNumber(st[4]) * 100 / shows : 0) + "%)";
            if (so.online_status != 0)
            {
                lblUserInfoOnline.Text = "Online since:";
                lblUserInfoSince.Text = st[5];
            }
            else
            {
                lblUserInfoOnline.Text = "Last online:";
                lblUserInfoSince.Text = tableStatisticsOnline.ContainsKey(so.address) ? tableStatisticsOnline[so.address].ToString() : "never";
            }
            ShowFavoriteStars(GetFavorite(so.address));
            grpUserInfo.Visible = true;
        }

        private void picFavStar1_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(1);
        }

        private void picFavStar2_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(2);
        }

        private void picFavStar3_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(3);
        }

        private void picFavStar4_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(4);
        }

        private void picFavStar5_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(5);
        }

        private void label39_Click(object sender, EventArgs e)
        {
            SetSelectedFavorite(0);
        }

        private void pctUserInfoAttention_MouseHover(object sender, EventArgs e)
        {
            pnlPeerInfoText.BringToFront();
            pnlPeerInfoText.Visible = true;
        }

        private void pctUserInfoAttention_MouseLeave(object sender, EventArgs e)
        {
            pnlPeerInfoText.Visible = false;
        }

        /// <summary>
        /// Opens the Peers panel with the same peer (same tableShareOnl key) selected.
        /// </summary>
        private void lstStatus_DoubleClick(object sender, EventArgs e)
        {
            if (lstStatus.SelectedItems.Count == 0) return;
            string key = lstStatus.SelectedItems[0].Text;
            btnUsers_Click(sender, e);
            foreach (ListViewItem item in lstPeerTable.Items)
            {
                item.Selected = item.Text == key;
                if (item.Selected)
                {
                    item.Focused = true;
                    item.EnsureVisible();
                }
            }
            lstPeerTable.Focus();
        }

        private void btnStatusFilter_Click(object sender, EventArgs e)
        {
            pnlStatusFilter.BringToFront();
            pnlStatusFilter.Visible = true;
        }

        private void btnHideStatusFilter_Click(object sender, EventArgs e)
        {
            pnlStatusFilter.Visible = false;
            ShowStatusList();
        }

        private void btnStatusFilterReset_Click(object sender, EventArgs e)
        {
            chkStatusGreen.Checked = true;
            chkStatusGray.Checked = true;
            chkStatusOrange.Checked = true;
            chkStatusYellow.Checked = true;
            chkStatusBlue.Checked = true;
            txtStatusPeer.Text = "";
            txtStatusIp.Text = "";
            txtStatusFilterMinCards.Text = "0";
            txtStatusFilterMinLocal.Text = "0";
        }

        /// <summary>
        /// Lists every card of the selected provider and its web links from the weblinks file
        /// (settings/web.txt: "provider id;homepage;transponders", either link may be empty).
        /// </summary>
        private void lstCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstCards.SelectedItems.Count == 0) return;
            string prov = lstCards.SelectedItems[0].SubItems[2].Text;
            grpCardInfo.Visible = true;
            txtCardName.Text = lstCards.SelectedItems[0].SubItems[1].Text;
            // Mono does not grow the AutoSize label inside the scrolling title panel by itself.
            txtCardName.Size = txtCardName.PreferredSize;

            string homepage = "", transponders = "";
            foreach (string oneLine in getFileContent(config["weblinks"].ToString()).Split('\n'))
            {
                string[] p = oneLine.Trim().Split(';');
                if (p.Length < 2 || p[0].Trim().ToUpper() != prov) continue;
                homepage = p[1].Trim();
                if (p.Length > 2) transponders = p[2].Trim();
                break;
            }
            lnkCardHomepage.Tag = homepage;
            lnkCardHomepage.Enabled = homepage != "";
            lnkCardTransponders.Tag = transponders;
            lnkCardTransponders.Enabled = transponders != "";

            SortedList cards = new SortedList();
            foreach (shareInfoStruct si in tableShareInfo.Values)
                if (si.prov_id == prov) cards.Add(si.card_id, si);
            lstCardsOfProvider.BeginUpdate();
            lstCardsOfProvider.Items.Clear();
            foreach (shareInfoStruct si in cards.Values)
                lstCardsOfProvider.Items.Add(new ListViewItem(new string[] {
                    si.card_id.ToString(), si.address, si.box_id, si.level.ToString(), si.distance.ToString() }));
            lstCardsOfProvider.EndUpdate();
            setListColor(lstCardsOfProvider);
        }

        private void lnkCardHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            object url = ((LinkLabel)sender).Tag;
            if (url == null || url.ToString() == "") return;
            try
            {
                OpenPage(url.ToString());
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "PRIRARO Manager: Error!");
            }
        }

        /// <summary>
        /// Keeps the groups (comma separated) and the peers' groups (box id -> group) that the
        /// Groups window hands over.
        /// </summary>
        public void InitGroups(string groups, Hashtable peersGroup)
        {
            peerGroups = groups;
            this.peersGroup = peersGroup;
        }
    }
}
