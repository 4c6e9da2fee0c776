using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            // to do: Dialogs: About, Compatible Box, Settings, Check for Updates
        }
    }
}
