using System;
using System.Collections;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        private void btnAddDataLines_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataValues_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataFree_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataRemoveFirst_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataRemoveLast_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataRemoveSelected_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnAddDataClear_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }

        private void btnSendQueue_Click(object sender, EventArgs e)
        {
            // to do: Add.Data
        }
    }
}
