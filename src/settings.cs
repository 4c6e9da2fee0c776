using System;
using System.Windows.Forms;

namespace valbeNex
{
    public class settings : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpUpdates;
        private CheckBox chkUpdateManager;
        private CheckBox chkUpdatePriraro;
        private Label lblEcmPid;
        private ComboBox cmbEcmPid;
        private Label lblLanguage;
        private ComboBox cmbLanguage;
        private Button btnSave;
        private Button btnCancel;

        private mainForm mf;

        public settings(mainForm parent)
        {
            InitializeComponent();
            mf = parent;

            // LoadIni has set every one of these keys, from settings.ini or its default.
            chkUpdateManager.Checked = mf.Config["ini_update_manager"].ToString() == "1";
            chkUpdatePriraro.Checked = mf.Config["ini_update_priraro"].ToString() == "1";
            SelectItem(cmbEcmPid, mf.Config["ini_ecmpid"].ToString());
            SelectItem(cmbLanguage, mf.Config["ini_language"].ToString());
        }

        private void SelectItem(ComboBox cmb, string value)
        {
            if (!cmb.Items.Contains(value)) cmb.Items.Add(value);
            cmb.SelectedItem = value;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(settings));
            this.grpUpdates = new System.Windows.Forms.GroupBox();
            this.chkUpdateManager = new System.Windows.Forms.CheckBox();
            this.chkUpdatePriraro = new System.Windows.Forms.CheckBox();
            this.lblEcmPid = new System.Windows.Forms.Label();
            this.cmbEcmPid = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpUpdates.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUpdates
            // 
            this.grpUpdates.Controls.Add(this.chkUpdateManager);
            this.grpUpdates.Controls.Add(this.chkUpdatePriraro);
            this.grpUpdates.Location = new System.Drawing.Point(12, 12);
            this.grpUpdates.Name = "grpUpdates";
            this.grpUpdates.Size = new System.Drawing.Size(260, 70);
            this.grpUpdates.TabIndex = 0;
            this.grpUpdates.TabStop = false;
            this.grpUpdates.Text = "Check for updates at start";
            // 
            // chkUpdateManager
            // 
            this.chkUpdateManager.AutoSize = true;
            this.chkUpdateManager.Location = new System.Drawing.Point(10, 20);
            this.chkUpdateManager.Name = "chkUpdateManager";
            this.chkUpdateManager.Size = new System.Drawing.Size(115, 17);
            this.chkUpdateManager.TabIndex = 0;
            this.chkUpdateManager.Text = "PRIRARO Manager";
            this.chkUpdateManager.UseVisualStyleBackColor = true;
            // 
            // chkUpdatePriraro
            // 
            this.chkUpdatePriraro.AutoSize = true;
            this.chkUpdatePriraro.Location = new System.Drawing.Point(10, 43);
            this.chkUpdatePriraro.Name = "chkUpdatePriraro";
            this.chkUpdatePriraro.Size = new System.Drawing.Size(72, 17);
            this.chkUpdatePriraro.TabIndex = 1;
            this.chkUpdatePriraro.Text = "PRIRARO";
            this.chkUpdatePriraro.UseVisualStyleBackColor = true;
            // 
            // lblEcmPid
            // 
            this.lblEcmPid.AutoSize = true;
            this.lblEcmPid.ForeColor = System.Drawing.Color.Black;
            this.lblEcmPid.Location = new System.Drawing.Point(12, 95);
            this.lblEcmPid.Name = "lblEcmPid";
            this.lblEcmPid.Size = new System.Drawing.Size(80, 13);
            this.lblEcmPid.TabIndex = 1;
            this.lblEcmPid.Text = "Decode files:";
            // 
            // cmbEcmPid
            // 
            this.cmbEcmPid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEcmPid.FormattingEnabled = true;
            this.cmbEcmPid.Items.AddRange(new object[] {
            "ecm/pid",
            "ecm1/pid1",
            "ecm2/pid2",
            "ecm3/pid3",
            "ecm4/pid4"});
            this.cmbEcmPid.Location = new System.Drawing.Point(110, 92);
            this.cmbEcmPid.Name = "cmbEcmPid";
            this.cmbEcmPid.Size = new System.Drawing.Size(162, 21);
            this.cmbEcmPid.TabIndex = 2;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.ForeColor = System.Drawing.Color.Black;
            this.lblLanguage.Location = new System.Drawing.Point(12, 124);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(58, 13);
            this.lblLanguage.TabIndex = 3;
            this.lblLanguage.Text = "Language:";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "English"});
            this.cmbLanguage.Location = new System.Drawing.Point(110, 121);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(162, 21);
            this.cmbLanguage.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(116, 158);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // settings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 193);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cmbEcmPid);
            this.Controls.Add(this.lblEcmPid);
            this.Controls.Add(this.grpUpdates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priraro Manager: Settings";
            this.grpUpdates.ResumeLayout(false);
            this.grpUpdates.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Writes the options into settings.ini in place of their old lines; window= and every
        /// other line stay as they were (as SaveWindow keeps them). The parent's config takes the
        /// new values at once.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string[][] options = new string[][] {
                new string[] { "update_manager", chkUpdateManager.Checked ? "1" : "0" },
                new string[] { "update_priraro", chkUpdatePriraro.Checked ? "1" : "0" },
                new string[] { "ecmpid", cmbEcmPid.Text },
                new string[] { "language", cmbLanguage.Text } };

            foreach (string[] opt in options) mf.SaveIniValue(opt[0], opt[1]);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
