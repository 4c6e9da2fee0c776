using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The mail server of the E-mail remote type, "host" or "host:port" (port 25 when none).
        /// mailserver= in settings.ini overrides it (LoadIni).
        /// </summary>
        private string mailServer = "localhost";
        private string remotePage = "status.php";
        private int[] remotePeriods = new int[] { 5, 10, 30, 60, 120, 180, 240, 480, 720, 1440 };
        private Timer remoteTimer = null;
        private DateTime remoteNext;
        private int remoteSeconds = 0;
        private int remoteType = -1;

        /// <summary>
        /// settings/remote.txt holds one key=value a line: type and period (the indexes of
        /// cmbRemoteType and cmbRemotePeriod), email, accUser, accPass, localRoot, localPass,
        /// onlHost, onlUser, onlPass, onlRoot, onlAuth. A missing file leaves the first type and
        /// period selected and the fields empty.
        /// </summary>
        private void LoadRemoteSettings()
        {
            Hashtable rs = new Hashtable();
            string file = config["remote"].ToString();
            if (File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    int pos = line.IndexOf('=');
                    if (pos > 0) rs[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                }
            }
            cmbRemoteType.SelectedIndex = RemoteIndex(rs["type"], cmbRemoteType.Items.Count);
            cmbRemotePeriod.SelectedIndex = RemoteIndex(rs["period"], cmbRemotePeriod.Items.Count);
            txtRemoteEmail.Text = RemoteValue(rs["email"]);
            txtRemoteAccUser.Text = RemoteValue(rs["accUser"]);
            txtRemoteAccPass.Text = RemoteValue(rs["accPass"]);
            txtRemoteLocalRoot.Text = RemoteValue(rs["localRoot"]);
            txtRemoteLocalPass.Text = RemoteValue(rs["localPass"]);
            txtRemoteOnlFtpHost.Text = RemoteValue(rs["onlHost"]);
            txtRemoteOnlFtpUser.Text = RemoteValue(rs["onlUser"]);
            txtRemoteOnlFtpPass.Text = RemoteValue(rs["onlPass"]);
            txtRemoteOnlRoot.Text = RemoteValue(rs["onlRoot"]);
            txtRemoteOnlPass.Text = RemoteValue(rs["onlAuth"]);
        }

        private int RemoteIndex(object value, int count)
        {
            int index;
            if (value == null || !int.TryParse(value.ToString(), out index) || index < 0 || index >= count) return 0;
            return index;
        }

        private string RemoteValue(object value)
        {
            return value == null ? "" : value.ToString();
        }

        private void btnRemoteSave_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("type=" + cmbRemoteType.SelectedIndex + "\n");
            sb.Append("period=" + cmbRemotePeriod.SelectedIndex + "\n");
            sb.Append("email=" + txtRemoteEmail.Text.Trim() + "\n");
            sb.Append("accUser=" + txtRemoteAccUser.Text.Trim() + "\n");
            sb.Append("accPass=" + txtRemoteAccPass.Text + "\n");
            sb.Append("localRoot=" + txtRemoteLocalRoot.Text.Trim() + "\n");
            sb.Append("localPass=" + txtRemoteLocalPass.Text + "\n");
            sb.Append("onlHost=" + txtRemoteOnlFtpHost.Text.Trim() + "\n");
            sb.Append("onlUser=" + txtRemoteOnlFtpUser.Text.Trim() + "\n");
            sb.Append("onlPass=" + txtRemoteOnlFtpPass.Text + "\n");
            sb.Append("onlRoot=" + txtRemoteOnlRoot.Text.Trim() + "\n");
            sb.Append("onlAuth=" + txtRemoteOnlPass.Text + "\n");
            File.WriteAllText(config["remote"].ToString(), sb.ToString());
        }

        /// <summary>
        /// Sends at once by the chosen type, then again each period. The help of the E-mail type
        /// names 3 hours as its shortest period, so a shorter choice sends e-mail every 3 hours.
        /// </summary>
        private void btnRemoteStart_Click(object sender, EventArgs e)
        {
            if (cmbRemoteType.SelectedIndex < 0 || cmbRemotePeriod.SelectedIndex < 0) return;
            remoteType = cmbRemoteType.SelectedIndex;
            remoteSeconds = remotePeriods[cmbRemotePeriod.SelectedIndex] * 60;
            if (remoteType == 0 && remoteSeconds < 180 * 60) remoteSeconds = 180 * 60;

            if (remoteTimer == null)
            {
                remoteTimer = new Timer();
                remoteTimer.Interval = 1000;
                remoteTimer.Tick += new EventHandler(remoteTimer_Tick);
            }
            cmbRemoteType.Enabled = false;
            cmbRemotePeriod.Enabled = false;
            btnRemoteStart.Enabled = false;
            btnRemoteStop.Enabled = true;
            imgRemoteOnOff.Image = global::valbeNex.Properties.Resources.start;
            picRemoteSelectedEmail.Visible = remoteType == 0;
            picRemoteSelectedAcc.Visible = remoteType == 1;
            picRemoteSelectedLocal.Visible = remoteType == 2;
            picRemoteSelectedWeb.Visible = remoteType == 3;
            barNextRemote.Minimum = 0;
            barNextRemote.Maximum = remoteSeconds;
            barNextRemote.Value = 0;
            barNextRemote.Visible = true;

            remoteNext = DateTime.Now;
            remoteTimer.Start();
            remoteTimer_Tick(remoteTimer, EventArgs.Empty);
        }

        private void btnRemoteStop_Click(object sender, EventArgs e)
        {
            if (remoteTimer != null) remoteTimer.Stop();
            remoteType = -1;
            cmbRemoteType.Enabled = true;
            cmbRemotePeriod.Enabled = true;
            btnRemoteStart.Enabled = true;
            btnRemoteStop.Enabled = false;
            imgRemoteOnOff.Image = global::valbeNex.Properties.Resources.off;
            picRemoteSelectedEmail.Visible = false;
            picRemoteSelectedAcc.Visible = false;
            picRemoteSelectedLocal.Visible = false;
            picRemoteSelectedWeb.Visible = false;
            barNextRemote.Visible = false;
        }

        /// <summary>
        /// barNextRemote fills up to the next send. When the time has come, the data is refreshed
        /// and sent, and the next send is one period later. The timer waits while a send runs.
        /// </summary>
        private void remoteTimer_Tick(object sender, EventArgs e)
        {
            if (remoteType < 0) return;
            int left = (int)(remoteNext - DateTime.Now).TotalSeconds;
            if (left <= 0)
            {
                remoteTimer.Stop();
                RefreshInformation();
                RemoteSend(remoteType);
                remoteNext = DateTime.Now.AddSeconds(remoteSeconds);
                left = remoteSeconds;
                if (remoteType >= 0) remoteTimer.Start();
            }
            barNextRemote.Value = Math.Max(0, Math.Min(remoteSeconds, remoteSeconds - left));
        }

        private void btnRemoteTestEmail_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RemoteSend(0), "Test: E-mail");
        }

        private void btnRemoteTestAccount_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RemoteSend(1), "Test: Account");
        }

        private void btnRemoteTestLocalWS_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RemoteSend(2), "Test: Local WebServer");
        }

        private void btnRemoteTestOnlineWS_Click(object sender, EventArgs e)
        {
            MessageBox.Show(RemoteSend(3), "Test: Online WebServer");
        }

        /// <summary>
        /// Sends a plain test message (no statistics) to the e-mail address through the mail
        /// server, so the address and the server can be checked before the statistics go out.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            string result;
            try
            {
                RemoteMail("PRIRARO Manager: test message", "This is a test message of " + config["appTitle"].ToString() + ", sent " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ".");
                result = "The test message was sent to " + txtRemoteEmail.Text.Trim() + ".";
            }
            catch (Exception exp)
            {
                result = "The test message was not sent: " + exp.Message;
            }
            MessageBox.Show(result, "Create Test Message");
        }

        /// <summary>
        /// Sends the current statistics once by the type (the index of cmbRemoteType) and returns
        /// what happened, in words for the user.
        /// </summary>
        private string RemoteSend(int type)
        {
            try
            {
                switch (type)
                {
                    case 0:
                        RemoteMail("PRIRARO Manager statistics: " + config["profileName"].ToString(), RemoteStatistics());
                        return "The statistics were sent to " + txtRemoteEmail.Text.Trim() + ".";
                    case 1:
                        return RemoteAccount();
                    case 2:
                        string root = txtRemoteLocalRoot.Text.Trim();
                        if (root == "" || !Directory.Exists(root)) return "The page root folder \"" + root + "\" does not exist!";
                        File.WriteAllText(Path.Combine(root, remotePage), RemotePage(txtRemoteLocalPass.Text));
                        return "The statistics page was written to " + Path.Combine(root, remotePage) + ".";
                    case 3:
                        return RemoteOnline();
                }
            }
            catch (Exception exp)
            {
                return "The statistics were not sent: " + exp.Message;
            }
            return "";
        }

        private void RemoteMail(string subject, string body)
        {
            string address = txtRemoteEmail.Text.Trim();
            if (!isEmail(address)) throw new FormatException("\"" + address + "\" is no e-mail address.");
            string[] server = mailServer.Split(':');
            SmtpClient client = new SmtpClient(server[0], server.Length > 1 ? int.Parse(server[1]) : 25);
            client.Timeout = 10000;
            MailMessage message = new MailMessage(address, address, subject, body);
            message.BodyEncoding = Encoding.UTF8;
            client.Send(message);
            message.Dispose();
        }

        /// <summary>
        /// Posts the statistics to the account on the maker's host: form fields user, pass and
        /// stats to host + "account/status". The host answers "OK", or 403 when the user or the
        /// password is wrong.
        /// </summary>
        private string RemoteAccount()
        {
            string user = txtRemoteAccUser.Text.Trim();
            if (user == "") return "Enter the account's username and password!";
            string form = "user=" + Uri.EscapeDataString(user) + "&pass=" + Uri.EscapeDataString(txtRemoteAccPass.Text)
                + "&stats=" + Uri.EscapeDataString(RemoteStatistics());
            byte[] data = Encoding.UTF8.GetBytes(form);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(host + "account/status");
            request.Method = "POST";
            request.Timeout = 10000;
            request.ContentType = "application/x-www-form-urlencoded";
            request.ContentLength = data.Length;
            try
            {
                Stream stream = request.GetRequestStream();
                stream.Write(data, 0, data.Length);
                stream.Close();
                request.GetResponse().Close();
            }
            catch (WebException exp)
            {
                HttpWebResponse response = exp.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Forbidden)
                {
                    response.Close();
                    return "The account refused the username or the password!";
                }
                throw;
            }
            return "The statistics were sent to the account " + user + ".";
        }

        /// <summary>
        /// Writes the page into temp/ and uploads it by FTP to the page folder of the online host.
        /// </summary>
        private string RemoteOnline()
        {
            string ftpHost = txtRemoteOnlFtpHost.Text.Trim();
            if (ftpHost == "") return "Enter the FTP host!";
            string folder = txtRemoteOnlRoot.Text.Trim().Trim('/');
            string target = "ftp://" + ftpHost + "/" + (folder == "" ? "" : folder + "/") + remotePage;
            byte[] data = Encoding.UTF8.GetBytes(RemotePage(txtRemoteOnlPass.Text));
            File.WriteAllBytes(Path.Combine("temp", remotePage), data);

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(target));
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(txtRemoteOnlFtpUser.Text.Trim(), txtRemoteOnlFtpPass.Text);
            request.UsePassive = passiveFTP;
            request.UseBinary = true;
            request.KeepAlive = false;
            request.Timeout = 10000;
            Stream stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();
            request.GetResponse().Close();
            return "The statistics page was uploaded to " + target + ".";
        }

        /// <summary>
        /// The page made from txtPhpTemplate: each {NAME} of the template gets its figure
        /// (RemoteFigures), {PEERLIST} the table rows of the peers, and {AUTH} the MD5 (hex) of
        /// the auth. password, empty when there is none, so the page asks for no password.
        /// </summary>
        private string RemotePage(string authPassword)
        {
            Hashtable figures = RemoteFigures(true);
            figures["AUTH"] = authPassword == "" ? "" : RemoteMd5(authPassword);
            string page = txtPhpTemplate.Text;
            foreach (DictionaryEntry figure in figures)
                page = page.Replace("{" + figure.Key + "}", figure.Value.ToString());
            return page;
        }

        private string RemoteMd5(string text)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>
        /// The statistics as plain text, for the e-mail and the account.
        /// </summary>
        private string RemoteStatistics()
        {
            Hashtable figures = RemoteFigures(false);
            return "PRIRARO Manager statistics\n"
                + "Profile: " + figures["PROFILE"] + "\n"
                + "Date: " + figures["DATE"] + "\n"
                + "Peers: " + figures["PEERS"] + "\n"
                + "Online: " + figures["ONLINE"] + "\n"
                + "Offline: " + figures["OFFLINE"] + "\n"
                + "Cards: " + figures["CARDS"] + "\n"
                + "Providers: " + figures["PROVIDERS"] + "\n\n"
                + "Peer;Status;Last seen online\n"
                + figures["PEERLIST"];
        }

        /// <summary>
        /// The figures of the last refresh (tablePeersInfo: peers, online, offline; allCards;
        /// allProviders) and one row a peer of statistics/peers.txt
        /// (address;firstShow;shows;showsOnline;haveLocal;onlineSince), with its last time online
        /// from statistics/online.txt (address;lastSeenOnline). As html, the rows are table rows
        /// and every value is HTML-encoded; else they are lines "address;status;last seen".
        /// </summary>
        private Hashtable RemoteFigures(bool html)
        {
            Hashtable lastSeen = new Hashtable();
            string onlineFile = config["statistics_online"].ToString();
            if (File.Exists(onlineFile))
            {
                foreach (string line in File.ReadAllLines(onlineFile))
                {
                    string[] parts = line.Split(';');
                    if (parts.Length >= 2 && parts[0].Trim() != "") lastSeen[parts[0].Trim()] = parts[1].Trim();
                }
            }

            StringBuilder rows = new StringBuilder();
            string peersFile = config["statistics_peers"].ToString();
            if (File.Exists(peersFile))
            {
                foreach (string line in File.ReadAllLines(peersFile))
                {
                    string[] parts = line.Split(';');
                    if (parts.Length < 6 || parts[0].Trim() == "") continue;
                    string address = parts[0].Trim();
                    string status = parts[5].Trim() == "" ? "offline" : "online since " + parts[5].Trim();
                    string seen = lastSeen.ContainsKey(address) ? lastSeen[address].ToString() : "";
                    if (html)
                        rows.Append("<tr><td>" + WebUtility.HtmlEncode(address) + "</td><td>" + WebUtility.HtmlEncode(status) + "</td><td>" + WebUtility.HtmlEncode(seen) + "</td></tr>\n");
                    else
                        rows.Append(address + ";" + status + ";" + seen + "\n");
                }
            }

            Hashtable figures = new Hashtable();
            string profile = config["profileName"].ToString();
            figures["PROFILE"] = html ? WebUtility.HtmlEncode(profile) : profile;
            figures["DATE"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            figures["PEERS"] = tablePeersInfo[0].ToString();
            figures["ONLINE"] = tablePeersInfo[1].ToString();
            figures["OFFLINE"] = tablePeersInfo[2].ToString();
            figures["CARDS"] = allCards.ToString();
            figures["PROVIDERS"] = allProviders.ToString();
            figures["PEERLIST"] = rows.ToString();
            return figures;
        }
    }
}
