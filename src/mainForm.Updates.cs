using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void CheckUpdate()
        {
            // to do: Dialogs: About, Compatible Box, Settings, Check for Updates
        }
    }
}
