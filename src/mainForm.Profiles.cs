using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void btnActivateProfile_Click(object sender, EventArgs e)
        {
            // to do: Profiles, activation and server control
        }

        private void chkDisableTelnet_Click(object sender, EventArgs e)
        {
            // to do: Profiles, activation and server control
        }

        private void StartPriraro()
        {
            // to do: Profiles, activation and server control
        }

        private void StopPriraro()
        {
            // to do: Profiles, activation and server control
        }

        private void RestartPriraro()
        {
            // to do: Profiles, activation and server control
        }

        private void StopWindowsPriraro()
        {
            // to do: Profiles, activation and server control
        }

        private void StartWindowsNewCS()
        {
            // to do: Profiles, activation and server control
        }

        private void StopWindowsNewCS()
        {
            // to do: Profiles, activation and server control
        }

        private bool isRunning(string name)
        {
            // to do: Profiles, activation and server control
            return false;
        }
    }
}
