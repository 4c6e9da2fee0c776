using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace valbeNex
{
    public class OfflinePeers : System.Windows.Forms.Form
    {
        mainForm mf;
        private System.Windows.Forms.ListView lstOffline;
        private System.Windows.Forms.ColumnHeader clmBoxId;
        private System.Windows.Forms.ColumnHeader clmAddress;
        private System.Windows.Forms.ColumnHeader clmDays;
        private System.Windows.Forms.ColumnHeader clmIgnored;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAddIgnore;
        private System.Windows.Forms.Button btnRemoveIgnore;
        private System.Windows.Forms.Label label1;
        private string ignoreFile = "";
        private bool needToShow = false;
        private System.ComponentModel.IContainer components = null;

        public OfflinePeers(mainForm parent)
        {
            mf = parent;
            InitializeComponent();
        }

        public void SetIgnoreFileName(string filename)
        {
            ignoreFile = filename;
        }

        public Queue LoadIgnoreOffline()
        {
            Queue result = new Queue();
            string content = mf.getFileContent(ignoreFile, false).Trim();
            string[] lines = content.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                // Only lines with exactly one colon are kept, so "7:node-a" passes while
                // "7:node-a:80" and a blank line are skipped; an empty file gives an empty queue.
                if (lines[i].Split(':').Length != 2)
                { //invalid boxid:address for ignore
                    continue;
                }
                // Trim removes the trailing "\r" left by splitting CRLF text on '\n'.
                result.Enqueue(lines[i].Trim());
            }
            return result;
        }

        public void SaveIgnoreOffline(Queue peers)
        {
            TextWriter tw;
            // The file is overwritten, not appended, so it always holds exactly the queue's
            // entries.
            tw = new StreamWriter(ignoreFile);
            object[] peersArray = peers.ToArray();
            for (int i = 0; i < peersArray.Length; i++)
            {
                tw.WriteLine((string)peersArray[i]);
            }
            tw.Close();
        }

        public void ClearOfflineTable()
        {
            lstOffline.Items.Clear();
            needToShow = false;
        }

        public void AddOfflinePeer(string boxid, string address, int days, bool ignored)
        {
            // Once a non-ignored peer is added, the flag stays set until ClearOfflineTable resets
            // it.
            if (ignored == false && needToShow == false)
                needToShow = true;
            // Column order 0 box id, 1 address, 2 days, 3 "Yes"/"No" is relied on by the ignore
            // handlers and UpdateOfflineList.
            string[] mInfo = { boxid, address, days.ToString(), (ignored ? "Yes" : "No") };
            lstOffline.Items.Add(new ListViewItem(mInfo));
        }

        public void ShowAlert()
        {
            if (needToShow)
            {
                // An already visible window is focused instead of shown again.
                if (this.Visible == false)
                { 
                    base.Show();
                }
                else
                {
                    this.Focus();
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Hides rather than closes, so the same instance and its rows remain for the next
            // ShowAlert.
            this.Visible = false;
        }

        private void btnAddIgnore_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lstOffline.Items.Count; i++)
            {
                if (lstOffline.Items[i].Checked == true)
                {
                    lstOffline.Items[i].SubItems[3].Text = "Yes";
                    lstOffline.Items[i].Checked = false;
                }
            }
            this.UpdateOfflineList();
        }

        private void btnRemoveIgnore_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < lstOffline.Items.Count; i++)
            {
                if (lstOffline.Items[i].Checked == true)
                {
                    lstOffline.Items[i].SubItems[3].Text = "No";
                    lstOffline.Items[i].Checked = false;
                }
            }
            this.UpdateOfflineList();
        }

        private void UpdateOfflineList()
        {
            // The ignore list is rebuilt only from table rows marked "Yes" and replaces both the
            // file and mf.ignoreOffline.
            Queue tempQ = new Queue();
            for (int i = 0; i < lstOffline.Items.Count; i++)
            {
                if (lstOffline.Items[i].SubItems[3].Text == "Yes")
                {
                    tempQ.Enqueue(lstOffline.Items[i].SubItems[0].Text.Trim() + ":" +
                        lstOffline.Items[i].SubItems[1].Text.Trim());
                }
            }
            // The file is written first; if writing throws, mf.ignoreOffline keeps its previous
            // queue.
            SaveIgnoreOffline(tempQ);
            mf.ignoreOffline = tempQ;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflinePeers));
            this.lstOffline = new System.Windows.Forms.ListView();
            this.clmBoxId = new System.Windows.Forms.ColumnHeader();
            this.clmAddress = new System.Windows.Forms.ColumnHeader();
            this.clmDays = new System.Windows.Forms.ColumnHeader();
            this.clmIgnored = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAddIgnore = new System.Windows.Forms.Button();
            this.btnRemoveIgnore = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lstOffline
            // 
            this.lstOffline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lstOffline.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstOffline.CheckBoxes = true;
            this.lstOffline.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmBoxId,
            this.clmAddress,
            this.clmDays,
            this.clmIgnored});
            this.lstOffline.ForeColor = System.Drawing.Color.Black;
            this.lstOffline.FullRowSelect = true;
            this.lstOffline.GridLines = true;
            this.lstOffline.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstOffline.Location = new System.Drawing.Point(12, 12);
            this.lstOffline.Name = "lstOffline";
            this.lstOffline.Size = new System.Drawing.Size(421, 177);
            this.lstOffline.TabIndex = 0;
            this.lstOffline.TabStop = false;
            this.lstOffline.UseCompatibleStateImageBehavior = false;
            this.lstOffline.View = System.Windows.Forms.View.Details;
            // 
            // clmBoxId
            // 
            this.clmBoxId.Text = "Box ID";
            this.clmBoxId.Width = 80;
            // 
            // clmAddress
            // 
            this.clmAddress.Text = "Peer";
            this.clmAddress.Width = 180;
            // 
            // clmDays
            // 
            this.clmDays.Text = "Offline Days";
            this.clmDays.Width = 80;
            // 
            // clmIgnored
            // 
            this.clmIgnored.Text = "Ignored";
            this.clmIgnored.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(12, 202);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddIgnore
            // 
            this.btnAddIgnore.Location = new System.Drawing.Point(171, 202);
            this.btnAddIgnore.Name = "btnAddIgnore";
            this.btnAddIgnore.Size = new System.Drawing.Size(128, 23);
            this.btnAddIgnore.TabIndex = 1;
            this.btnAddIgnore.TabStop = false;
            this.btnAddIgnore.Text = "Add to Ignorelist";
            this.btnAddIgnore.UseVisualStyleBackColor = true;
            this.btnAddIgnore.Click += new System.EventHandler(this.btnAddIgnore_Click);
            // 
            // btnRemoveIgnore
            // 
            this.btnRemoveIgnore.Location = new System.Drawing.Point(305, 202);
            this.btnRemoveIgnore.Name = "btnRemoveIgnore";
            this.btnRemoveIgnore.Size = new System.Drawing.Size(128, 23);
            this.btnRemoveIgnore.TabIndex = 1;
            this.btnRemoveIgnore.TabStop = false;
            this.btnRemoveIgnore.Text = "Remove from Ignorelist";
            this.btnRemoveIgnore.UseVisualStyleBackColor = true;
            this.btnRemoveIgnore.Click += new System.EventHandler(this.btnRemoveIgnore_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(113, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Selected:";
            // 
            // OfflinePeers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(445, 237);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRemoveIgnore);
            this.Controls.Add(this.btnAddIgnore);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lstOffline);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(453, 271);
            this.MinimumSize = new System.Drawing.Size(453, 271);
            this.Name = "OfflinePeers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRIRARO Manager: Offline Peers Alert";
            this.ResumeLayout(false);
            this.PerformLayout();

        } 
        #endregion
    }
}
