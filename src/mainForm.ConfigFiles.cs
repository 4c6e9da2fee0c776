using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void LoadConfigFile(string tempFile, string remotePath, RichTextBox box)
        {
            // to do: Config Files
        }

        private void tabConfigFiles_Selected(object sender, TabControlEventArgs e)
        {
            // to do: Config Files
        }

        private void txtCwshareCfg_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void txtPriraroCfg_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void txtPriraroPrio_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void txtIgnoreList_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void txtAllowList_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void txtCustomFile_TextChanged(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void btnConfigDownload_Click(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void btnConfigUpload_Click(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void btnReloadCustom_Click(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void lstConfigFiles_ItemActivate(object sender, EventArgs e)
        {
            // to do: Config Files
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // to do: Config Files
        }
    }
}
