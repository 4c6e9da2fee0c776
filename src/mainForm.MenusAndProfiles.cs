/*
 * Routes the main form's menu, tray icon and navigation buttons to their panels, keeps window
 * state and layout in step with resizes and minimizing, and manages connection profiles kept in a
 * text file. Most menu items just forward to the matching button handler. Each button handler
 * calls changeButtonColor and shows one panel, and a few run one-time setup on the first visit.
 * Profiles are text blocks ending in "[endprofile]". ProfileInit reads them into the sorted
 * profiles list and fills cmbProfiles in the same order, so an index in the combo is also an index
 * into profiles. Saving or removing a profile rewrites the whole file and reloads it, and
 * ProfileFormCheck("connect") copies the form values into config and sets linuxMode.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Diagnostics;
using System.Collections;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The last window state that was not Minimized. mainForm_Move stores it and
        /// restoreApplicationToolStripMenuItem_Click reapplies it when the window comes back from
        /// the tray. It starts as Normal, so a form minimized before any move restores to Normal.
        /// </summary>
        private FormWindowState lastWindowState = FormWindowState.Normal;
        /// <summary>
        /// The NewCS stop and restart handlers call into this logger without a null check, so it
        /// must be assigned before those menu items are used.
        /// </summary>
        private NewCsLogger newCsLogger;
        #region events
        private void openTelnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("telnet", config["ipAddress"].ToString() + " " + config["portTelnet"].ToString());
        }
        private void historyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The history window gets the config value statistics_history as a string and is shown
            // modeless, so each click opens another window.
            HistoryGraphics hg = new HistoryGraphics(config["statistics_history"].ToString());
            hg.Show();
        }
        private void refreshToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            lblRefreshHelp.Visible = true;
        }
        private void refreshToolStripMenuItem_MouseLeave(object sender, EventArgs e)
        {
            lblRefreshHelp.Visible = false;
        }
        private void restartToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The restart runs on its own thread so the UI keeps responding while it works. It is
            // a background thread, so it does not keep the process alive once the foreground
            // threads end, and it runs at the lowest priority.
            System.Threading.Thread runProcess = new System.Threading.Thread(new System.Threading.ThreadStart(RestartPriraro));
            runProcess.IsBackground = true;
            runProcess.Priority = System.Threading.ThreadPriority.Lowest;
            runProcess.Start();
        }
        private void stopToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Uses the same background, lowest-priority threading as the restart handler, here for
            // StopPriraro.
            System.Threading.Thread runProcess = new System.Threading.Thread(new System.Threading.ThreadStart(StopPriraro));
            runProcess.IsBackground = true;
            runProcess.Priority = System.Threading.ThreadPriority.Lowest;
            runProcess.Start();
        }
        private void startToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Uses the same background, lowest-priority threading as the restart handler, here for
            // StartPriraro.
            System.Threading.Thread runProcess = new System.Threading.Thread(new System.Threading.ThreadStart(StartPriraro));
            runProcess.IsBackground = true;
            runProcess.Priority = System.Threading.ThreadPriority.Lowest;
            runProcess.Start();
        }
        private void priraRoNewCSStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!linuxMode)
            {
                String msg = "";
                // The process name is the executable's file name without its extension. For
                // example, "C:\x\priraro.exe" is checked as "priraro". This runs only in Windows mode.
                msg += "PRIRARO " + (isRunning(Path.GetFileNameWithoutExtension(config["winPriraroExe"].ToString())) ? "is" : "not") + " running\r\n";
                msg += "NewCS " + (isRunning(Path.GetFileNameWithoutExtension(config["winNewCsExe"].ToString())) ? "is" : "not") + " running";
                MessageBox.Show(msg, "Priraro Manager: Server Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateForm uf = new UpdateForm(host, host_update, version);
            uf.Show();
        }
        /// <summary>
        /// These menu handlers pass their sender and args to the button handlers, so a menu click
        /// and a button click run the same panel switch.
        /// </summary>
        private void profilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnProfiles_Click(sender, e);
        }
        private void statusToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnStatus_Click(sender, e);
        }
        private void cardsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnCards_Click(sender, e);
        }
        private void statInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnStatInfo_Click(sender, e);
        }
        private void priraRoLogToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnPriraroTrace_Click(sender, e);
        }
        private void newCSLogToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnNewCs_Click(sender, e);
        }
        private void configFilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnConfigFiles_Click(sender, e);
        }
        private void peersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnUsers_Click(sender, e);
        }
        private void addDataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            btnAddData_Click(sender, e);
        }
        private void webNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnWeb_Click(sender, e);
        }
        private void mnuProfiles_Click(object sender, EventArgs e)
        {
            btnProfiles_Click(sender, e);
        }
        private void messagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnMessages_Click(sender, e);
        }
        private void startToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StartWindowsNewCS();
        }
        private void stopToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The NewCS logger is stopped first, and only when logging is enabled. NewCS is
            // stopped after it.
            if (newCsLogger.GetLogEnable()) newCsLogger.Stop();
            StopWindowsNewCS();
        }
        private void restartToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (newCsLogger.GetLogEnable()) newCsLogger.Stop();
            StopWindowsNewCS();
            // This sleep runs on the UI thread, so the form is frozen for 300 ms between the stop
            // and the start.
            System.Threading.Thread.Sleep(300);
            StartWindowsNewCS();
        }
        private void cardSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CardsearchForm csf = new CardsearchForm(this);
            csf.Show();
        }
        private void notIcoSystemTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click on the tray icon behaves exactly like the tray menu's restore item.
            restoreApplicationToolStripMenuItem_Click(sender, e);
        }
        private void restoreApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding the tray icon and showing the taskbar button reverses what mainForm_Move does
            // on minimize.
            this.notIcoSystemTray.Visible = false;
            this.ShowInTaskbar = true;
            try
            {
                this.WindowState = lastWindowState;
            }
            catch (Exception)
            {
                // If applying the saved state throws, the window falls back to Normal so it still
                // comes back into view.
                this.WindowState = FormWindowState.Normal;
            }
        }
        private void closeApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            exitToolStripMenuItem2_Click(sender, e);
        }
        private void btnProfiles_Click(object sender, EventArgs e)
        {
            // Each panel button passes its label to changeButtonColor and then makes its own panel
            // visible. None of these handlers hides the other panels itself.
            changeButtonColor("Profiles");
            pnlProfiles.Visible = true;
        }
        private void btnStatus_Click(object sender, EventArgs e)
        {
            changeButtonColor("Status");
            pnlStatus.Visible = true;
        }
        private void btnCards_Click(object sender, EventArgs e)
        {
            changeButtonColor("Cards");
            pnlCards.Visible = true;
        }
        private void btnStatInfo_Click(object sender, EventArgs e)
        {
            changeButtonColor("Stat.Info");
            pnlStatInfo.Visible = true;
            // Statistics are loaded only while firstAtStatInfo is true. This handler never clears
            // that flag.
            if (firstAtStatInfo) loadStatInfo();
        }
        private void btnPriraroTrace_Click(object sender, EventArgs e)
        {
            changeButtonColor("PRIRARO Log");
            pnlPriraroLog.Visible = true;
        }
        private void btnNewCs_Click(object sender, EventArgs e)
        {
            changeButtonColor("NewCS Log");
            pnlNewCsLog.Visible = true;
        }
        private void btnUsers_Click(object sender, EventArgs e)
        {
            changeButtonColor("Peers");
            pnlPeers.Visible = true;
        }
        private void btnMessages_Click(object sender, EventArgs e)
        {
            changeButtonColor("Messages");
            pnlMessages.Visible = true;
            // The Messages setup runs lazily, only while no recipients are loaded.
            if (cmbMessageTo.Items.Count == 0) MessagesInit();
        }
        private void btnWeb_Click(object sender, EventArgs e)
        {
            changeButtonColor("Web/Network");
            pnlWeb.Visible = true;
            // firstWeb is cleared before the setup runs, so the home page load and the FTP client
            // start happen once. Later clicks only show the panel.
            if (firstWeb)
            {
                firstWeb = false;
                webHomePage.Url = new System.Uri("http://home.example/?menu=1");
                // initFTPclient runs on a background thread at the lowest priority, so the panel
                // appears without waiting for it.
                System.Threading.Thread runProcess = new System.Threading.Thread(new System.Threading.ThreadStart(initFTPclient));
                runProcess.IsBackground = true;
                runProcess.Priority = System.Threading.ThreadPriority.Lowest;
                runProcess.Start();
            }
        }
        private void btnAddData_Click(object sender, EventArgs e)
        {
            changeButtonColor("Add.Data");
            // The help text is built only while the box is empty: a fixed heading, then the
            // trimmed contents of the file named by config "adddatahelp". Later visits keep what
            // is already there.
            if (txtAddDataHelp.Text == "")
            {
                txtAddDataHelp.Text = "add.data.example\r\n================\r\n\r\n";
                txtAddDataHelp.AppendText(getFileContent(config["adddatahelp"].ToString()).Trim());
            }
            pnlAddData.Visible = true;
        }
        private void btnConfigFiles_Click(object sender, EventArgs e)
        {
            changeButtonColor("Config Files");
            pnlConfigFiles.Visible = true;
            // On the first visit only, the cwshare.cfg tab becomes the current config text box,
            // its path from config is shown, the file is loaded through the temp path, and the
            // first tab is selected.
            if (firstConfig)
            {
                configTB = txtCwshareCfg;
                txtConfigFilePath.Text = config["cwshare.cfg"].ToString();
                LoadConfigFile("temp/cwshare.cfg", config["cwshare.cfg"].ToString(), configTB);
                firstConfig = false;
                tabConfigFiles.TabIndex = 0;
                tabConfigFiles.SelectedIndex = 0;
                recolorEnable = true;
                // Only cwshare.cfg is loaded here. The boxes on the other tabs are emptied so they
                // start blank.
                txtPriraroCfg.Text = "";
                txtPriraroPrio.Text = "";
                txtIgnoreList.Text = "";
                txtAllowList.Text = "";
                txtCustomFile.Text = "";
            }
        }
        private void mainForm_ClientSizeChanged(object sender, EventArgs e)
        {
            Size fSize = ClientSize;
            // Every size below comes from the client size plus fixed offsets. For example, a 1000
            // by 700 client area gives newWidth 1005 and newHeight 735, so lstStatInfo is 794 wide
            // and 623 high, and lstStatus is 510 high.
            int newWidth = fSize.Width + 5;
            int newHeight = fSize.Height + 35;

            //statistical info
            lstStatInfo.Width = newWidth - 211 < 1130 ? newWidth - 211 : 1130;
            lstStatInfo.Height = newHeight - 112;
            //decode
            pnlDecode.Top = newHeight - 215;
            //status
            lstStatus.Height = newHeight - 225;
            //priraro log
            txtPriraroLog.Height = newHeight - 134;
            //new cs log
            txtNewCsLog.Height = newHeight - 134;
            //config files
            tabConfigFiles.Height = newHeight - 146;
            txtCustomFile.Width = newWidth - 443;
            //cards
            lstCardsOfProvider.Height = newHeight - 205;
            //peers
            lstPeerCards.Height = newHeight - 512;
            grpPeerCards.Height = newHeight - 489;
            //web (ftp client frame)
            lstFtpLocal.Height = newHeight - 193;
            lstFtpRemote.Height = newHeight - 193;
            pnlNewCsCommands.Top = newHeight - 404;
            lblFTPclientPath.Top = newHeight - 153;
            lblFTPclientLocalPath.Top = newHeight - 153;
            // The panels themselves are resized by resizePanels with the same adjusted width and
            // height.
            resizePanels(newWidth, newHeight);
        }
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        private void lstStatus_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Each list has its own sort state field, passed by ref so listSorter can update it
            // between clicks. The last argument is false only for the status list.
            listSorter(sender, e, ref lstStatusSort, false);
        }
        private void lstStatInfo_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            listSorter(sender, e, ref lstStatInfoSort, true);
        }
        private void lstPeerTable_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            listSorter(sender, e, ref lstPeerTableSort, true);
        }
        private void lstCardsOfProvider_OnColumnClick(object sender, ColumnClickEventArgs e)
        {
            listSorter(sender, e, ref lstCardsOfProviderSort, true);
        }
        private void mainForm_Move(object sender, EventArgs e)
        {
            // A minimized window goes to the tray; lastWindowState keeps the state to restore.
            if (WindowState == FormWindowState.Minimized)
            {
                notIcoSystemTray.Visible = true;
                ShowInTaskbar = false;
                // The return comes before the save, so a minimized state is never stored in
                // lastWindowState or written by winPosition.Save.
                return;
            }
            // Move also fires while the window is maximized or restored, so lastWindowState
            // follows the most recent visible state.
            lastWindowState = WindowState;
            winPosition.Save();
        }
        private void mainForm_ResizeEnd(object sender, EventArgs e)
        {
            // The end of a resize goes through the same path as a move, so the new size is saved
            // too.
            mainForm_Move(sender, e);
        }
        private void resetWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The state is set to Normal first, then the bounds are read from windowDefault in the
            // order left, top, width, height.
            WindowState = FormWindowState.Normal;
            Left = windowDefault[0];
            Top = windowDefault[1];
            Width = windowDefault[2];
            Height = windowDefault[3];
        }
        #endregion
        #region profiles
        private void ProfileInit()
        {
            // The list is sorted as whole strings. Profiles written by saveProfile begin with
            // their "name:" line, so this effectively sorts them by name.
            profiles = getAllProfiles(config["profilesFile"].ToString());
            profiles.Sort();
            cmbProfiles.Items.Clear();
            // The combo is filled in the same order as profiles. LoadDefaultProfile and
            // RemoveProfileByIndex rely on combo index i meaning profiles[i].
            for (int i = 0; i < profiles.Count; i++)
            {
                cmbProfiles.Items.Add(GetProfileValue(profiles[i].ToString(), "name"));
            }
        }
        /// <summary>
        /// Splits the file into profile blocks. Lines are joined without their '\n', so in a CRLF
        /// file each block keeps a '\r' between its lines, which GetProfileValue then splits on.
        /// </summary>
        private ArrayList getAllProfiles(string fileName)
        {
            string tempContent = getFileContent(fileName);
            tempContent = tempContent.Trim();
            string[] fLines = tempContent.Split('\n');
            ArrayList theList = new ArrayList();
            string lineStr = "";
            foreach (string fLine in fLines)
            {
                lineStr += fLine;
                // A line is a block end when, after trimming, it is exactly "[endprofile]". The
                // marker line becomes part of the block it closes.
                if (fLine.Trim() == "[endprofile]")
                {
                    theList.Add(lineStr);
                    lineStr = "";
                }
            }
            // Lines after the last marker are dropped. An empty file gives one empty line, no
            // marker and so an empty list.
            return theList;
        }
        /// <summary>
        /// Returns the trimmed text after "attribute:" from the first line of the block that starts
        /// with that prefix, or "" if no line does. The prefix must sit at the start of the trimmed
        /// line, so asking for "ip" never matches a "newcsip:" line.
        /// </summary>
        private string GetProfileValue(string profileContent, string attribute)
        {
            attribute += ":";
            string[] pLines = profileContent.Split('\r');
            string checkStr = "";
            foreach (string pLine in pLines)
            {
                checkStr = pLine.Trim();
                // Example: the line " ftpuser:  bob " with attribute "ftpuser" trims to "ftpuser:
                // bob", matches the 8-character prefix "ftpuser:", and returns "bob".
                if (checkStr.Length >= attribute.Length && checkStr.Substring(0, attribute.Length) == attribute)
                    return checkStr.Substring(attribute.Length).Trim();
            }
            return "";
        }
        private void saveProfile()
        {
            // Builds the form's profile as CRLF lines ending in "[endprofile]", then rewrites the
            // file. A profile with the same name is replaced in place, and otherwise the new one
            // is added at the end.
            string newData = "";
            newData += "name:" + txtProfileName.Text.Trim() + "\r\n";
            newData += "type:" + (cmbType.SelectedIndex >= 0 ? cmbType.Items[cmbType.SelectedIndex].ToString() : "") + "\r\n";
            // Type index 0 writes the Linux keys. Any other selection writes the Windows keys.
            // Both layouts use the newcsport and newcspass keys.
            if (cmbType.SelectedIndex == 0)
            {
                newData += "ip:" + txtIpAddress.Text.Trim() + "\r\n";
                newData += "ftpuser:" + txtFtpUser.Text.Trim() + "\r\n";
                newData += "ftppass:" + txtFtpPassword.Text.Trim() + "\r\n";
                newData += "teluser:" + txtTelnetUser.Text.Trim() + "\r\n";
                newData += "telpass:" + txtTelnetPassword.Text.Trim() + "\r\n";
                newData += "portftp:" + txtPortFtp.Text.Trim() + "\r\n";
                newData += "porttel:" + txtPortTelnet.Text.Trim() + "\r\n";
                newData += "pathmbox:" + txtPathToPriraro.Text.Trim() + "\r\n";
                newData += "pathconf:" + txtPathToConfig.Text.Trim() + "\r\n";
                newData += "newcsip:" + txtNewCsIpAddress.Text.Trim() + "\r\n";
                newData += "newcsport:" + txtNewCsPort.Text.Trim() + "\r\n";
                newData += "newcspass:" + txtNewCsPassword.Text.Trim() + "\r\n";
                newData += "distelnet:" + (chkDisableTelnet.Checked ? "Y" : "N") + "\r\n";
            }
            else
            {
                newData += "mboxexe:" + txtWinPriraroExe.Text.Trim() + "\r\n";
                newData += "mboxcfg:" + txtWinPriraroCfg.Text.Trim() + "\r\n";
                newData += "mboxstart:" + (chkWinPriraroAutostart.Checked ? "Y" : "N") + "\r\n";
                newData += "newcsexe:" + txtWinNewCsExe.Text.Trim() + "\r\n";
                newData += "newcsport:" + txtWinNewCsPort.Text.Trim() + "\r\n";
                newData += "newcspass:" + txtWinNewCsPassword.Text.Trim() + "\r\n";
                newData += "newcsstart:" + (chkWinNewCsAutostart.Checked ? "Y" : "N") + "\r\n";
                newData += "leavembox:" + (chkWinLeavePriraro.Checked ? "Y" : "N") + "\r\n";
                newData += "leavenewcs:" + (chkWinLeaveNewCs.Checked ? "Y" : "N") + "\r\n";
            }
            // The default flag and the end marker close every profile, whichever type it is.
            newData += "default:" + (chkDefaultProfile.Checked ? "Y" : "N") + "\r\n";
            newData += "[endprofile]\r\n";

            string allContent = "";
            string tempData;
            // Matching is by the trimmed name and is case-sensitive, the same rule
            // btnSaveProfile_Click uses for its overwrite prompt.
            string pName = txtProfileName.Text.Trim();
            bool newFound = false;

            for (int i = 0; i < profiles.Count; i++)
            {
                tempData = profiles[i].ToString().Trim();
                //remove default from all profile
                if (chkDefaultProfile.Checked) tempData = tempData.Replace("default:Y\r", "default:N\r");
                if (GetProfileValue(tempData, "name") != pName)
                {
                    // Blocks read from a CRLF file hold only '\r' between lines. Each '\r' is
                    // turned back into "\r\n" before writing, for example
                    // "name:a\rdefault:N\r[endprofile]" becomes
                    // "name:a\r\ndefault:N\r\n[endprofile]".
                    if (tempData.IndexOf("\r\n") < 0) tempData = tempData.Replace("\r", "\r\n");
                    allContent += tempData + "\r\n";
                }
                else
                {
                    newFound = true;
                    allContent += newData;
                }
            }
            // No profile had this name, so the new block is added at the end of the file.
            if (!newFound)
            {
                allContent += newData;
            }
            // StreamWriter replaces the whole file with the rebuilt text, so allContent must hold
            // every profile.
            TextWriter tw = new StreamWriter(config["profilesFile"].ToString());
            tw.Write(allContent);
            tw.Close();
            // The reload sorts the list again, so the combo is set by name rather than by an index
            // that may have moved.
            ProfileInit();
            cmbProfiles.Text = pName;
            MessageBox.Show("Your profile configuration has been successfully saved!", "PRIRARO Manager: Message");
        }
        private bool ProfileFormCheck(string action)
        {
            // "save" needs only a name and a type. "connect" also needs the fields of the selected
            // type and, when they pass, copies them into config. Any other action checks nothing
            // and returns true.
            bool fCheck = true;
            string info = "";
            switch (action)
            {
                case "save":
                    if (txtProfileName.Text.Trim() == "") info += "\r\n  - Enter the profile name";
                    if (cmbType.SelectedIndex == -1) info += "\r\n  - Select type";
                    break;
                case "connect":
                    if (txtProfileName.Text.Trim() == "") info += "\r\n  - Enter the profile name";
                    if (cmbType.SelectedIndex == -1) info += "\r\n  - Select type";
                    // The check is <= 0, so with no type selected the Linux fields are checked as
                    // well. The copy into config below indexes Items with SelectedIndex, and it
                    // runs only when info is empty, which already rules out -1.
                    if (cmbType.SelectedIndex <= 0)
                    {
                        if (txtIpAddress.Text.Trim() == "") info += "\r\n  - Enter IP Address";
                        if (txtFtpUser.Text.Trim() == "") info += "\r\n  - Enter FTP User";
                        if (txtFtpPassword.Text.Trim() == "") info += "\r\n  - Enter FTP Password";
                        if (txtPortFtp.Text.Trim() == "") info += "\r\n  - Enter Port for FTP";
                        if (txtPortTelnet.Text.Trim() == "") info += "\r\n  - Enter Port for Telnet";
                        if (txtPathToPriraro.Text.Trim() == "") info += "\r\n  - Enter the Path to priraro file, include the file name";
                        if (txtPathToConfig.Text.Trim() == "") info += "\r\n  - Enter the Path to priraro.cfg, include the file name";
                    }
                    else
                    {
                        if (txtWinPriraroExe.Text.Trim() == "") info += "\r\n  - Enter Priraro.exe Path";
                        if (txtWinPriraroCfg.Text.Trim() == "") info += "\r\n  - Enter Priraro.cfg Path";
                    }
                    if (info == "")
                    {
                        AddConfig("profileType", cmbType.Items[cmbType.SelectedIndex].ToString());
                        AddConfig("profileName", txtProfileName.Text);
                        // Linux values go into config as typed, untrimmed. Windows values are
                        // trimmed. linuxMode records which set is active.
                        if (cmbType.SelectedIndex == 0) //linux
                        {
                            AddConfig("ipAddress", txtIpAddress.Text);
                            AddConfig("ftpUser", txtFtpUser.Text);
                            AddConfig("ftpPassword", txtFtpPassword.Text);
                            AddConfig("telnetUser", txtTelnetUser.Text);
                            AddConfig("telnetPassword", txtTelnetPassword.Text);
                            AddConfig("portFtp", txtPortFtp.Text);
                            AddConfig("portTelnet", txtPortTelnet.Text);
                            AddConfig("pathPriraro", txtPathToPriraro.Text);
                            AddConfig("priraro.cfg", txtPathToConfig.Text);
                            AddConfig("newCsIp", txtNewCsIpAddress.Text);
                            AddConfig("newCsPort", txtNewCsPort.Text);
                            AddConfig("newCsPassword", txtNewCsPassword.Text);
                            linuxMode = true;
                        }
                        else //windows
                        {
                            AddConfig("winPriraroExe", txtWinPriraroExe.Text.Trim());
                            AddConfig("winPriraroCfg", txtWinPriraroCfg.Text.Trim());
                            AddConfig("winPriraroStart", chkWinPriraroAutostart.Checked ? "Y" : "N");
                            AddConfig("winNewCsExe", txtWinNewCsExe.Text.Trim());
                            AddConfig("winNewCsPort", txtWinNewCsPort.Text.Trim());
                            AddConfig("winNewCsPass", txtWinNewCsPassword.Text.Trim());
                            AddConfig("winNewCsStart", chkWinNewCsAutostart.Checked ? "Y" : "N");
                            AddConfig("winPriraroLeave", chkWinLeavePriraro.Checked ? "Y" : "N");
                            AddConfig("winNewCsLeave", chkWinLeaveNewCs.Checked ? "Y" : "N");
                            linuxMode = false;
                        }
                    }
                    break;
            }
            if (info != "")
            {
                fCheck = false;
                // All problems are shown in one message, and its title names the failing action.
                MessageBox.Show("To resolv the problem please:\r\n" + info, "PRIRARO Manager: " + (action == "save" ? "Error on saving profile!" : "Error on activate profile!"));
            }
            return fCheck;
        }
        /// <summary>
        /// Activates the first profile in sorted order whose default value is "Y" and stops there.
        /// With none, nothing is loaded.
        /// </summary>
        private void LoadDefaultProfile()
        {
            for (int i = 0; i < profiles.Count; i++)
            {
                if (GetProfileValue(profiles[i].ToString(), "default") == "Y")
                {
                    LoadProfileValues(i);
                    // Because the combo mirrors profiles, index i selects the same profile in the
                    // combo.
                    cmbProfiles.SelectedIndex = i;
                    cmbProfiles.Text = GetProfileValue(profiles[i].ToString(), "name");
                    // The activate handler is called with null sender and event args.
                    btnActivateProfile_Click(null, null);
                    break;
                }
            }
        }
        private void LoadProfileValues(int index)
        {
            // Fills the form from one block. Fields of the other type are left as they were.
            string profileContent = profiles[index].ToString();
            txtProfileName.Text = GetProfileValue(profileContent, "name");
            cmbType.Text = GetProfileValue(profileContent, "type");
            // A missing or empty type, or any type containing "Linux", loads the Linux fields.
            // Every other type loads the Windows fields.
            if (cmbType.Text == "" || cmbType.Text.IndexOf("Linux") >= 0)
            {
                txtIpAddress.Text = GetProfileValue(profileContent, "ip");
                txtFtpUser.Text = GetProfileValue(profileContent, "ftpuser");
                txtFtpPassword.Text = GetProfileValue(profileContent, "ftppass");
                txtTelnetUser.Text = GetProfileValue(profileContent, "teluser");
                txtTelnetPassword.Text = GetProfileValue(profileContent, "telpass");
                txtPortFtp.Text = GetProfileValue(profileContent, "portftp");
                txtPortTelnet.Text = GetProfileValue(profileContent, "porttel");
                txtPathToPriraro.Text = GetProfileValue(profileContent, "pathmbox");
                txtPathToConfig.Text = GetProfileValue(profileContent, "pathconf");
                txtNewCsIpAddress.Text = GetProfileValue(profileContent, "newcsip");
                txtNewCsPort.Text = GetProfileValue(profileContent, "newcsport");
                txtNewCsPassword.Text = GetProfileValue(profileContent, "newcspass");
                chkDisableTelnet.Checked = GetProfileValue(profileContent, "distelnet") == "Y" ? true : false;
            }
            else
            {
                txtWinPriraroExe.Text = GetProfileValue(profileContent, "mboxexe");
                txtWinPriraroCfg.Text = GetProfileValue(profileContent, "mboxcfg");
                chkWinPriraroAutostart.Checked = GetProfileValue(profileContent, "mboxstart") == "Y" ? true : false;
                txtWinNewCsExe.Text = GetProfileValue(profileContent, "newcsexe");
                txtWinNewCsPort.Text = GetProfileValue(profileContent, "newcsport");
                txtWinNewCsPassword.Text = GetProfileValue(profileContent, "newcspass");
                chkWinNewCsAutostart.Checked = GetProfileValue(profileContent, "newcsstart") == "Y" ? true : false;
                chkWinLeavePriraro.Checked = GetProfileValue(profileContent, "leavembox") == "Y" ? true : false;
                chkWinLeaveNewCs.Checked = GetProfileValue(profileContent, "leavenewcs") == "Y" ? true : false;
            }
            chkDefaultProfile.Checked = GetProfileValue(profileContent, "default") == "Y" ? true : false;
            // "sendauth" is read here but saveProfile never writes it, so newCSsendAuth is true
            // only when the file holds "sendauth:Y".
            newCSsendAuth = GetProfileValue(profileContent, "sendauth") == "Y" ? true : false;
        }
        /// <summary>
        /// Rewrites the file with every profile except the one at index, which must be an index
        /// into the sorted profiles list, the same order as the combo.
        /// </summary>
        private void RemoveProfileByIndex(int index)
        {
            string allContent = "";
            string tempData;
            for (int i = 0; i < profiles.Count; i++)
            {
                if (i != index)
                {
                    tempData = profiles[i].ToString().Trim();
                    // The same '\r' to "\r\n" conversion as in saveProfile restores the CRLF
                    // lines.
                    if (tempData.IndexOf("\r\n") < 0) tempData = tempData.Replace("\r", "\r\n");
                    allContent += tempData + "\r\n";
                }
            }
            TextWriter tw = new StreamWriter(config["profilesFile"].ToString());
            tw.Write(allContent);
            tw.Close();
            // After the reload nothing is selected, so no index refers to the removed entry.
            ProfileInit();
            cmbProfiles.SelectedIndex = -1;
            cmbProfiles.Text = "";
        }

        #endregion
        #region buttons events
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the Linux groups. Every other index, including -1 after the fields are
            // cleared, shows the Windows group.
            if (cmbType.SelectedIndex == 0) //Linux
            {
                grpNetwork.Visible = true;
                grpPriraro.Visible = true;
                grpNewCS.Visible = true;
                grpSkyStar.Visible = false;
            }
            else //Windows
            {
                grpNetwork.Visible = false;
                grpPriraro.Visible = false;
                grpNewCS.Visible = false;
                grpSkyStar.Visible = true;
            }
        }
        private void lblWinExeExample_Click(object sender, EventArgs e)
        {
            // Copies the example path from the label into the field after removing the "example: "
            // prefix and trimming.
            txtWinPriraroExe.Text = lblWinExeExample.Text.Replace("example: ", "").Trim();
        }
        private void lblWinCfgExample_Click(object sender, EventArgs e)
        {
            txtWinPriraroCfg.Text = lblWinCfgExample.Text.Replace("example: ", "").Trim();
        }
        private void lblWinNewCsExample_Click(object sender, EventArgs e)
        {
            txtWinNewCsExe.Text = lblWinNewCsExample.Text.Replace("example: ", "").Trim();
        }
        private void btnSameUser_Click(object sender, EventArgs e)
        {
            txtTelnetUser.Text = txtFtpUser.Text;
        }
        private void btnSamePassword_Click(object sender, EventArgs e)
        {
            txtTelnetPassword.Text = txtFtpPassword.Text;
        }
        private void btnSameFtp_Click(object sender, EventArgs e)
        {
            btnSameUser_Click(sender, e);
            btnSamePassword_Click(sender, e);
        }
        private void lblPathToPriraro_Click(object sender, EventArgs e)
        {
            txtPathToPriraro.Text = "/usr/bin/priraro";
        }
        private void lblPathToConfig_Click(object sender, EventArgs e)
        {
            txtPathToConfig.Text = "/usr/keys/priraro.cfg";
        }
        private void btnSameIp_Click(object sender, EventArgs e)
        {
            txtNewCsIpAddress.Text = txtIpAddress.Text;
        }
        private void btnClearFields_Click(object sender, EventArgs e)
        {
            // Text fields are emptied and the ports go back to 21 for FTP, 23 for telnet and 1001
            // for NewCS. chkDisableTelnet and the two "leave" check boxes keep their values.
            txtIpAddress.Text = "";
            txtFtpUser.Text = "";
            txtFtpPassword.Text = "";
            txtTelnetUser.Text = "";
            txtTelnetPassword.Text = "";
            txtPortFtp.Text = "21";
            txtPortTelnet.Text = "23";
            txtPathToPriraro.Text = "";
            txtPathToConfig.Text = "";
            txtNewCsIpAddress.Text = "";
            txtNewCsPort.Text = "1001";
            txtNewCsPassword.Text = "";
            txtWinPriraroExe.Text = "";
            txtWinPriraroCfg.Text = "";
            chkWinPriraroAutostart.Checked = false;
            txtWinNewCsExe.Text = "";
            txtWinNewCsPort.Text = "1001";
            txtWinNewCsPassword.Text = "";
            chkWinNewCsAutostart.Checked = false;
            txtProfileName.Text = "";
            // Setting the type to -1 raises cmbType_SelectedIndexChanged, which then shows the
            // Windows group.
            cmbType.SelectedIndex = -1;
            chkDefaultProfile.Checked = false;
        }

        private void btnSaveProfile_Click(object sender, EventArgs e)
        {
            bool fCheck = ProfileFormCheck("save");
            if (fCheck)
            {
                string pName = txtProfileName.Text.Trim();
                bool profileExists = false;
                // Looks for an existing profile by exact, case-sensitive name in the combo. A
                // match leads to an overwrite prompt, and answering No saves nothing.
                foreach (string pr in cmbProfiles.Items)
                {
                    if (pr == pName) profileExists = true;
                }
                if (!profileExists)
                {
                    saveProfile();
                }
                else
                {
                    if (profileExists && MessageBox.Show("Profile with this name already exists, overwrite the settings?", "PRIRARO Manager: Save Profile", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        saveProfile();
                    }
                }
            }
            // The profile menu is rebuilt even when the check failed or the overwrite was
            // declined.
            BuildProfileMenu();
        }
        private void btnLoadProfileInfo_Click(object sender, EventArgs e)
        {
            int selectedIndex = cmbProfiles.SelectedIndex;
            if (selectedIndex >= 0)
            {
                // The selected profile is found again by name in profiles and loaded. With no
                // selection nothing happens.
                string pName = cmbProfiles.Items[selectedIndex].ToString();
                for (int i = 0; i < profiles.Count; i++)
                {
                    if (GetProfileValue(profiles[i].ToString(), "name") == pName)
                    {
                        LoadProfileValues(i);
                        break;
                    }
                }
            }
        }
        private void btnRemoveProfile_Click(object sender, EventArgs e)
        {
            int selectedIndex = cmbProfiles.SelectedIndex;
            if (selectedIndex < 0)
            {
                MessageBox.Show("Select one profile from your saved profiles list!", "PRIRARO Manager: Error on remove profile!");
            }
            else
            {

                // The combo index goes straight to RemoveProfileByIndex, which is valid because
                // the combo and profiles share one order.
                if (MessageBox.Show("Do you really want to remove the \"" + cmbProfiles.Items[selectedIndex].ToString() + "\" profile?", "PRIRARO Manager: Remove Profile", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    RemoveProfileByIndex(selectedIndex);
                    MessageBox.Show("Your profile configuration has been successfully removed!", "PRIRARO Manager: Message");
                }
                // The menu is rebuilt after the prompt, whether or not the profile was removed.
                BuildProfileMenu();
            }
        }
        #endregion
    }
}
