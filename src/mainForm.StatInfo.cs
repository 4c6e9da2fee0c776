using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void loadStatInfo()
        {
            // to do: Stat.Info, History Graphics and Decode
        }

        private void btnDecodeReload_Click(object sender, EventArgs e)
        {
            // to do: Stat.Info, History Graphics and Decode
        }

        private void cmbEcmPid_SelectedIndexChanged(object sender, EventArgs e)
        {
            // to do: Stat.Info, History Graphics and Decode
        }
    }
}
