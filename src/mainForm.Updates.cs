using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The start-up update check, on its background thread. "Updates found!" is told to the
        /// user on the window's thread with the offer to open Check for Updates; an error or
        /// nothing found says nothing.
        /// </summary>
        private void CheckUpdate()
        {
            string result;
            try
            {
                result = updater.BackgroundUpdate(host_update);
            }
            catch (Exception)
            {
                return;
            }
            if (result != "Updates found!") return;

            try
            {
                BeginInvoke((MethodInvoker)delegate
                {
                    if (MessageBox.Show(result + "\r\n\r\nOpen Check for Updates now?", config["appTitle"].ToString(),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        checkForUpdatesToolStripMenuItem_Click(this, EventArgs.Empty);
                    }
                });
            }
            catch (InvalidOperationException)
            {
                // The window closed before the check ended.
            }
        }
    }
}
