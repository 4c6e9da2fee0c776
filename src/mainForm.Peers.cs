using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void lstPeerTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void picPeerFav_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void lblPeerFavoriteTitle_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void btnSaveComment_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void btnPeerAddContact_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void btnPeerRemoveContact_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }

        private void gotoWebpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to do: Peers panel
        }
    }
}
