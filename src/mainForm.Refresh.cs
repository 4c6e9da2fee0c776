using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        public void RefreshInformation()
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void pnlStatus_VisibleChanged(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void lstStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void picFavStart1_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void picFavStart2_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void picFavStart3_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void picFavStart4_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void picFavStart5_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void label39_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void pctUserInfoAttention_MouseHover(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void pctUserInfoAttention_MouseLeave(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void lstStatus_DoubleClick(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void btnStatusFilter_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void btnHideStatusFilter_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void btnStatusFilterReset_Click(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void lstCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        private void lnkCardHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: Refresh information: Status, Cards and alerts
        }

        public void InitGroups(string groups, Hashtable peersGroup)
        {
            // to do: Refresh information: Status, Cards and alerts
        }
    }
}
