using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class UpdateForm : Form
    {
        public UpdateForm(string host, string hostUpdate, string version)
        {
            // to do: Dialogs: About, Compatible Box, Settings, Check for Updates
        }
    }
}
