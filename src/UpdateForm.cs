using System;
using System.IO;
using System.Windows.Forms;

namespace valbeNex
{
    public class UpdateForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblManager;
        private Button btnManager;
        private Label lblPriraro;
        private Button btnPriraro;
        private ProgressBar pbDownload;
        private Label lblFile;
        private Button btnClose;

        private string host;
        private WebUpdater updater;
        private string managerFile = "";
        private string priraroFile = "";

        /// <summary>
        /// The update list (hostUpdate under host) holds lines option=value: manager= and
        /// priraro= give the versions on the host, manager_file= and priraro_file= the files to
        /// download for them (under host).
        /// </summary>
        public UpdateForm(string host, string hostUpdate, string version)
        {
            InitializeComponent();
            this.host = host;
            updater = new WebUpdater(host);

            string list = updater.DownloadFile(host + hostUpdate);
            if (list.Trim() == "")
            {
                lblManager.Text = "File download error!";
                lblPriraro.Text = "";
                return;
            }

            // Manager: float compare with this version, as BackgroundUpdate does.
            string netManager = updater.GetOptionValue("manager", list).Trim();
            bool newManager = false;
            try
            {
                newManager = float.Parse(netManager == "" ? "0" : netManager, System.Globalization.CultureInfo.InvariantCulture) > float.Parse(version, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            managerFile = updater.GetOptionValue("manager_file", list).Trim();
            if (newManager)
            {
                lblManager.Text = "PRIRARO Manager " + netManager + " is available (this is " + version + ").";
                btnManager.Enabled = managerFile != "";
            }
            else
            {
                lblManager.Text = "PRIRARO Manager " + version + " is up to date: no newer version.";
            }

            // PRIRARO: the box's version (temp/priraro.ver) against the list's.
            string netPriraro = updater.GetOptionValue("priraro", list).Trim();
            string thisPriraro = updater.GetPriraroVersion();
            priraroFile = updater.GetOptionValue("priraro_file", list).Trim();
            bool newPriraro = false;
            try
            {
                newPriraro = updater.PriraroNewVersionChecker(thisPriraro, netPriraro);
            }
            catch (FormatException)
            {
            }
            if (newPriraro)
            {
                lblPriraro.Text = "PRIRARO " + netPriraro + " is available (the box has " + thisPriraro + ").";
                btnPriraro.Enabled = priraroFile != "";
            }
            else if (thisPriraro == "")
            {
                lblPriraro.Text = "PRIRARO " + netPriraro + " on the host; the box's version is not known yet.";
            }
            else
            {
                lblPriraro.Text = thisPriraro + " is up to date: no newer version.";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateForm));
            this.lblManager = new System.Windows.Forms.Label();
            this.btnManager = new System.Windows.Forms.Button();
            this.lblPriraro = new System.Windows.Forms.Label();
            this.btnPriraro = new System.Windows.Forms.Button();
            this.pbDownload = new System.Windows.Forms.ProgressBar();
            this.lblFile = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblManager
            // 
            this.lblManager.ForeColor = System.Drawing.Color.Black;
            this.lblManager.Location = new System.Drawing.Point(12, 15);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(300, 30);
            this.lblManager.TabIndex = 0;
            this.lblManager.Text = "PRIRARO Manager";
            // 
            // btnManager
            // 
            this.btnManager.Enabled = false;
            this.btnManager.Location = new System.Drawing.Point(322, 15);
            this.btnManager.Name = "btnManager";
            this.btnManager.Size = new System.Drawing.Size(80, 23);
            this.btnManager.TabIndex = 1;
            this.btnManager.Text = "Download";
            this.btnManager.UseVisualStyleBackColor = true;
            this.btnManager.Click += new System.EventHandler(this.btnManager_Click);
            // 
            // lblPriraro
            // 
            this.lblPriraro.ForeColor = System.Drawing.Color.Black;
            this.lblPriraro.Location = new System.Drawing.Point(12, 55);
            this.lblPriraro.Name = "lblPriraro";
            this.lblPriraro.Size = new System.Drawing.Size(300, 30);
            this.lblPriraro.TabIndex = 2;
            this.lblPriraro.Text = "PRIRARO";
            // 
            // btnPriraro
            // 
            this.btnPriraro.Enabled = false;
            this.btnPriraro.Location = new System.Drawing.Point(322, 55);
            this.btnPriraro.Name = "btnPriraro";
            this.btnPriraro.Size = new System.Drawing.Size(80, 23);
            this.btnPriraro.TabIndex = 3;
            this.btnPriraro.Text = "Download";
            this.btnPriraro.UseVisualStyleBackColor = true;
            this.btnPriraro.Click += new System.EventHandler(this.btnPriraro_Click);
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new System.Drawing.Point(12, 95);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new System.Drawing.Size(390, 18);
            this.pbDownload.TabIndex = 4;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.ForeColor = System.Drawing.Color.Black;
            this.lblFile.Location = new System.Drawing.Point(12, 120);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(0, 13);
            this.lblFile.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(327, 140);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(414, 175);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.btnPriraro);
            this.Controls.Add(this.lblPriraro);
            this.Controls.Add(this.btnManager);
            this.Controls.Add(this.lblManager);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Priraro Manager: Check for Updates";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Downloads the file the list names (under host) into downloads/, moving the progress
        /// bar and naming the file and its size in the label.
        /// </summary>
        private void Download(string file, Button button)
        {
            string localFile = Path.GetFileName(file);
            button.Enabled = false;
            updater.DownloadFile(host + file, localFile, ref pbDownload, ref lblFile);
            if (!File.Exists(Path.Combine("downloads", localFile)))
                lblFile.Text = "File download error!";
            else
                lblFile.Text += ": saved in downloads";
        }

        private void btnManager_Click(object sender, EventArgs e)
        {
            Download(managerFile, btnManager);
        }

        private void btnPriraro_Click(object sender, EventArgs e)
        {
            Download(priraroFile, btnPriraro);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
