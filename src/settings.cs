using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class settings : Form
    {
        public settings(mainForm parent)
        {
            // to do: Dialogs: About, Compatible Box, Settings, Check for Updates
        }
    }
}
