using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void initFTPclient()
        {
            // to do: FTP client
        }

        public string[] GetFTPFiles(string folder)
        {
            // to do: FTP client
            return null;
        }

        public Queue CreateFileTable(string[] lines)
        {
            // to do: FTP client
            return null;
        }

        public void EnableFtpClient()
        {
            // to do: FTP client
        }

        private void cmbLocalDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void lstFtpLocal_ItemActivate(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void lstFtpRemote_ItemActivate(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnFtpRemoteRefresh_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnCopy2FTP_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnCopy2Local_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void createNewFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void ftpNewRemoteSave_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void ftpNewRemoteCancel_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void createNewFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void ftpNewFolderRemoteSave_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void ftpNewFolderRemoteCancel_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnFtpRenameSave_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnFtpRenameCancel_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void newDirecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void CalculateCHMOD(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnAttribute777_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnAttribute755_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnAttribute666_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnAttribute644_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnSaveAttributes_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void btnCancelAttributes_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }

        private void exploreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: FTP client
        }
    }
}
