using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class HistoryGraphics : Form
    {
        public HistoryGraphics(string file)
        {
            // to do: Stat.Info, History Graphics and Decode
        }
    }
}
