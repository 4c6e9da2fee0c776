using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void btnPriraroLogStart_Click(object sender, EventArgs e)
        {
            // The port the profile's PRIRARO sends its trace to: settings.ini "traceport=" (LoadIni
            // stores it as ini_traceport). The log listens for it on every address of this computer.
            int port;
            // A missing key and an unparsable value both end here; the logger is not started and
            // the buttons keep their state.
            if (!config.ContainsKey("ini_traceport") || !int.TryParse(config["ini_traceport"].ToString(), out port))
            {
                // The message names the ini file so the user knows where the traceport line
                // belongs.
                txtPriraroLog.AppendText("No trace port: put traceport=PORT into " + config["ini"].ToString() + "\r\n");
                return;
            }
            // Port and page visibility are handed over before Start.
            priraroLogger.SetTracePort(port);
            priraroLogger.SetShowLog(pnlPriraroLog.Visible);
            priraroLogger.Start();
            // Start stays disabled while the log runs so it cannot be started twice; Stop enables
            // it again.
            btnPriraroLogStart.Enabled = false;
            btnPriraroLogStop.Enabled = true;
        }

        private void btnPriraroLogStop_Click(object sender, EventArgs e)
        {
            priraroLogger.Stop();
            btnPriraroLogStart.Enabled = true;
            btnPriraroLogStop.Enabled = false;
        }

        private void btnPriraroLogClear_Click(object sender, EventArgs e)
        {
            priraroLogger.Clear();
        }

        private void btnPriraroLogFilter_Click(object sender, EventArgs e)
        {
            pnlPriraroLogFilter.Visible = true;
        }

        private void btnHidePriraroFilter_Click(object sender, EventArgs e)
        {
            pnlPriraroLogFilter.Visible = false;
        }

        private void txtPriraroLogKeyword_TextChanged(object sender, EventArgs e)
        {
            // The keyword is passed upper-cased, and an empty box passes an empty filter.
            priraroLogger.SetFilter(txtPriraroLogKeyword.Text.ToUpper());
        }

        private void btnPriraroLogFilterReset_Click(object sender, EventArgs e)
        {
            txtPriraroLogKeyword.Text = "";
            // Setting Text raises TextChanged only when the box held text, so this call also
            // covers an already empty box.
            priraroLogger.SetFilter("");
        }

        private void pnlPriraroLogFilter_VisibleChanged(object sender, EventArgs e)
        {
            if (pnlPriraroLogFilter.Visible) txtPriraroLogKeyword.Focus();
        }

        private void chkPriraroLogWrap_CheckedChanged(object sender, EventArgs e)
        {
            txtPriraroLog.WordWrap = chkPriraroLogWrap.Checked;
        }

        private void chkWatchDog_CheckedChanged(object sender, EventArgs e)
        {
            // The watchdog panel is shown only while the watchdog is enabled.
            priraroLogger.SetWdEnabled(chkWatchDog.Checked);
            pnlWatchDog.Visible = chkWatchDog.Checked;
        }

        private void pnlPriraroLog_VisibleChanged(object sender, EventArgs e)
        {
            // Lines are written only while the page is shown; behind it the watchdog still listens.
            priraroLogger.SetShowLog(pnlPriraroLog.Visible);
        }

        private void txtPriraroLog_Leave(object sender, EventArgs e)
        {
            // The caret goes back to the end, so new lines get their colour there and stay in view.
            txtPriraroLog.Select(txtPriraroLog.TextLength, 0);
            txtPriraroLog.ScrollToCaret();
        }

        private void btnNewCsLogStart_Click(object sender, EventArgs e)
        {
            // The channel table is read on the first start that finds it empty; if the file yields
            // no entries, it is read again on every start.
            if (newCsLogger.GetTableChannelInfoCount() == 0) LoadChannelInfo();
            int port;
            if (linuxMode)
            {
                // An unparsable port leaves port at 0, and that 0 is passed to SetTracePort.
                int.TryParse(config["newCsPort"].ToString(), out port);
                newCsLogger.SetIp(config["newCsIp"].ToString());
                newCsLogger.SetPassword(config["newCsPassword"].ToString());
            }
            else
            {
                int.TryParse(config["winNewCsPort"].ToString(), out port);
                // In Windows mode the console is reached on this computer.
                newCsLogger.SetIp("127.0.0.1");
                newCsLogger.SetPassword(config["winNewCsPass"].ToString());
            }
            newCsLogger.SetTracePort(port);
            // Auth is taken from the box at start; later changes arrive through
            // chkNewCsAuth_CheckedChanged.
            newCsLogger.SetAuth(chkNewCsAuth.Checked);
            newCsLogger.Start();
        }

        private void btnNewCsLogStop_Click(object sender, EventArgs e)
        {
            newCsLogger.Stop();
        }

        private void btnNewCsClear_Click(object sender, EventArgs e)
        {
            newCsLogger.Clear();
        }

        private void chkNewCsWrap_CheckedChanged(object sender, EventArgs e)
        {
            txtNewCsLog.WordWrap = chkNewCsWrap.Checked;
        }

        private void chkNewCsAuth_CheckedChanged(object sender, EventArgs e)
        {
            newCsLogger.SetAuth(chkNewCsAuth.Checked);
        }

        private void btnNewCsCommands_Click(object sender, EventArgs e)
        {
            pnlNewCsCommands.Visible = !pnlNewCsCommands.Visible;
        }

        private void btnNewCsSendCommand_Click(object sender, EventArgs e)
        {
            SendNewCsCommand();
        }

        private void txtNewCsCommand_Leave(object sender, EventArgs e)
        {
            // Leaving the box sends the typed command as well, not only the Send button.
            SendNewCsCommand();
        }

        private void lnkNewCsHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("help");
        }

        private void lnkNewCsCards_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("cards");
        }

        private void lnkNewCsCache_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("cache");
        }

        private void lnkNewCsVersion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("version");
        }

        private void lnkNewCsUptime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("uptime");
        }

        private void lnkNewCsReaders_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("readers");
        }

        private void lnkNewCsUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("users");
        }

        private void lnkNewCsCardInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            newCsLogger.AddCommand("cardinfo");
        }

        private void pnlNewCsLog_VisibleChanged(object sender, EventArgs e)
        {
            // Lines that came while the page was hidden are brought into view.
            if (pnlNewCsLog.Visible) txtNewCsLog_Leave(sender, e);
        }

        private void txtNewCsLog_Leave(object sender, EventArgs e)
        {
            // The caret goes to the end, so new lines stay in view.
            txtNewCsLog.Select(txtNewCsLog.TextLength, 0);
            txtNewCsLog.ScrollToCaret();
        }

        /// <summary>
        /// The typed command is queued once: the text box is emptied, so Leave and the Send click
        /// that follows it do not send it twice.
        /// </summary>
        private void SendNewCsCommand()
        {
            string command = txtNewCsCommand.Text.Trim();
            if (command == "") return;
            newCsLogger.AddCommand(command);
            txtNewCsCommand.Text = "";
        }

        /// <summary>
        /// Each line of the channelinfo file is "caid:provid:sid name" (provid of six digits), the
        /// key the NewCS log looks up after "(OK)". The first of a repeated key is kept.
        /// </summary>
        private void LoadChannelInfo()
        {
            string[] lines = getFileContent(config["channelinfo"].ToString()).Split('\n');
            foreach (string oneLine in lines)
            {
                // Trim also drops the '\r' that CRLF files leave after the split on '\n'.
                string line = oneLine.Trim();
                int space = line.IndexOf(' ');
                // After Trim a line cannot start with a space, so this skips empty lines and lines
                // without a name. For example, "0100:000000:0001 News" gives the key
                // "0100:000000:0001" and the name "News".
                if (space <= 0) continue;
                string key = line.Substring(0, space);
                if (!newCsLogger.TableChannelInfoKeyExists(key))
                    newCsLogger.TableChannelInfoAdd(key, line.Substring(space + 1).Trim());
            }
        }
    }
}
