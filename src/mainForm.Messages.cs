using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void EmailInit()
        {
            // to do: Messages
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void btnReceiveMessages_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void lstMessagesInbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void lstSentMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void txtInboxMessageContent_TextChanged(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void btnInboxReply_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void btnInboxForward_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void btnInboxRemove_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }

        private void btnSentRemove_Click(object sender, EventArgs e)
        {
            // to do: Messages
        }
    }
}
