using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class CompatibleForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblInfo;
        private ListBox lstBoxes;
        private Button btnClose;

        private mainForm mf;
        private string compatibleFile = "compatible.txt";

        public CompatibleForm(mainForm parent, string host)
        {
            InitializeComponent();
            mf = parent;

            // The list is a plain text file on the maker's host, one box a line.
            WebUpdater updater = new WebUpdater(host);
            string list = updater.DownloadFile(host + compatibleFile).Trim();
            if (list == "")
            {
                lblInfo.Text = "File download error!";
                return;
            }
            foreach (string line in list.Split('\n'))
            {
                if (line.Trim() != "") lstBoxes.Items.Add(line.Trim());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompatibleForm));
            this.lblInfo = new System.Windows.Forms.Label();
            this.lstBoxes = new System.Windows.Forms.ListBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Black;
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(190, 13);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Boxes known to work with PRIRARO:";
            // 
            // lstBoxes
            // 
            this.lstBoxes.FormattingEnabled = true;
            this.lstBoxes.Location = new System.Drawing.Point(12, 30);
            this.lstBoxes.Name = "lstBoxes";
            this.lstBoxes.Size = new System.Drawing.Size(310, 186);
            this.lstBoxes.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(247, 226);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CompatibleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(334, 261);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstBoxes);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompatibleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priraro Manager: Compatible Box";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
