using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void btnPriraroLogStart_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnPriraroLogStop_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnPriraroLogClear_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnPriraroLogFilter_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnHidePriraroFilter_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void txtPriraroLogKeyword_TextChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnPriraroLogFilterReset_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void pnlPriraroLogFilter_VisibleChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void chkPriraroLogWrap_CheckedChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void pnlPriraroLog_VisibleChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void txtPriraroLog_Leave(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnNewCsLogStart_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnNewCsLogStop_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnNewCsClear_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void chkNewCsWrap_CheckedChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void chkNewCsAuth_CheckedChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void btnNewCsSendCommand_Click(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void txtNewCsCommand_Leave(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsCards_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsCache_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsUptime_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsReaders_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void lnkNewCsCardInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void pnlNewCsLog_VisibleChanged(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }

        private void txtNewCsLog_Leave(object sender, EventArgs e)
        {
            // to do: PRIRARO Log and NewCS Log
        }
    }
}
