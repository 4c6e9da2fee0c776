using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private string ftpError = "";
        private string ftpEditRemote = "";
        private DateTime ftpEditStamp;
        private System.Windows.Forms.Timer ftpEditTimer = null;

        /// <summary>
        /// Runs on the background thread that btnWeb_Click starts: the box's root is listed there,
        /// and the lists are filled on the window's thread.
        /// </summary>
        private void initFTPclient()
        {
            // The network listing runs here on the background thread, so the window stays
            // responsive; only the list filling is marshalled.
            string[] lines = GetFTPFiles(currentFTPPath);
            FtpInvoke(delegate
            {
                cmbLocalDrives.Items.Clear();
                foreach (string drive in Environment.GetLogicalDrives())
                    cmbLocalDrives.Items.Add(drive);
                // The local side starts in the program's working folder, on its drive.
                string start = (currentLocalPath != "") ? currentLocalPath : Environment.CurrentDirectory;
                // IndexOf gives -1 when the start folder's root is not among the listed drives,
                // and the selection is then left alone.
                int index = cmbLocalDrives.Items.IndexOf(Path.GetPathRoot(start));
                if (index >= 0) cmbLocalDrives.SelectedIndex = index;
                ListLocal(start);
                lblFTPclientPath.Text = currentFTPPath;
                if (lines != null) FillRemote(lines);
                else ShowFtpError(currentFTPPath);
            });
        }

        /// <summary>
        /// The box's detailed listing of folder, one line each; an empty folder gives an empty
        /// array. null when it fails, with the message kept in ftpError.
        /// </summary>
        public string[] GetFTPFiles(string folder)
        {
            string[] result = null;
            // Without "ipAddress" nothing is tried and ftpError is left as it was.
            if (!config.ContainsKey("ipAddress")) return null;
            string ip = config["ipAddress"].ToString().Trim();
            string ftpUser = config["ftpUser"].ToString().Trim();
            string ftpPass = config["ftpPassword"].ToString().Trim();

            bool retry = true;
            int retryNum = 0;

            while (retry)
            {
                retryNum++;
                retry = false;

                try
                {
                    // folder is appended straight after the address, so it must start with "/".
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + folder));
                    request.UseBinary = true;
                    request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                    request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                    request.UsePassive = passiveFTP;

                    WebResponse response = request.GetResponse();
                    StreamReader reader = new StreamReader(response.GetResponseStream());
                    ArrayList list = new ArrayList();
                    string line = reader.ReadLine();
                    while (line != null)
                    {
                        // Blank lines are dropped, so an empty folder gives an empty array rather
                        // than one empty line.
                        if (line.Trim() != "") list.Add(line);
                        line = reader.ReadLine();
                    }
                    reader.Close();
                    response.Close();

                    // A successful listing clears the error left by an earlier failed attempt.
                    result = (string[])list.ToArray(typeof(string));
                    ftpError = "";
                }
                catch (Exception exp)
                {
                    ftpError = exp.Message;
                    // Only a "(500)" reply is retried, and only while retryNum is below 5, so
                    // there are at most five attempts 100 ms apart. Any other error ends the loop
                    // at once with null.
                    if (checkError(exp.Message, "(500)") && retryNum < 5)
                    {
                        Thread.Sleep(100);
                        retry = true;
                    }
                    else
                    {
                        result = null;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Reads Unix listing lines: "attr links owner group size month day time-or-year name".
        /// A link keeps only its name from "name -> target". "total", "." and ".." are left out.
        /// </summary>
        public Queue CreateFileTable(string[] lines)
        {
            Queue table = new Queue();
            if (lines == null) return table;
            // Group 1 is the ten-letter mode and \S* lets a trailing mark like "+" or "@" pass;
            // group 2 is the size, group 3 is "month day time-or-year", and group 4 is the rest,
            // so names keep inner spaces. For example, "-rw-r--r-- 1 root root 1234 Jan 5 12:00 my
            // file.txt" gives size "1234", date "Jan 5 12:00" and name "my file.txt". A "total 12"
            // line doesn't match and is skipped.
            Regex unixLine = new Regex(@"^(\S{10})\S*\s+\S+\s+\S+\s+\S+\s+(\d+)\s+(\S+\s+\S+\s+\S+)\s(.+)$");
            foreach (string line in lines)
            {
                // A listing sent with CRLF endings can leave "\r" on each line, and it would
                // otherwise end up in the name.
                Match m = unixLine.Match(line.TrimEnd('\r'));
                if (!m.Success) continue;
                fileInfo info = new fileInfo();
                info.attr = m.Groups[1].Value;
                info.size = m.Groups[2].Value;
                info.date = m.Groups[3].Value;
                info.name = m.Groups[4].Value;
                // The cut is made only when " -> " is not at the start, so a name that begins with
                // it stays whole.
                if (info.attr.StartsWith("l") && info.name.IndexOf(" -> ") > 0)
                    info.name = info.name.Substring(0, info.name.IndexOf(" -> "));
                if (info.name == "." || info.name == "..") continue;
                table.Enqueue(info);
            }
            return table;
        }

        /// <summary>
        /// FTPCopyForm calls this from its copy thread when it ends or is aborted.
        /// </summary>
        public void EnableFtpClient()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(EnableFtpClient));
                return;
            }
            pnlFtpClient.Enabled = true;
            ListLocal(currentLocalPath);
            ListRemote(currentFTPPath);
        }

        private void FtpInvoke(MethodInvoker job)
        {
            // Invoke is synchronous, so the background thread waits until the lists are filled.
            if (InvokeRequired) Invoke(job);
            else job();
        }

        private void ShowFtpError(string path)
        {
            string ip = config.ContainsKey("ipAddress") ? config["ipAddress"].ToString().Trim() : "";
            string error = ftpError;
            // The codes are checked in this order, so a message that contains several codes is
            // reported under the first one that matches.
            if (checkError(error, "(530)")) error = "Invalid FTP User and/or Password!";
            else if (checkError(error, "(550)")) error = "The \"" + path + "\" folder not found!";
            else if (checkError(error, "(500)")) error = "Network response error (Error:500)!";
            else if (error == "" || checkError(error, "connect")) error = "Can't connect to \"" + ip + "\" IP Address";
            MessageBox.Show(error, "PRIRARO Manager: Network Error!");
        }

        private string FileIconKey(string name, string attr)
        {
            string ext = Path.GetExtension(name).ToLower();
            if (ext == ".cfg" || ext == ".conf" || ext == ".ini") return "icon_cfg";
            if (ext == ".list" || ext == ".txt" || ext == ".prio" || ext == ".log") return "icon_list";
            if (ext == ".avi" || ext == ".mpg" || ext == ".mpeg" || ext == ".mp4" || ext == ".mkv" || ext == ".ts") return "files_video";
            if (ext == ".mp3" || ext == ".wav" || ext == ".ogg" || ext == ".wma") return "files_audio";
            if (ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp") return "files_photo";
            // attr[3] is the owner's execute letter. Local files pass "", so for them only the
            // extension counts.
            if (ext == ".exe" || ext == ".sh" || ext == ".bat" || (attr.Length > 3 && attr[3] == 'x')) return "files_exec";
            return "icon_default";
        }

        /// <summary>
        /// Lists a local folder; on success it becomes currentLocalPath, always ending with the
        /// system's separator so FTPCopyForm can append names.
        /// </summary>
        private bool ListLocal(string path)
        {
            string sep = Path.DirectorySeparatorChar.ToString();
            // The separator is added before listing, so the stored path always ends with it.
            if (!path.EndsWith(sep)) path += sep;
            DirectoryInfo[] folders;
            FileInfo[] files;
            try
            {
                DirectoryInfo di = new DirectoryInfo(path);
                folders = di.GetDirectories();
                files = di.GetFiles();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "PRIRARO Manager: Error!");
                return false;
            }
            Array.Sort(folders, delegate(DirectoryInfo a, DirectoryInfo b) { return String.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase); });
            Array.Sort(files, delegate(FileInfo a, FileInfo b) { return String.Compare(a.Name, b.Name, StringComparison.OrdinalIgnoreCase); });

            lstFtpLocal.BeginUpdate();
            lstFtpLocal.Items.Clear();
            // Parent is null at a drive root, so no ".." is offered there.
            if (new DirectoryInfo(path).Parent != null)
                lstFtpLocal.Items.Add(new ListViewItem(new string[] { "..", "" }, "folder"));
            foreach (DirectoryInfo d in folders)
                lstFtpLocal.Items.Add(new ListViewItem(new string[] { d.Name, "" }, "folder"));
            foreach (FileInfo f in files)
                lstFtpLocal.Items.Add(new ListViewItem(new string[] { f.Name, f.Length.ToString() }, FileIconKey(f.Name, "")));
            lstFtpLocal.EndUpdate();

            // The current path changes only after a successful listing, so a failed one keeps the
            // old folder and list.
            currentLocalPath = path;
            lblFTPclientLocalPath.Text = path;
            return true;
        }

        /// <summary>
        /// Lists a box folder; on success it becomes currentFTPPath (ending with "/"). On failure
        /// the program's error is shown and the list stays as it was.
        /// </summary>
        private bool ListRemote(string path)
        {
            if (!path.EndsWith("/")) path += "/";
            string[] lines = GetFTPFiles(path);
            if (lines == null)
            {
                ShowFtpError(path);
                return false;
            }
            currentFTPPath = path;
            FillRemote(lines);
            return true;
        }

        private void FillRemote(string[] lines)
        {
            ArrayList folders = new ArrayList();
            ArrayList files = new ArrayList();
            foreach (fileInfo f in CreateFileTable(lines))
            {
                // Links are listed with the folders and are opened as folders.
                bool folder = f.attr.StartsWith("d") || f.attr.StartsWith("l");
                ListViewItem item = new ListViewItem(new string[] { f.name, folder ? "" : f.size }, f.attr.StartsWith("d") ? "folder" : (folder ? "folder_link" : FileIconKey(f.name, f.attr)));
                // The mode letters are kept for the attributes panel.
                item.Tag = f.attr;
                (folder ? folders : files).Add(item);
            }
            IComparer byName = new ItemNameComparer();
            folders.Sort(byName);
            files.Sort(byName);

            lstFtpRemote.BeginUpdate();
            lstFtpRemote.Items.Clear();
            // No ".." is shown at the box's root.
            if (currentFTPPath != "/")
                lstFtpRemote.Items.Add(new ListViewItem(new string[] { "..", "" }, "folder"));
            foreach (ListViewItem item in folders) lstFtpRemote.Items.Add(item);
            foreach (ListViewItem item in files) lstFtpRemote.Items.Add(item);
            lstFtpRemote.EndUpdate();
            lblFTPclientPath.Text = currentFTPPath;
        }

        private class ItemNameComparer : IComparer
        {
            public int Compare(object a, object b)
            {
                return String.Compare(((ListViewItem)a).Text, ((ListViewItem)b).Text, StringComparison.OrdinalIgnoreCase);
            }
        }

        private static string RemoteParent(string path)
        {
            // Trailing "/" is dropped first so the last name is cut off. "/a/b/" gives "/a/",
            // while "/a/" and "/" both give "/".
            string trimmed = path.TrimEnd('/');
            int cut = trimmed.LastIndexOf('/');
            return (cut <= 0) ? "/" : trimmed.Substring(0, cut + 1);
        }

        /// <summary>
        /// The selected remote item other than "..", or null.
        /// </summary>
        private ListViewItem SelectedRemoteItem()
        {
            if (lstFtpRemote.SelectedItems.Count == 0) return null;
            ListViewItem item = lstFtpRemote.SelectedItems[0];
            // ".." is excluded so that rename, delete and attributes never act on it.
            return (item.Text == "..") ? null : item;
        }

        private void cmbLocalDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the list is cleared or nothing is picked.
            if (cmbLocalDrives.SelectedIndex < 0) return;
            ListLocal(cmbLocalDrives.SelectedItem.ToString());
        }

        private void lstFtpLocal_ItemActivate(object sender, EventArgs e)
        {
            if (lstFtpLocal.SelectedItems.Count == 0) return;
            ListViewItem item = lstFtpLocal.SelectedItems[0];
            // ".." is tested first because it also carries the "folder" image key.
            if (item.Text == "..")
            {
                DirectoryInfo parent = new DirectoryInfo(currentLocalPath).Parent;
                if (parent != null) ListLocal(parent.FullName);
            }
            else if (item.ImageKey == "folder")
            {
                // currentLocalPath ends with the separator, so the name can be appended directly.
                ListLocal(currentLocalPath + item.Text);
            }
            else
            {
                viewToolStripMenuItem1_Click(sender, e);
            }
        }

        private void lstFtpRemote_ItemActivate(object sender, EventArgs e)
        {
            if (lstFtpRemote.SelectedItems.Count == 0) return;
            ListViewItem item = lstFtpRemote.SelectedItems[0];
            // ".." is tested first because it also uses the "folder" key.
            if (item.Text == "..")
                ListRemote(RemoteParent(currentFTPPath));
            else if (item.ImageKey == "folder" || item.ImageKey == "folder_link")
                ListRemote(currentFTPPath + item.Text + "/");
            else
                viewToolStripMenuItem_Click(sender, e);
        }

        private void btnFtpRemoteRefresh_Click(object sender, EventArgs e)
        {
            ListRemote(currentFTPPath);
        }

        private void btnCopy2FTP_Click(object sender, EventArgs e)
        {
            if (lstFtpLocal.SelectedItems.Count == 0) return;
            // The panel stays disabled until FTPCopyForm calls EnableFtpClient.
            pnlFtpClient.Enabled = false;
            new FTPCopyForm(this, lstFtpLocal, lstFtpRemote, currentLocalPath, currentFTPPath, true).Show();
        }

        private void btnCopy2Local_Click(object sender, EventArgs e)
        {
            if (lstFtpRemote.SelectedItems.Count == 0) return;
            pnlFtpClient.Enabled = false;
            new FTPCopyForm(this, lstFtpLocal, lstFtpRemote, currentLocalPath, currentFTPPath, false).Show();
        }

        private void createNewFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtNewRemoteFileName.Text = "";
            pnlCreateRemoteNewFile.Visible = true;
            pnlCreateRemoteNewFile.BringToFront();
            txtNewRemoteFileName.Focus();
        }

        /// <summary>
        /// The new file is an empty upload.
        /// </summary>
        private void ftpNewRemoteSave_Click(object sender, EventArgs e)
        {
            string name = txtNewRemoteFileName.Text.Trim();
            if (name == "") return;
            string temp = config["ftpclient_temp"].ToString();
            // The temp file is reused here, so a running Edit stops uploading it.
            ftpEditRemote = "";
            File.WriteAllText(temp, "");
            FTPUpload(temp, currentFTPPath + name);
            pnlCreateRemoteNewFile.Visible = false;
            ListRemote(currentFTPPath);
        }

        private void ftpNewRemoteCancel_Click(object sender, EventArgs e)
        {
            pnlCreateRemoteNewFile.Visible = false;
        }

        private void createNewFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            txtNewRemoteFolderName.Text = "";
            pnlCreateRemoteNewFolder.Visible = true;
            pnlCreateRemoteNewFolder.BringToFront();
            txtNewRemoteFolderName.Focus();
        }

        private void ftpNewFolderRemoteSave_Click(object sender, EventArgs e)
        {
            string name = txtNewRemoteFolderName.Text.Trim();
            if (name == "") return;
            FTPMakeDirectory(currentFTPPath + name);
            pnlCreateRemoteNewFolder.Visible = false;
            ListRemote(currentFTPPath);
        }

        private void ftpNewFolderRemoteCancel_Click(object sender, EventArgs e)
        {
            pnlCreateRemoteNewFolder.Visible = false;
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedRemoteItem();
            if (item == null) return;
            txtRenameRemoteName.Text = item.Text;
            txtRenameRemoteName.Tag = item.Text;
            pnlRenameRemote.Visible = true;
            pnlRenameRemote.BringToFront();
            txtRenameRemoteName.Focus();
        }

        private void btnFtpRenameSave_Click(object sender, EventArgs e)
        {
            string name = txtRenameRemoteName.Text.Trim();
            string old = (txtRenameRemoteName.Tag != null) ? txtRenameRemoteName.Tag.ToString() : "";
            if (name == "" || old == "") return;
            // An unchanged name sends no rename but still closes the panel and refreshes.
            if (name != old) FTPRename(currentFTPPath + old, currentFTPPath + name);
            pnlRenameRemote.Visible = false;
            ListRemote(currentFTPPath);
        }

        private void btnFtpRenameCancel_Click(object sender, EventArgs e)
        {
            pnlRenameRemote.Visible = false;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedRemoteItem();
            if (item == null) return;
            if (MessageBox.Show("Delete \"" + currentFTPPath + item.Text + "\"?", "PRIRARO Manager: Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            FTPRemove(currentFTPPath + item.Text);
            ListRemote(currentFTPPath);
        }

        /// <summary>
        /// The checkboxes take the item's rwx letters from the listing (kept in the item's Tag).
        /// </summary>
        private void attributesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = SelectedRemoteItem();
            if (item == null) return;
            // Without mode letters all boxes start unchecked.
            string attr = (item.Tag != null) ? item.Tag.ToString() : "----------";
            CheckBox[] boxes = AttributeBoxes();
            for (int i = 0; i < 9; i++)
                boxes[i].Checked = attr.Length > i + 1 && attr[i + 1] != '-';
            lblAttributeFileName.Text = item.Text;
            CalculateCHMOD(sender, e);
            pnlFtpRemoteAttribute.Visible = true;
            pnlFtpRemoteAttribute.BringToFront();
        }

        /// <summary>
        /// Owner, group, other; each read, write, execute: the order of the listing's letters.
        /// </summary>
        private CheckBox[] AttributeBoxes()
        {
            return new CheckBox[] { chkAttributeOR, chkAttributeOW, chkAttributeOE, chkAttributeGR, chkAttributeGW, chkAttributeGE, chkAttributeTR, chkAttributeTW, chkAttributeTE };
        }

        private void CalculateCHMOD(object sender, EventArgs e)
        {
            CheckBox[] boxes = AttributeBoxes();
            string value = "";
            for (int i = 0; i < 9; i += 3)
                value += ((boxes[i].Checked ? 4 : 0) + (boxes[i + 1].Checked ? 2 : 0) + (boxes[i + 2].Checked ? 1 : 0)).ToString();
            txtAttributeValue.Text = value;
        }

        private void SetAttributes(string octal)
        {
            CheckBox[] boxes = AttributeBoxes();
            for (int i = 0; i < 9; i++)
                boxes[i].Checked = (((octal[i / 3] - '0') >> (2 - i % 3)) & 1) == 1;
        }

        private void btnAttribute777_Click(object sender, EventArgs e)
        {
            SetAttributes("777");
        }

        private void btnAttribute755_Click(object sender, EventArgs e)
        {
            SetAttributes("755");
        }

        private void btnAttribute666_Click(object sender, EventArgs e)
        {
            SetAttributes("666");
        }

        private void btnAttribute644_Click(object sender, EventArgs e)
        {
            SetAttributes("644");
        }

        private void btnSaveAttributes_Click(object sender, EventArgs e)
        {
            // The digits in txtAttributeValue are sent as they stand.
            remoteCHMOD(currentFTPPath + lblAttributeFileName.Text, txtAttributeValue.Text);
            pnlFtpRemoteAttribute.Visible = false;
            ListRemote(currentFTPPath);
        }

        private void btnCancelAttributes_Click(object sender, EventArgs e)
        {
            pnlFtpRemoteAttribute.Visible = false;
        }

        /// <summary>
        /// Opens a local file or folder: Notepad or Explorer on Windows, the desktop's opener
        /// (xdg-open) elsewhere.
        /// </summary>
        private void OpenLocal(string path, bool folder)
        {
            string program = (Environment.OSVersion.Platform == PlatformID.Unix) ? "xdg-open" : (folder ? "explorer.exe" : "notepad.exe");
            try
            {
                // The path is quoted so that spaces stay in one argument.
                System.Diagnostics.Process.Start(program, "\"" + Path.GetFullPath(path) + "\"");
            }
            catch (Exception exp)
            {
                MessageBox.Show(program + ": " + exp.Message, "PRIRARO Manager: Error!");
            }
        }

        /// <summary>
        /// Opens a web page: the desktop's opener (xdg-open) on Unix, the shell elsewhere.
        /// </summary>
        internal static void OpenPage(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) System.Diagnostics.Process.Start("xdg-open", "\"" + url + "\"");
            else System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// Downloads the selected box file to config "ftpclient_temp" and opens it. For edit, each
        /// later save of that file is uploaded back until another file is viewed or edited.
        /// </summary>
        private void OpenRemote(bool edit)
        {
            ListViewItem item = SelectedRemoteItem();
            if (item == null || item.ImageKey == "folder" || item.ImageKey == "folder_link") return;
            string temp = config["ftpclient_temp"].ToString();
            string remote = currentFTPPath + item.Text;
            // This is cleared before the download, so a failed download leaves no edit session and
            // the timer stops on its next tick.
            ftpEditRemote = "";
            // The remote path is passed without its leading "/".
            if (!FTPDownload(temp, remote.Substring(1))) return;
            if (edit)
            {
                ftpEditRemote = remote;
                // The stamp is taken after the download, so writing the temp file doesn't count as
                // a save.
                ftpEditStamp = File.GetLastWriteTime(temp);
                // One timer is made and its handler is hooked once; later edits only restart it.
                if (ftpEditTimer == null)
                {
                    ftpEditTimer = new System.Windows.Forms.Timer();
                    // The temp file's write time is polled once a second.
                    ftpEditTimer.Interval = 1000;
                    ftpEditTimer.Tick += new EventHandler(ftpEditTimer_Tick);
                }
                ftpEditTimer.Start();
            }
            OpenLocal(temp, false);
        }

        private void ftpEditTimer_Tick(object sender, EventArgs e)
        {
            string temp = config["ftpclient_temp"].ToString();
            // The timer stops itself once the session is cleared or the temp file is gone.
            if (ftpEditRemote == "" || !File.Exists(temp))
            {
                ftpEditTimer.Stop();
                return;
            }
            DateTime stamp = File.GetLastWriteTime(temp);
            // Any change of write time, not only a later one, triggers an upload.
            if (stamp == ftpEditStamp) return;
            ftpEditStamp = stamp;
            FTPUpload(temp, ftpEditRemote);
            // The list isn't refreshed while the panel is disabled for a copy; EnableFtpClient
            // refreshes it afterwards.
            if (pnlFtpClient.Enabled) ListRemote(currentFTPPath);
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenRemote(false);
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenRemote(true);
        }

        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Folder items, ".." included, are not opened as files.
            if (lstFtpLocal.SelectedItems.Count == 0 || lstFtpLocal.SelectedItems[0].ImageKey == "folder") return;
            OpenLocal(currentLocalPath + lstFtpLocal.SelectedItems[0].Text, false);
        }

        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            viewToolStripMenuItem1_Click(sender, e);
        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path = currentLocalPath;
            // ".." is left out, so Explore on it opens the current folder.
            if (lstFtpLocal.SelectedItems.Count > 0 && lstFtpLocal.SelectedItems[0].ImageKey == "folder" && lstFtpLocal.SelectedItems[0].Text != "..")
                path += lstFtpLocal.SelectedItems[0].Text;
            OpenLocal(path, true);
        }
    }
}
