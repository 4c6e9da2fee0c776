using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class CompatibleForm : Form
    {
        public CompatibleForm(mainForm parent, string host)
        {
            // to do: Dialogs: About, Compatible Box, Settings, Check for Updates
        }
    }
}
