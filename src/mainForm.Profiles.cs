using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Makes the profile of the form the running one. ProfileFormCheck stores the form's values
        /// in config and sets linuxMode only when every check passes; on a failed check it shows
        /// the message and nothing here runs, so the running profile stays as it was.
        /// </summary>
        private void btnActivateProfile_Click(object sender, EventArgs e)
        {
            if (!ProfileFormCheck("connect")) return;

            this.Text = config["appTitle"].ToString() + " - " + config["profileName"].ToString();
            BuildProfileMenu();
            InsertAlerts();

            int port;
            string cfgPath;
            string folder;
            if (linuxMode)
            {
                if (!int.TryParse(config["portTelnet"].ToString(), out port)) port = 23;
                telnetObj = new Telnet(config["ipAddress"].ToString(), config["telnetUser"].ToString(), config["telnetPassword"].ToString(), port);
                telnetObj.Enable(!chkDisableTelnet.Checked);

                newCsLogger.SetIp(config["newCsIp"].ToString());
                int.TryParse(config["newCsPort"].ToString(), out port);
                newCsLogger.SetTracePort(port);
                newCsLogger.SetPassword(config["newCsPassword"].ToString());

                // The box's paths always use "/", so the folder is cut at the last "/".
                cfgPath = config["priraro.cfg"].ToString();
                folder = cfgPath.LastIndexOf('/') >= 0 ? cfgPath.Substring(0, cfgPath.LastIndexOf('/')) : "";
                AddConfig("configFolder", folder);
                AddConfig("cwshare.cfg", folder + "/cwshare.cfg");
                AddConfig("priraro.prio", folder + "/priraro.prio");
                AddConfig("ignore.list", folder + "/ignore.list");
                AddConfig("allow.list", folder + "/allow.list");
                AddConfig("add.data", folder + "/add.data");
            }
            else
            {
                // Windows mode has no box to reach by telnet; NewCS runs on this machine.
                telnetObj = new Telnet();
                telnetObj.Enable(false);

                newCsLogger.SetIp("127.0.0.1");
                int.TryParse(config["winNewCsPort"].ToString(), out port);
                newCsLogger.SetTracePort(port);
                newCsLogger.SetPassword(config["winNewCsPass"].ToString());

                cfgPath = config["winPriraroCfg"].ToString();
                folder = Path.GetDirectoryName(cfgPath);
                AddConfig("priraro.cfg", cfgPath);
                AddConfig("configFolder", folder);
                AddConfig("cwshare.cfg", Path.Combine(folder, "cwshare.cfg"));
                AddConfig("priraro.prio", Path.Combine(folder, "priraro.prio"));
                AddConfig("ignore.list", Path.Combine(folder, "ignore.list"));
                AddConfig("allow.list", Path.Combine(folder, "allow.list"));
                AddConfig("add.data", Path.Combine(folder, "add.data"));
            }
            newCsLogger.SetAuth(newCSsendAuth);
            // The Config Files and Stat.Info panels load the files of the new profile on their next visit.
            firstConfig = true;
            firstAtStatInfo = true;

            panelMainMenu.Enabled = true;
            pagesToolStripMenuItem.Enabled = true;
            refreshToolStripMenuItem.Enabled = true;
            actionsToolStripMenuItem.Enabled = true;
            // NewCS control and the status of local processes exist in Windows mode only; the
            // telnet window only in Linux mode.
            newCSControlToolStripMenuItem.Enabled = !linuxMode;
            priraRoNewCSStatusToolStripMenuItem.Enabled = !linuxMode;
            openTelnetToolStripMenuItem.Enabled = linuxMode;

            // The autostart runs on the first Windows activation only, and only for a server that
            // does not run yet.
            if (!linuxMode && firstWindowsActivation)
            {
                firstWindowsActivation = false;
                if (config["winPriraroStart"].ToString() == "Y" && !isRunning(Path.GetFileNameWithoutExtension(config["winPriraroExe"].ToString())))
                    StartPriraro();
                if (config["winNewCsStart"].ToString() == "Y" && config["winNewCsExe"].ToString() != "" && !isRunning(Path.GetFileNameWithoutExtension(config["winNewCsExe"].ToString())))
                    StartWindowsNewCS();
            }

            RefreshInformation();
            btnStatus_Click(sender, e);
        }

        private void chkDisableTelnet_Click(object sender, EventArgs e)
        {
            telnetObj.Enable(!chkDisableTelnet.Checked);
        }

        private void StartPriraro()
        {
            if (linuxMode)
            {
                telnetObj.Connect();
                if (telnetObj.Connected)
                {
                    telnetObj.Execute(ShellQuote(config["pathPriraro"].ToString()) + " -C " + ShellQuote(config["priraro.cfg"].ToString()) + " &");
                    Thread.Sleep(200);
                    telnetObj.Close();
                }
            }
            else
            {
                StartWindowsProcess(config["winPriraroExe"].ToString(), "-C \"" + config["winPriraroCfg"].ToString() + "\"");
            }
        }

        private void StopPriraro()
        {
            if (linuxMode)
            {
                telnetObj.Connect();
                if (telnetObj.Connected)
                {
                    telnetObj.Execute("killall " + ShellQuote(Path.GetFileName(config["pathPriraro"].ToString())));
                    Thread.Sleep(200);
                    telnetObj.Close();
                }
            }
            else
            {
                StopWindowsPriraro();
            }
        }

        private void RestartPriraro()
        {
            StopPriraro();
            // The pause gives the old server time to exit before the new one starts.
            Thread.Sleep(1000);
            StartPriraro();
        }

        private void StopWindowsPriraro()
        {
            StopWindowsProcess(Path.GetFileNameWithoutExtension(config["winPriraroExe"].ToString()));
        }

        private void StartWindowsNewCS()
        {
            StartWindowsProcess(config["winNewCsExe"].ToString(), "");
        }

        private void StopWindowsNewCS()
        {
            StopWindowsProcess(Path.GetFileNameWithoutExtension(config["winNewCsExe"].ToString()));
        }

        /// <summary>
        /// The process name is the executable's file name without its extension.
        /// </summary>
        private bool isRunning(string name)
        {
            return Process.GetProcessesByName(name).Length > 0;
        }

        /// <summary>
        /// Starts a server in its own folder, where it finds the files beside it.
        /// </summary>
        private void StartWindowsProcess(string exe, string arguments)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo(exe, arguments);
                info.WorkingDirectory = Path.GetDirectoryName(exe);
                info.UseShellExecute = false;
                Process.Start(info);
            }
            catch (Exception exp)
            {
                MessageBox.Show("Can't start \"" + exe + "\"!\r\n" + exp.Message, "PRIRARO Manager: Error!");
            }
        }

        private void StopWindowsProcess(string name)
        {
            foreach (Process p in Process.GetProcessesByName(name))
            {
                try
                {
                    p.Kill();
                    p.WaitForExit(5000);
                }
                catch (Exception)
                {
                    // the process has ended by itself meanwhile
                }
            }
        }
    }
}
