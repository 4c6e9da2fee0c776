using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void LoadRemoteSettings()
        {
            // to do: Remote Status
        }

        private void btnRemoteSave_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemoteStart_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemoteStop_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemotestEmail_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemotestAccount_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemotestLocalWS_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnRemotestOnlineWS_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            // to do: Remote Status
        }
    }
}
