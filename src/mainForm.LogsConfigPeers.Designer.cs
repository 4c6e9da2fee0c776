namespace valbeNex {
    public partial class mainForm : System.Windows.Forms.Form {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));

            // actionsToolStripMenuItem
            this.actionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.priraRoControlToolStripMenuItem2,
            this.newCSControlToolStripMenuItem,
            this.priraRoNewCSStatusToolStripMenuItem,
            this.cardSearchToolStripMenuItem,
            this.openTelnetToolStripMenuItem,
            this.historyToolStripMenuItem2,
            this.checkForUpdatesToolStripMenuItem});
            this.actionsToolStripMenuItem.Enabled = false;
            this.actionsToolStripMenuItem.Name = "actionsToolStripMenuItem";
            this.actionsToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionsToolStripMenuItem.Text = "Actions";
            // 
            // priraRoControlToolStripMenuItem2
            // 
            this.priraRoControlToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restartToolStripMenuItem2,
            this.startToolStripMenuItem2,
            this.stopToolStripMenuItem2});
            this.priraRoControlToolStripMenuItem2.Name = "priraRoControlToolStripMenuItem2";
            this.priraRoControlToolStripMenuItem2.Size = new System.Drawing.Size(185, 22);
            this.priraRoControlToolStripMenuItem2.Text = "PRIRARO Control";
            // 
            // restartToolStripMenuItem2
            // 
            this.restartToolStripMenuItem2.Image = global::valbeNex.Properties.Resources.restart;
            this.restartToolStripMenuItem2.Name = "restartToolStripMenuItem2";
            this.restartToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.restartToolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.restartToolStripMenuItem2.Text = "Restart";
            this.restartToolStripMenuItem2.Click += new System.EventHandler(this.restartToolStripMenuItem2_Click);
            // 
            // startToolStripMenuItem2
            // 
            this.startToolStripMenuItem2.Image = global::valbeNex.Properties.Resources.start;
            this.startToolStripMenuItem2.Name = "startToolStripMenuItem2";
            this.startToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.startToolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.startToolStripMenuItem2.Text = "Start";
            this.startToolStripMenuItem2.Click += new System.EventHandler(this.startToolStripMenuItem2_Click);
            // 
            // stopToolStripMenuItem2
            // 
            this.stopToolStripMenuItem2.Image = global::valbeNex.Properties.Resources.stop;
            this.stopToolStripMenuItem2.Name = "stopToolStripMenuItem2";
            this.stopToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.Control)));
            this.stopToolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.stopToolStripMenuItem2.Text = "Stop";
            this.stopToolStripMenuItem2.Click += new System.EventHandler(this.stopToolStripMenuItem2_Click);
            // 
            // newCSControlToolStripMenuItem
            // 
            this.newCSControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restartToolStripMenuItem1,
            this.startToolStripMenuItem1,
            this.stopToolStripMenuItem1});
            this.newCSControlToolStripMenuItem.Name = "newCSControlToolStripMenuItem";
            this.newCSControlToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.newCSControlToolStripMenuItem.Text = "NewCS Control";
            // 
            // restartToolStripMenuItem1
            // 
            this.restartToolStripMenuItem1.Image = global::valbeNex.Properties.Resources.restart;
            this.restartToolStripMenuItem1.Name = "restartToolStripMenuItem1";
            this.restartToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.restartToolStripMenuItem1.Text = "Restart";
            this.restartToolStripMenuItem1.Click += new System.EventHandler(this.restartToolStripMenuItem1_Click);
            // 
            // startToolStripMenuItem1
            // 
            this.startToolStripMenuItem1.Image = global::valbeNex.Properties.Resources.start;
            this.startToolStripMenuItem1.Name = "startToolStripMenuItem1";
            this.startToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.startToolStripMenuItem1.Text = "Start";
            this.startToolStripMenuItem1.Click += new System.EventHandler(this.startToolStripMenuItem1_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Image = global::valbeNex.Properties.Resources.stop;
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(121, 22);
            this.stopToolStripMenuItem1.Text = "Stop";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem1_Click);
            // 
            // priraRoNewCSStatusToolStripMenuItem
            // 
            this.priraRoNewCSStatusToolStripMenuItem.Name = "priraRoNewCSStatusToolStripMenuItem";
            this.priraRoNewCSStatusToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.priraRoNewCSStatusToolStripMenuItem.Text = "PRIRARO/NewCS Status";
            this.priraRoNewCSStatusToolStripMenuItem.Click += new System.EventHandler(this.priraRoNewCSStatusToolStripMenuItem_Click);
            // 
            // cardSearchToolStripMenuItem
            // 
            this.cardSearchToolStripMenuItem.Name = "cardSearchToolStripMenuItem";
            this.cardSearchToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.cardSearchToolStripMenuItem.Text = "Card Search";
            this.cardSearchToolStripMenuItem.Click += new System.EventHandler(this.cardSearchToolStripMenuItem_Click);
            // 
            // openTelnetToolStripMenuItem
            // 
            this.openTelnetToolStripMenuItem.Name = "openTelnetToolStripMenuItem";
            this.openTelnetToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.openTelnetToolStripMenuItem.Text = "Telnet Window";
            this.openTelnetToolStripMenuItem.Click += new System.EventHandler(this.openTelnetToolStripMenuItem_Click);
            // 
            // historyToolStripMenuItem2
            // 
            this.historyToolStripMenuItem2.Name = "historyToolStripMenuItem2";
            this.historyToolStripMenuItem2.Size = new System.Drawing.Size(185, 22);
            this.historyToolStripMenuItem2.Text = "History Graphics";
            this.historyToolStripMenuItem2.Click += new System.EventHandler(this.historyToolStripMenuItem2_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historyToolStripMenuItem1,
            this.compatibleBoxToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // historyToolStripMenuItem1
            // 
            this.historyToolStripMenuItem1.Name = "historyToolStripMenuItem1";
            this.historyToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.historyToolStripMenuItem1.Text = "History";
            this.historyToolStripMenuItem1.Click += new System.EventHandler(this.historyToolStripMenuItem1_Click);
            // 
            // compatibleBoxToolStripMenuItem
            // 
            this.compatibleBoxToolStripMenuItem.Name = "compatibleBoxToolStripMenuItem";
            this.compatibleBoxToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.compatibleBoxToolStripMenuItem.Text = "Compatible Box";
            this.compatibleBoxToolStripMenuItem.Click += new System.EventHandler(this.compatibleBoxToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Enabled = false;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.MouseHover += new System.EventHandler(this.refreshToolStripMenuItem_MouseHover);
            this.refreshToolStripMenuItem.MouseLeave += new System.EventHandler(this.refreshToolStripMenuItem_MouseLeave);
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click_1);
            // 
            // pnlPriraroLog
            // 
            this.pnlPriraroLog.Controls.Add(this.pnlPriraroLogFilter);
            this.pnlPriraroLog.Controls.Add(this.pnlPriraroControls);
            this.pnlPriraroLog.Controls.Add(this.txtPriraroLog);
            this.pnlPriraroLog.Location = new System.Drawing.Point(185, 60);
            this.pnlPriraroLog.Name = "pnlPriraroLog";
            this.pnlPriraroLog.Size = new System.Drawing.Size(755, 634);
            this.pnlPriraroLog.TabIndex = 13;
            this.pnlPriraroLog.Visible = false;
            this.pnlPriraroLog.VisibleChanged += new System.EventHandler(this.pnlPriraroLog_VisibleChanged);
            // 
            // pnlPriraroLogFilter
            // 
            this.pnlPriraroLogFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnlPriraroLogFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPriraroLogFilter.Controls.Add(this.btnPriraroLogFilterReset);
            this.pnlPriraroLogFilter.Controls.Add(this.btnHidePriraroFilter);
            this.pnlPriraroLogFilter.Controls.Add(this.txtPriraroLogKeyword);
            this.pnlPriraroLogFilter.Controls.Add(this.label128);
            this.pnlPriraroLogFilter.Controls.Add(this.label127);
            this.pnlPriraroLogFilter.Location = new System.Drawing.Point(15, 11);
            this.pnlPriraroLogFilter.Name = "pnlPriraroLogFilter";
            this.pnlPriraroLogFilter.Size = new System.Drawing.Size(308, 106);
            this.pnlPriraroLogFilter.TabIndex = 18;
            this.pnlPriraroLogFilter.Visible = false;
            this.pnlPriraroLogFilter.VisibleChanged += new System.EventHandler(this.pnlPriraroLogFilter_VisibleChanged);
            // 
            // btnPriraroLogFilterReset
            // 
            this.btnPriraroLogFilterReset.Location = new System.Drawing.Point(215, 68);
            this.btnPriraroLogFilterReset.Name = "btnPriraroLogFilterReset";
            this.btnPriraroLogFilterReset.Size = new System.Drawing.Size(75, 23);
            this.btnPriraroLogFilterReset.TabIndex = 3;
            this.btnPriraroLogFilterReset.Text = "Clear";
            this.btnPriraroLogFilterReset.UseVisualStyleBackColor = true;
            this.btnPriraroLogFilterReset.Click += new System.EventHandler(this.btnPriraroLogFilterReset_Click);
            // 
            // btnHidePriraroFilter
            // 
            this.btnHidePriraroFilter.Location = new System.Drawing.Point(70, 68);
            this.btnHidePriraroFilter.Name = "btnHidePriraroFilter";
            this.btnHidePriraroFilter.Size = new System.Drawing.Size(75, 23);
            this.btnHidePriraroFilter.TabIndex = 3;
            this.btnHidePriraroFilter.Text = "Hide Filter";
            this.btnHidePriraroFilter.UseVisualStyleBackColor = true;
            this.btnHidePriraroFilter.Click += new System.EventHandler(this.btnHidePriraroFilter_Click);
            // 
            // txtPriraroLogKeyword
            // 
            this.txtPriraroLogKeyword.BackColor = System.Drawing.Color.White;
            this.txtPriraroLogKeyword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriraroLogKeyword.Location = new System.Drawing.Point(70, 39);
            this.txtPriraroLogKeyword.Name = "txtPriraroLogKeyword";
            this.txtPriraroLogKeyword.Size = new System.Drawing.Size(220, 20);
            this.txtPriraroLogKeyword.TabIndex = 2;
            this.txtPriraroLogKeyword.TabStop = false;
            this.txtPriraroLogKeyword.TextChanged += new System.EventHandler(this.txtPriraroLogKeyword_TextChanged);
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(13, 42);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(51, 13);
            this.label128.TabIndex = 1;
            this.label128.Text = "Keyword:";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label127.Location = new System.Drawing.Point(12, 10);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(77, 17);
            this.label127.TabIndex = 0;
            this.label127.Text = "Log Filter";
            // 
            // pnlPriraroControls
            // 
            this.pnlPriraroControls.Controls.Add(this.btnPriraroLogFilter);
            this.pnlPriraroControls.Controls.Add(this.barPriraroTraffic);
            this.pnlPriraroControls.Controls.Add(this.btnPriraroLogStart);
            this.pnlPriraroControls.Controls.Add(this.btnPriraroLogStop);
            this.pnlPriraroControls.Controls.Add(this.chkWatchDog);
            this.pnlPriraroControls.Controls.Add(this.btnPriraroLogClear);
            this.pnlPriraroControls.Controls.Add(this.chkPriraroLogWrap);
            this.pnlPriraroControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPriraroControls.Location = new System.Drawing.Point(0, 612);
            this.pnlPriraroControls.Name = "pnlPriraroControls";
            this.pnlPriraroControls.Size = new System.Drawing.Size(755, 22);
            this.pnlPriraroControls.TabIndex = 17;
            // 
            // btnPriraroLogFilter
            // 
            this.btnPriraroLogFilter.Location = new System.Drawing.Point(495, 0);
            this.btnPriraroLogFilter.Name = "btnPriraroLogFilter";
            this.btnPriraroLogFilter.Size = new System.Drawing.Size(75, 23);
            this.btnPriraroLogFilter.TabIndex = 18;
            this.btnPriraroLogFilter.TabStop = false;
            this.btnPriraroLogFilter.Text = "Log Filter";
            this.btnPriraroLogFilter.UseVisualStyleBackColor = true;
            this.btnPriraroLogFilter.Click += new System.EventHandler(this.btnPriraroLogFilter_Click);
            // 
            // barPriraroTraffic
            // 
            this.barPriraroTraffic.Location = new System.Drawing.Point(576, 4);
            this.barPriraroTraffic.Maximum = 20;
            this.barPriraroTraffic.Name = "barPriraroTraffic";
            this.barPriraroTraffic.Size = new System.Drawing.Size(174, 15);
            this.barPriraroTraffic.Step = 1;
            this.barPriraroTraffic.TabIndex = 18;
            // 
            // btnPriraroLogStart
            // 
            this.btnPriraroLogStart.Location = new System.Drawing.Point(0, 0);
            this.btnPriraroLogStart.Name = "btnPriraroLogStart";
            this.btnPriraroLogStart.Size = new System.Drawing.Size(75, 23);
            this.btnPriraroLogStart.TabIndex = 1;
            this.btnPriraroLogStart.TabStop = false;
            this.btnPriraroLogStart.Text = "Start";
            this.btnPriraroLogStart.UseVisualStyleBackColor = true;
            this.btnPriraroLogStart.Click += new System.EventHandler(this.btnPriraroLogStart_Click);
            // 
            // btnPriraroLogStop
            // 
            this.btnPriraroLogStop.Enabled = false;
            this.btnPriraroLogStop.Location = new System.Drawing.Point(81, 0);
            this.btnPriraroLogStop.Name = "btnPriraroLogStop";
            this.btnPriraroLogStop.Size = new System.Drawing.Size(75, 23);
            this.btnPriraroLogStop.TabIndex = 1;
            this.btnPriraroLogStop.TabStop = false;
            this.btnPriraroLogStop.Text = "Stop";
            this.btnPriraroLogStop.UseVisualStyleBackColor = true;
            this.btnPriraroLogStop.Click += new System.EventHandler(this.btnPriraroLogStop_Click);
            // 
            // chkWatchDog
            // 
            this.chkWatchDog.AutoSize = true;
            this.chkWatchDog.Location = new System.Drawing.Point(354, 4);
            this.chkWatchDog.Name = "chkWatchDog";
            this.chkWatchDog.Size = new System.Drawing.Size(114, 17);
            this.chkWatchDog.TabIndex = 5;
            this.chkWatchDog.Text = "Enable WatchDog";
            this.chkWatchDog.UseVisualStyleBackColor = true;
            this.chkWatchDog.CheckedChanged += new System.EventHandler(this.chkWatchDog_CheckedChanged);
            // 
            // btnPriraroLogClear
            // 
            this.btnPriraroLogClear.Location = new System.Drawing.Point(162, 0);
            this.btnPriraroLogClear.Name = "btnPriraroLogClear";
            this.btnPriraroLogClear.Size = new System.Drawing.Size(75, 23);
            this.btnPriraroLogClear.TabIndex = 1;
            this.btnPriraroLogClear.TabStop = false;
            this.btnPriraroLogClear.Text = "Clear";
            this.btnPriraroLogClear.UseVisualStyleBackColor = true;
            this.btnPriraroLogClear.Click += new System.EventHandler(this.btnPriraroLogClear_Click);
            // 
            // chkPriraroLogWrap
            // 
            this.chkPriraroLogWrap.AutoSize = true;
            this.chkPriraroLogWrap.Location = new System.Drawing.Point(270, 4);
            this.chkPriraroLogWrap.Name = "chkPriraroLogWrap";
            this.chkPriraroLogWrap.Size = new System.Drawing.Size(78, 17);
            this.chkPriraroLogWrap.TabIndex = 2;
            this.chkPriraroLogWrap.TabStop = false;
            this.chkPriraroLogWrap.Text = "WordWrap";
            this.chkPriraroLogWrap.UseVisualStyleBackColor = true;
            this.chkPriraroLogWrap.CheckedChanged += new System.EventHandler(this.chkPriraroLogWrap_CheckedChanged);
            // 
            // txtPriraroLog
            // 
            this.txtPriraroLog.BackColor = System.Drawing.Color.White;
            this.txtPriraroLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriraroLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPriraroLog.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPriraroLog.ForeColor = System.Drawing.Color.Black;
            this.txtPriraroLog.Location = new System.Drawing.Point(0, 0);
            this.txtPriraroLog.Name = "txtPriraroLog";
            this.txtPriraroLog.ReadOnly = true;
            this.txtPriraroLog.Size = new System.Drawing.Size(755, 606);
            this.txtPriraroLog.TabIndex = 0;
            this.txtPriraroLog.Text = "";
            this.txtPriraroLog.WordWrap = false;
            this.txtPriraroLog.Leave += new System.EventHandler(this.txtPriraroLog_Leave);
            // 
            // pnlNewCsLog
            // 
            this.pnlNewCsLog.Controls.Add(this.pnlNewCsCommands);
            this.pnlNewCsLog.Controls.Add(this.pnlNewCsControls);
            this.pnlNewCsLog.Controls.Add(this.txtNewCsLog);
            this.pnlNewCsLog.Location = new System.Drawing.Point(185, 60);
            this.pnlNewCsLog.Name = "pnlNewCsLog";
            this.pnlNewCsLog.Size = new System.Drawing.Size(755, 634);
            this.pnlNewCsLog.TabIndex = 14;
            this.pnlNewCsLog.Visible = false;
            this.pnlNewCsLog.VisibleChanged += new System.EventHandler(this.pnlNewCsLog_VisibleChanged);
            // 
            // pnlNewCsCommands
            // 
            this.pnlNewCsCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlNewCsCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewCsCommands.Controls.Add(this.label81);
            this.pnlNewCsCommands.Controls.Add(this.btnNewCsSendCommand);
            this.pnlNewCsCommands.Controls.Add(this.txtNewCsCommand);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsHelp);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsCards);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsCache);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsVersion);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsUptime);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsReaders);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsUser);
            this.pnlNewCsCommands.Controls.Add(this.lnkNewCsCardInfo);
            this.pnlNewCsCommands.Location = new System.Drawing.Point(588, 336);
            this.pnlNewCsCommands.Name = "pnlNewCsCommands";
            this.pnlNewCsCommands.Size = new System.Drawing.Size(144, 248);
            this.pnlNewCsCommands.TabIndex = 8;
            this.pnlNewCsCommands.Visible = false;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 175);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(90, 13);
            this.label81.TabIndex = 3;
            this.label81.Text = "Other commands:";
            // 
            // btnNewCsSendCommand
            // 
            this.btnNewCsSendCommand.Location = new System.Drawing.Point(80, 217);
            this.btnNewCsSendCommand.Name = "btnNewCsSendCommand";
            this.btnNewCsSendCommand.Size = new System.Drawing.Size(51, 23);
            this.btnNewCsSendCommand.TabIndex = 2;
            this.btnNewCsSendCommand.Text = "Send";
            this.btnNewCsSendCommand.UseVisualStyleBackColor = true;
            this.btnNewCsSendCommand.Click += new System.EventHandler(this.btnNewCsSendCommand_Click);
            // 
            // txtNewCsCommand
            // 
            this.txtNewCsCommand.BackColor = System.Drawing.Color.White;
            this.txtNewCsCommand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewCsCommand.ForeColor = System.Drawing.Color.Black;
            this.txtNewCsCommand.Location = new System.Drawing.Point(13, 191);
            this.txtNewCsCommand.Name = "txtNewCsCommand";
            this.txtNewCsCommand.Size = new System.Drawing.Size(118, 20);
            this.txtNewCsCommand.TabIndex = 1;
            this.txtNewCsCommand.Leave += new System.EventHandler(this.txtNewCsCommand_Leave);
            // 
            // lnkNewCsHelp
            // 
            this.lnkNewCsHelp.AutoSize = true;
            this.lnkNewCsHelp.Location = new System.Drawing.Point(10, 222);
            this.lnkNewCsHelp.Name = "lnkNewCsHelp";
            this.lnkNewCsHelp.Size = new System.Drawing.Size(57, 13);
            this.lnkNewCsHelp.TabIndex = 0;
            this.lnkNewCsHelp.TabStop = true;
            this.lnkNewCsHelp.Text = "Show help";
            this.lnkNewCsHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsHelp_LinkClicked);
            // 
            // lnkNewCsCards
            // 
            this.lnkNewCsCards.AutoSize = true;
            this.lnkNewCsCards.Location = new System.Drawing.Point(10, 54);
            this.lnkNewCsCards.Name = "lnkNewCsCards";
            this.lnkNewCsCards.Size = new System.Drawing.Size(34, 13);
            this.lnkNewCsCards.TabIndex = 0;
            this.lnkNewCsCards.TabStop = true;
            this.lnkNewCsCards.Text = "Cards";
            this.lnkNewCsCards.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsCards_LinkClicked);
            // 
            // lnkNewCsCache
            // 
            this.lnkNewCsCache.AutoSize = true;
            this.lnkNewCsCache.Location = new System.Drawing.Point(10, 126);
            this.lnkNewCsCache.Name = "lnkNewCsCache";
            this.lnkNewCsCache.Size = new System.Drawing.Size(38, 13);
            this.lnkNewCsCache.TabIndex = 0;
            this.lnkNewCsCache.TabStop = true;
            this.lnkNewCsCache.Text = "Cache";
            this.lnkNewCsCache.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsCache_LinkClicked);
            // 
            // lnkNewCsVersion
            // 
            this.lnkNewCsVersion.AutoSize = true;
            this.lnkNewCsVersion.Location = new System.Drawing.Point(10, 6);
            this.lnkNewCsVersion.Name = "lnkNewCsVersion";
            this.lnkNewCsVersion.Size = new System.Drawing.Size(42, 13);
            this.lnkNewCsVersion.TabIndex = 0;
            this.lnkNewCsVersion.TabStop = true;
            this.lnkNewCsVersion.Text = "Version";
            this.lnkNewCsVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsVersion_LinkClicked);
            // 
            // lnkNewCsUptime
            // 
            this.lnkNewCsUptime.AutoSize = true;
            this.lnkNewCsUptime.Location = new System.Drawing.Point(10, 150);
            this.lnkNewCsUptime.Name = "lnkNewCsUptime";
            this.lnkNewCsUptime.Size = new System.Drawing.Size(40, 13);
            this.lnkNewCsUptime.TabIndex = 0;
            this.lnkNewCsUptime.TabStop = true;
            this.lnkNewCsUptime.Text = "Uptime";
            this.lnkNewCsUptime.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsUptime_LinkClicked);
            // 
            // lnkNewCsReaders
            // 
            this.lnkNewCsReaders.AutoSize = true;
            this.lnkNewCsReaders.Location = new System.Drawing.Point(10, 102);
            this.lnkNewCsReaders.Name = "lnkNewCsReaders";
            this.lnkNewCsReaders.Size = new System.Drawing.Size(47, 13);
            this.lnkNewCsReaders.TabIndex = 0;
            this.lnkNewCsReaders.TabStop = true;
            this.lnkNewCsReaders.Text = "Readers";
            this.lnkNewCsReaders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsReaders_LinkClicked);
            // 
            // lnkNewCsUser
            // 
            this.lnkNewCsUser.AutoSize = true;
            this.lnkNewCsUser.Location = new System.Drawing.Point(10, 30);
            this.lnkNewCsUser.Name = "lnkNewCsUser";
            this.lnkNewCsUser.Size = new System.Drawing.Size(34, 13);
            this.lnkNewCsUser.TabIndex = 0;
            this.lnkNewCsUser.TabStop = true;
            this.lnkNewCsUser.Text = "Users";
            this.lnkNewCsUser.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsUser_LinkClicked);
            // 
            // lnkNewCsCardInfo
            // 
            this.lnkNewCsCardInfo.AutoSize = true;
            this.lnkNewCsCardInfo.Location = new System.Drawing.Point(10, 78);
            this.lnkNewCsCardInfo.Name = "lnkNewCsCardInfo";
            this.lnkNewCsCardInfo.Size = new System.Drawing.Size(50, 13);
            this.lnkNewCsCardInfo.TabIndex = 0;
            this.lnkNewCsCardInfo.TabStop = true;
            this.lnkNewCsCardInfo.Text = "Card Info";
            this.lnkNewCsCardInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNewCsCardInfo_LinkClicked);
            // 
            // pnlNewCsControls
            // 
            this.pnlNewCsControls.Controls.Add(this.chkNewCsAuth);
            this.pnlNewCsControls.Controls.Add(this.btnNewCsLogStart);
            this.pnlNewCsControls.Controls.Add(this.chkNewCsWrap);
            this.pnlNewCsControls.Controls.Add(this.btnNewCsCommands);
            this.pnlNewCsControls.Controls.Add(this.btnNewCsLogStop);
            this.pnlNewCsControls.Controls.Add(this.btnNewCsClear);
            this.pnlNewCsControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNewCsControls.Location = new System.Drawing.Point(0, 612);
            this.pnlNewCsControls.Name = "pnlNewCsControls";
            this.pnlNewCsControls.Size = new System.Drawing.Size(755, 22);
            this.pnlNewCsControls.TabIndex = 7;
            // 
            // chkNewCsAuth
            // 
            this.chkNewCsAuth.AutoSize = true;
            this.chkNewCsAuth.Location = new System.Drawing.Point(365, 4);
            this.chkNewCsAuth.Name = "chkNewCsAuth";
            this.chkNewCsAuth.Size = new System.Drawing.Size(235, 17);
            this.chkNewCsAuth.TabIndex = 7;
            this.chkNewCsAuth.TabStop = false;
            this.chkNewCsAuth.Text = "Send authentification (for protected console)";
            this.chkNewCsAuth.UseVisualStyleBackColor = true;
            this.chkNewCsAuth.CheckedChanged += new System.EventHandler(this.chkNewCsAuth_CheckedChanged);
            // 
            // btnNewCsLogStart
            // 
            this.btnNewCsLogStart.Location = new System.Drawing.Point(0, 0);
            this.btnNewCsLogStart.Name = "btnNewCsLogStart";
            this.btnNewCsLogStart.Size = new System.Drawing.Size(75, 23);
            this.btnNewCsLogStart.TabIndex = 1;
            this.btnNewCsLogStart.TabStop = false;
            this.btnNewCsLogStart.Text = "Start";
            this.btnNewCsLogStart.UseVisualStyleBackColor = true;
            this.btnNewCsLogStart.Click += new System.EventHandler(this.btnNewCsLogStart_Click);
            // 
            // chkNewCsWrap
            // 
            this.chkNewCsWrap.AutoSize = true;
            this.chkNewCsWrap.Location = new System.Drawing.Point(270, 4);
            this.chkNewCsWrap.Name = "chkNewCsWrap";
            this.chkNewCsWrap.Size = new System.Drawing.Size(78, 17);
            this.chkNewCsWrap.TabIndex = 6;
            this.chkNewCsWrap.TabStop = false;
            this.chkNewCsWrap.Text = "WordWrap";
            this.chkNewCsWrap.UseVisualStyleBackColor = true;
            this.chkNewCsWrap.CheckedChanged += new System.EventHandler(this.chkNewCsWrap_CheckedChanged);
            // 
            // btnNewCsCommands
            // 
            this.btnNewCsCommands.Location = new System.Drawing.Point(620, 0);
            this.btnNewCsCommands.Name = "btnNewCsCommands";
            this.btnNewCsCommands.Size = new System.Drawing.Size(113, 23);
            this.btnNewCsCommands.TabIndex = 0;
            this.btnNewCsCommands.TabStop = false;
            this.btnNewCsCommands.Text = "Commands";
            this.btnNewCsCommands.UseVisualStyleBackColor = true;
            this.btnNewCsCommands.Click += new System.EventHandler(this.btnNewCsCommands_Click);
            // 
            // btnNewCsLogStop
            // 
            this.btnNewCsLogStop.Enabled = false;
            this.btnNewCsLogStop.Location = new System.Drawing.Point(81, 0);
            this.btnNewCsLogStop.Name = "btnNewCsLogStop";
            this.btnNewCsLogStop.Size = new System.Drawing.Size(75, 23);
            this.btnNewCsLogStop.TabIndex = 1;
            this.btnNewCsLogStop.TabStop = false;
            this.btnNewCsLogStop.Text = "Stop";
            this.btnNewCsLogStop.UseVisualStyleBackColor = true;
            this.btnNewCsLogStop.Click += new System.EventHandler(this.btnNewCsLogStop_Click);
            // 
            // btnNewCsClear
            // 
            this.btnNewCsClear.Location = new System.Drawing.Point(162, 0);
            this.btnNewCsClear.Name = "btnNewCsClear";
            this.btnNewCsClear.Size = new System.Drawing.Size(75, 23);
            this.btnNewCsClear.TabIndex = 3;
            this.btnNewCsClear.TabStop = false;
            this.btnNewCsClear.Text = "Clear";
            this.btnNewCsClear.UseVisualStyleBackColor = true;
            this.btnNewCsClear.Click += new System.EventHandler(this.btnNewCsClear_Click);
            // 
            // txtNewCsLog
            // 
            this.txtNewCsLog.BackColor = System.Drawing.Color.White;
            this.txtNewCsLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtNewCsLog.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewCsLog.Location = new System.Drawing.Point(0, 0);
            this.txtNewCsLog.Name = "txtNewCsLog";
            this.txtNewCsLog.ReadOnly = true;
            this.txtNewCsLog.Size = new System.Drawing.Size(755, 606);
            this.txtNewCsLog.TabIndex = 2;
            this.txtNewCsLog.Text = "";
            this.txtNewCsLog.WordWrap = false;
            this.txtNewCsLog.Leave += new System.EventHandler(this.txtNewCsLog_Leave);
            // 
            // pnlWatchDog
            // 
            this.pnlWatchDog.Controls.Add(this.txtWatchDog);
            this.pnlWatchDog.Controls.Add(this.pictureBox1);
            this.pnlWatchDog.Location = new System.Drawing.Point(433, 31);
            this.pnlWatchDog.Name = "pnlWatchDog";
            this.pnlWatchDog.Size = new System.Drawing.Size(507, 24);
            this.pnlWatchDog.TabIndex = 15;
            this.pnlWatchDog.Visible = false;
            // 
            // txtWatchDog
            // 
            this.txtWatchDog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWatchDog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWatchDog.ForeColor = System.Drawing.Color.Blue;
            this.txtWatchDog.Location = new System.Drawing.Point(29, 2);
            this.txtWatchDog.Name = "txtWatchDog";
            this.txtWatchDog.ReadOnly = true;
            this.txtWatchDog.Size = new System.Drawing.Size(475, 20);
            this.txtWatchDog.TabIndex = 16;
            this.txtWatchDog.TabStop = false;
            this.txtWatchDog.Text = "waiting...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImageLocation = "";
            this.pictureBox1.Location = new System.Drawing.Point(3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // pnlConfigFiles
            // 
            this.pnlConfigFiles.Controls.Add(this.pnlConfigFilesControl);
            this.pnlConfigFiles.Controls.Add(this.tabConfigFiles);
            this.pnlConfigFiles.Location = new System.Drawing.Point(185, 60);
            this.pnlConfigFiles.Name = "pnlConfigFiles";
            this.pnlConfigFiles.Size = new System.Drawing.Size(755, 634);
            this.pnlConfigFiles.TabIndex = 16;
            this.pnlConfigFiles.Visible = false;
            // 
            // pnlConfigFilesControl
            // 
            this.pnlConfigFilesControl.Controls.Add(this.btnReloadCustom);
            this.pnlConfigFilesControl.Controls.Add(this.btnSearch);
            this.pnlConfigFilesControl.Controls.Add(this.pgbHighlight);
            this.pnlConfigFilesControl.Controls.Add(this.txtConfigFilePath);
            this.pnlConfigFilesControl.Controls.Add(this.btnConfigDownload);
            this.pnlConfigFilesControl.Controls.Add(this.btnConfigUpload);
            this.pnlConfigFilesControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConfigFilesControl.Location = new System.Drawing.Point(0, 596);
            this.pnlConfigFilesControl.Name = "pnlConfigFilesControl";
            this.pnlConfigFilesControl.Size = new System.Drawing.Size(755, 38);
            this.pnlConfigFilesControl.TabIndex = 17;
            // 
            // btnReloadCustom
            // 
            this.btnReloadCustom.Location = new System.Drawing.Point(593, 12);
            this.btnReloadCustom.Name = "btnReloadCustom";
            this.btnReloadCustom.Size = new System.Drawing.Size(78, 23);
            this.btnReloadCustom.TabIndex = 2;
            this.btnReloadCustom.Text = "Reload filelist";
            this.btnReloadCustom.UseVisualStyleBackColor = true;
            this.btnReloadCustom.Visible = false;
            this.btnReloadCustom.Click += new System.EventHandler(this.btnReloadCustom_Click);
            //
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(677, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pgbHighlight
            // 
            this.pgbHighlight.Location = new System.Drawing.Point(452, 12);
            this.pgbHighlight.Name = "pgbHighlight";
            this.pgbHighlight.Size = new System.Drawing.Size(100, 23);
            this.pgbHighlight.Step = 4;
            this.pgbHighlight.TabIndex = 18;
            // 
            // txtConfigFilePath
            // 
            this.txtConfigFilePath.BackColor = System.Drawing.Color.White;
            this.txtConfigFilePath.Location = new System.Drawing.Point(84, 14);
            this.txtConfigFilePath.Name = "txtConfigFilePath";
            this.txtConfigFilePath.ReadOnly = true;
            this.txtConfigFilePath.Size = new System.Drawing.Size(281, 20);
            this.txtConfigFilePath.TabIndex = 17;
            this.txtConfigFilePath.TabStop = false;
            // 
            // btnConfigDownload
            // 
            this.btnConfigDownload.Location = new System.Drawing.Point(3, 12);
            this.btnConfigDownload.Name = "btnConfigDownload";
            this.btnConfigDownload.Size = new System.Drawing.Size(75, 23);
            this.btnConfigDownload.TabIndex = 17;
            this.btnConfigDownload.Text = "Download";
            this.btnConfigDownload.UseVisualStyleBackColor = true;
            this.btnConfigDownload.Click += new System.EventHandler(this.btnConfigDownload_Click);
            // 
            // btnConfigUpload
            // 
            this.btnConfigUpload.Location = new System.Drawing.Point(371, 12);
            this.btnConfigUpload.Name = "btnConfigUpload";
            this.btnConfigUpload.Size = new System.Drawing.Size(75, 23);
            this.btnConfigUpload.TabIndex = 17;
            this.btnConfigUpload.Text = "Upload";
            this.btnConfigUpload.UseVisualStyleBackColor = true;
            this.btnConfigUpload.Click += new System.EventHandler(this.btnConfigUpload_Click);
            // 
            // tabConfigFiles
            // 
            this.tabConfigFiles.Controls.Add(this.tbpCwshare);
            this.tabConfigFiles.Controls.Add(this.tbpPriraro);
            this.tabConfigFiles.Controls.Add(this.tabPrio);
            this.tabConfigFiles.Controls.Add(this.tabIgnore);
            this.tabConfigFiles.Controls.Add(this.tabAllow);
            this.tabConfigFiles.Controls.Add(this.tabCustomFiles);
            this.tabConfigFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabConfigFiles.Location = new System.Drawing.Point(0, 0);
            this.tabConfigFiles.Name = "tabConfigFiles";
            this.tabConfigFiles.SelectedIndex = 0;
            this.tabConfigFiles.Size = new System.Drawing.Size(755, 594);
            this.tabConfigFiles.TabIndex = 0;
            this.tabConfigFiles.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabConfigFiles_Selected);
            // 
            // tbpCwshare
            // 
            this.tbpCwshare.Controls.Add(this.txtCwshareCfg);
            this.tbpCwshare.Location = new System.Drawing.Point(4, 22);
            this.tbpCwshare.Name = "tbpCwshare";
            this.tbpCwshare.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCwshare.Size = new System.Drawing.Size(747, 568);
            this.tbpCwshare.TabIndex = 0;
            this.tbpCwshare.Text = "cwshare.cfg";
            this.tbpCwshare.UseVisualStyleBackColor = true;
            // 
            // txtCwshareCfg
            // 
            this.txtCwshareCfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtCwshareCfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCwshareCfg.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCwshareCfg.ForeColor = System.Drawing.Color.Black;
            this.txtCwshareCfg.Location = new System.Drawing.Point(3, 3);
            this.txtCwshareCfg.Name = "txtCwshareCfg";
            this.txtCwshareCfg.Size = new System.Drawing.Size(741, 562);
            this.txtCwshareCfg.TabIndex = 0;
            this.txtCwshareCfg.Text = "";
            this.txtCwshareCfg.WordWrap = false;
            this.txtCwshareCfg.TextChanged += new System.EventHandler(this.txtCwshareCfg_TextChanged);
            // 
            // tbpPriraro
            // 
            this.tbpPriraro.Controls.Add(this.txtPriraroCfg);
            this.tbpPriraro.Location = new System.Drawing.Point(4, 22);
            this.tbpPriraro.Name = "tbpPriraro";
            this.tbpPriraro.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPriraro.Size = new System.Drawing.Size(747, 568);
            this.tbpPriraro.TabIndex = 1;
            this.tbpPriraro.Text = "priraro.cfg";
            this.tbpPriraro.UseVisualStyleBackColor = true;
            // 
            // txtPriraroCfg
            // 
            this.txtPriraroCfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPriraroCfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriraroCfg.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPriraroCfg.Location = new System.Drawing.Point(3, 3);
            this.txtPriraroCfg.Name = "txtPriraroCfg";
            this.txtPriraroCfg.Size = new System.Drawing.Size(741, 562);
            this.txtPriraroCfg.TabIndex = 1;
            this.txtPriraroCfg.Text = "";
            this.txtPriraroCfg.WordWrap = false;
            this.txtPriraroCfg.TextChanged += new System.EventHandler(this.txtPriraroCfg_TextChanged);
            // 
            // tabPrio
            // 
            this.tabPrio.Controls.Add(this.txtPriraroPrio);
            this.tabPrio.Location = new System.Drawing.Point(4, 22);
            this.tabPrio.Name = "tabPrio";
            this.tabPrio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrio.Size = new System.Drawing.Size(747, 568);
            this.tabPrio.TabIndex = 2;
            this.tabPrio.Text = "priraro.prio";
            this.tabPrio.UseVisualStyleBackColor = true;
            // 
            // txtPriraroPrio
            // 
            this.txtPriraroPrio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPriraroPrio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriraroPrio.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtPriraroPrio.ForeColor = System.Drawing.Color.Black;
            this.txtPriraroPrio.Location = new System.Drawing.Point(3, 3);
            this.txtPriraroPrio.Name = "txtPriraroPrio";
            this.txtPriraroPrio.Size = new System.Drawing.Size(741, 562);
            this.txtPriraroPrio.TabIndex = 0;
            this.txtPriraroPrio.Text = "";
            this.txtPriraroPrio.WordWrap = false;
            this.txtPriraroPrio.TextChanged += new System.EventHandler(this.txtPriraroPrio_TextChanged);
            // 
            // tabIgnore
            // 
            this.tabIgnore.Controls.Add(this.txtIgnoreList);
            this.tabIgnore.Location = new System.Drawing.Point(4, 22);
            this.tabIgnore.Name = "tabIgnore";
            this.tabIgnore.Padding = new System.Windows.Forms.Padding(3);
            this.tabIgnore.Size = new System.Drawing.Size(747, 568);
            this.tabIgnore.TabIndex = 3;
            this.tabIgnore.Text = "ignore.list";
            this.tabIgnore.UseVisualStyleBackColor = true;
            // 
            // txtIgnoreList
            // 
            this.txtIgnoreList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtIgnoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIgnoreList.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtIgnoreList.ForeColor = System.Drawing.Color.Black;
            this.txtIgnoreList.Location = new System.Drawing.Point(3, 3);
            this.txtIgnoreList.Name = "txtIgnoreList";
            this.txtIgnoreList.Size = new System.Drawing.Size(741, 562);
            this.txtIgnoreList.TabIndex = 0;
            this.txtIgnoreList.Text = "";
            this.txtIgnoreList.WordWrap = false;
            this.txtIgnoreList.TextChanged += new System.EventHandler(this.txtIgnoreList_TextChanged);
            // 
            // tabAllow
            // 
            this.tabAllow.Controls.Add(this.txtAllowList);
            this.tabAllow.Location = new System.Drawing.Point(4, 22);
            this.tabAllow.Name = "tabAllow";
            this.tabAllow.Padding = new System.Windows.Forms.Padding(3);
            this.tabAllow.Size = new System.Drawing.Size(747, 568);
            this.tabAllow.TabIndex = 4;
            this.tabAllow.Text = "allow.list";
            this.tabAllow.UseVisualStyleBackColor = true;
            // 
            // txtAllowList
            // 
            this.txtAllowList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtAllowList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAllowList.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtAllowList.ForeColor = System.Drawing.Color.Black;
            this.txtAllowList.Location = new System.Drawing.Point(3, 3);
            this.txtAllowList.Name = "txtAllowList";
            this.txtAllowList.Size = new System.Drawing.Size(741, 562);
            this.txtAllowList.TabIndex = 0;
            this.txtAllowList.Text = "";
            this.txtAllowList.WordWrap = false;
            this.txtAllowList.TextChanged += new System.EventHandler(this.txtAllowList_TextChanged);
            // 
            // tabCustomFiles
            // 
            this.tabCustomFiles.Controls.Add(this.lstConfigFiles);
            this.tabCustomFiles.Controls.Add(this.txtCustomFile);
            this.tabCustomFiles.Location = new System.Drawing.Point(4, 22);
            this.tabCustomFiles.Name = "tabCustomFiles";
            this.tabCustomFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomFiles.Size = new System.Drawing.Size(747, 568);
            this.tabCustomFiles.TabIndex = 5;
            this.tabCustomFiles.Text = "custom";
            this.tabCustomFiles.UseVisualStyleBackColor = true;
            // 
            // lstConfigFiles
            // 
            this.lstConfigFiles.BackColor = System.Drawing.Color.White;
            this.lstConfigFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstConfigFiles.Dock = System.Windows.Forms.DockStyle.Right;
            this.lstConfigFiles.ForeColor = System.Drawing.Color.Black;
            this.lstConfigFiles.Location = new System.Drawing.Point(523, 3);
            this.lstConfigFiles.MultiSelect = false;
            this.lstConfigFiles.Name = "lstConfigFiles";
            this.lstConfigFiles.Size = new System.Drawing.Size(221, 562);
            this.lstConfigFiles.SmallImageList = this.fileIcons;
            this.lstConfigFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstConfigFiles.TabIndex = 1;
            this.lstConfigFiles.TabStop = false;
            this.lstConfigFiles.UseCompatibleStateImageBehavior = false;
            this.lstConfigFiles.View = System.Windows.Forms.View.List;
            this.lstConfigFiles.ItemActivate += new System.EventHandler(this.lstConfigFiles_ItemActivate);
            // 
            // fileIcons
            // 
            this.fileIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("fileIcons.ImageStream")));
            this.fileIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.fileIcons.Images.SetKeyName(0, "icon_default");
            this.fileIcons.Images.SetKeyName(1, "icon_cfg");
            this.fileIcons.Images.SetKeyName(2, "icon_list");
            this.fileIcons.Images.SetKeyName(3, "folder");
            this.fileIcons.Images.SetKeyName(4, "folder_link");
            this.fileIcons.Images.SetKeyName(5, "files_video");
            this.fileIcons.Images.SetKeyName(6, "files_audio");
            this.fileIcons.Images.SetKeyName(7, "files_photo");
            this.fileIcons.Images.SetKeyName(8, "files_exec");
            // 
            // txtCustomFile
            // 
            this.txtCustomFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtCustomFile.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCustomFile.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtCustomFile.ForeColor = System.Drawing.Color.Black;
            this.txtCustomFile.Location = new System.Drawing.Point(3, 3);
            this.txtCustomFile.Name = "txtCustomFile";
            this.txtCustomFile.Size = new System.Drawing.Size(514, 562);
            this.txtCustomFile.TabIndex = 0;
            this.txtCustomFile.Text = "";
            this.txtCustomFile.WordWrap = false;
            this.txtCustomFile.TextChanged += new System.EventHandler(this.txtCustomFile_TextChanged);
            // 
            // barRefresh
            // 
            this.barRefresh.Location = new System.Drawing.Point(116, 488);
            this.barRefresh.Name = "barRefresh";
            this.barRefresh.Size = new System.Drawing.Size(63, 23);
            this.barRefresh.TabIndex = 1;
            this.barRefresh.Visible = false;
            // 
            // pnlPeers
            // 
            this.pnlPeers.Controls.Add(this.pnlPeerDetails);
            this.pnlPeers.Controls.Add(this.lstPeerTable);
            this.pnlPeers.Location = new System.Drawing.Point(185, 60);
            this.pnlPeers.Name = "pnlPeers";
            this.pnlPeers.Padding = new System.Windows.Forms.Padding(3);
            this.pnlPeers.Size = new System.Drawing.Size(755, 634);
            this.pnlPeers.TabIndex = 17;
            this.pnlPeers.Visible = false;
            // 
            // pnlPeerDetails
            // 
            this.pnlPeerDetails.Controls.Add(this.grpPeerCards);
            this.pnlPeerDetails.Controls.Add(this.grpPeerGeneral);
            this.pnlPeerDetails.Controls.Add(this.grpPeerContactInfo);
            this.pnlPeerDetails.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPeerDetails.Location = new System.Drawing.Point(261, 3);
            this.pnlPeerDetails.Margin = new System.Windows.Forms.Padding(0);
            this.pnlPeerDetails.Name = "pnlPeerDetails";
            this.pnlPeerDetails.Size = new System.Drawing.Size(491, 628);
            this.pnlPeerDetails.TabIndex = 1;
            this.pnlPeerDetails.Visible = false;
            // 
            // grpPeerCards
            // 
            this.grpPeerCards.Controls.Add(this.lstPeerCards);
            this.grpPeerCards.Location = new System.Drawing.Point(0, 377);
            this.grpPeerCards.Name = "grpPeerCards";
            this.grpPeerCards.Size = new System.Drawing.Size(491, 251);
            this.grpPeerCards.TabIndex = 1;
            this.grpPeerCards.TabStop = false;
            this.grpPeerCards.Text = "Cards: 15 / Reshare: 6";
            // 
            // grpPeerGeneral
            // 
            this.grpPeerGeneral.Controls.Add(this.lblPeerFirst);
            this.grpPeerGeneral.Controls.Add(this.picPeerFav5);
            this.grpPeerGeneral.Controls.Add(this.picPeerFav4);
            this.grpPeerGeneral.Controls.Add(this.picPeerFav3);
            this.grpPeerGeneral.Controls.Add(this.picPeerFav2);
            this.grpPeerGeneral.Controls.Add(this.picPeerFav1);
            this.grpPeerGeneral.Controls.Add(this.txtPeerEmail);
            this.grpPeerGeneral.Controls.Add(this.txtPeerLines);
            this.grpPeerGeneral.Controls.Add(this.label50);
            this.grpPeerGeneral.Controls.Add(this.lblPeerFavoriteTitle);
            this.grpPeerGeneral.Controls.Add(this.label82);
            this.grpPeerGeneral.Controls.Add(this.label49);
            this.grpPeerGeneral.Controls.Add(this.label48);
            this.grpPeerGeneral.Controls.Add(this.label47);
            this.grpPeerGeneral.Controls.Add(this.label46);
            this.grpPeerGeneral.Controls.Add(this.lblPeerAddress);
            this.grpPeerGeneral.Controls.Add(this.lblPeerOnline);
            this.grpPeerGeneral.Controls.Add(this.lblPeerLocal);
            this.grpPeerGeneral.Controls.Add(this.lblPeerBoxIdValue);
            this.grpPeerGeneral.Controls.Add(this.lblPeerStatus);
            this.grpPeerGeneral.Controls.Add(this.label45);
            this.grpPeerGeneral.Controls.Add(this.btnSaveComment);
            this.grpPeerGeneral.Controls.Add(this.txtPeerComment);
            this.grpPeerGeneral.Location = new System.Drawing.Point(0, 0);
            this.grpPeerGeneral.Name = "grpPeerGeneral";
            this.grpPeerGeneral.Size = new System.Drawing.Size(491, 224);
            this.grpPeerGeneral.TabIndex = 0;
            this.grpPeerGeneral.TabStop = false;
            this.grpPeerGeneral.Text = "General Information";
            // 
            // lblPeerFirst
            // 
            this.lblPeerFirst.AutoSize = true;
            this.lblPeerFirst.Location = new System.Drawing.Point(57, 114);
            this.lblPeerFirst.Name = "lblPeerFirst";
            this.lblPeerFirst.Size = new System.Drawing.Size(177, 13);
            this.lblPeerFirst.TabIndex = 6;
            this.lblPeerFirst.Text = "21/10/2009 19:21:33 (20 days ago)";
            // 
            // picPeerFav5
            // 
            this.picPeerFav5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeerFav5.Location = new System.Drawing.Point(104, 133);
            this.picPeerFav5.Name = "picPeerFav5";
            this.picPeerFav5.Size = new System.Drawing.Size(12, 12);
            this.picPeerFav5.TabIndex = 5;
            this.picPeerFav5.TabStop = false;
            this.picPeerFav5.Click += new System.EventHandler(this.picPeerFav_Click);
            // 
            // picPeerFav4
            // 
            this.picPeerFav4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeerFav4.Location = new System.Drawing.Point(93, 133);
            this.picPeerFav4.Name = "picPeerFav4";
            this.picPeerFav4.Size = new System.Drawing.Size(12, 12);
            this.picPeerFav4.TabIndex = 5;
            this.picPeerFav4.TabStop = false;
            this.picPeerFav4.Click += new System.EventHandler(this.picPeerFav_Click);
            // 
            // picPeerFav3
            // 
            this.picPeerFav3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeerFav3.Location = new System.Drawing.Point(82, 133);
            this.picPeerFav3.Name = "picPeerFav3";
            this.picPeerFav3.Size = new System.Drawing.Size(12, 12);
            this.picPeerFav3.TabIndex = 5;
            this.picPeerFav3.TabStop = false;
            this.picPeerFav3.Click += new System.EventHandler(this.picPeerFav_Click);
            // 
            // picPeerFav2
            // 
            this.picPeerFav2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeerFav2.Location = new System.Drawing.Point(71, 133);
            this.picPeerFav2.Name = "picPeerFav2";
            this.picPeerFav2.Size = new System.Drawing.Size(12, 12);
            this.picPeerFav2.TabIndex = 5;
            this.picPeerFav2.TabStop = false;
            this.picPeerFav2.Click += new System.EventHandler(this.picPeerFav_Click);
            // 
            // picPeerFav1
            // 
            this.picPeerFav1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPeerFav1.Location = new System.Drawing.Point(60, 133);
            this.picPeerFav1.Name = "picPeerFav1";
            this.picPeerFav1.Size = new System.Drawing.Size(12, 12);
            this.picPeerFav1.TabIndex = 5;
            this.picPeerFav1.TabStop = false;
            this.picPeerFav1.Click += new System.EventHandler(this.picPeerFav_Click);
            // 
            // txtPeerEmail
            // 
            this.txtPeerEmail.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.txtPeerEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPeerEmail.ForeColor = System.Drawing.Color.Black;
            this.txtPeerEmail.Location = new System.Drawing.Point(294, 147);
            this.txtPeerEmail.Name = "txtPeerEmail";
            this.txtPeerEmail.Size = new System.Drawing.Size(191, 20);
            this.txtPeerEmail.TabIndex = 1;
            this.txtPeerEmail.Text = "e-mail...";
            // 
            // txtPeerLines
            // 
            this.txtPeerLines.BackColor = System.Drawing.Color.White;
            this.txtPeerLines.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPeerLines.Location = new System.Drawing.Point(6, 176);
            this.txtPeerLines.Multiline = true;
            this.txtPeerLines.Name = "txtPeerLines";
            this.txtPeerLines.ReadOnly = true;
            this.txtPeerLines.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPeerLines.Size = new System.Drawing.Size(427, 39);
            this.txtPeerLines.TabIndex = 3;
            this.txtPeerLines.TabStop = false;
            this.txtPeerLines.Text = "lines...";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(3, 155);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(80, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Peer\'s G-line(s):";
            // 
            // lblPeerFavoriteTitle
            // 
            this.lblPeerFavoriteTitle.AutoSize = true;
            this.lblPeerFavoriteTitle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPeerFavoriteTitle.Location = new System.Drawing.Point(3, 132);
            this.lblPeerFavoriteTitle.Name = "lblPeerFavoriteTitle";
            this.lblPeerFavoriteTitle.Size = new System.Drawing.Size(48, 13);
            this.lblPeerFavoriteTitle.TabIndex = 2;
            this.lblPeerFavoriteTitle.Text = "Favorite:";
            this.lblPeerFavoriteTitle.Click += new System.EventHandler(this.lblPeerFavoriteTitle_Click);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(3, 114);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(51, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "First time:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(3, 96);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(40, 13);
            this.label49.TabIndex = 2;
            this.label49.Text = "Status:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(3, 78);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(42, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "Box ID:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(3, 60);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(36, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Local:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(3, 42);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(40, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "Online:";
            // 
            // lblPeerAddress
            // 
            this.lblPeerAddress.AutoSize = true;
            this.lblPeerAddress.Location = new System.Drawing.Point(57, 24);
            this.lblPeerAddress.Name = "lblPeerAddress";
            this.lblPeerAddress.Size = new System.Drawing.Size(86, 13);
            this.lblPeerAddress.TabIndex = 2;
            this.lblPeerAddress.Text = "peer.address.org";
            // 
            // lblPeerOnline
            // 
            this.lblPeerOnline.AutoSize = true;
            this.lblPeerOnline.Location = new System.Drawing.Point(57, 42);
            this.lblPeerOnline.Name = "lblPeerOnline";
            this.lblPeerOnline.Size = new System.Drawing.Size(93, 13);
            this.lblPeerOnline.TabIndex = 2;
            this.lblPeerOnline.Text = "50% (4890 shows)";
            // 
            // lblPeerLocal
            // 
            this.lblPeerLocal.AutoSize = true;
            this.lblPeerLocal.Location = new System.Drawing.Point(57, 60);
            this.lblPeerLocal.Name = "lblPeerLocal";
            this.lblPeerLocal.Size = new System.Drawing.Size(91, 13);
            this.lblPeerLocal.TabIndex = 2;
            this.lblPeerLocal.Text = "90% (2445 online)";
            // 
            // lblPeerBoxIdValue
            // 
            this.lblPeerBoxIdValue.AutoSize = true;
            this.lblPeerBoxIdValue.Location = new System.Drawing.Point(57, 78);
            this.lblPeerBoxIdValue.Name = "lblPeerBoxIdValue";
            this.lblPeerBoxIdValue.Size = new System.Drawing.Size(19, 13);
            this.lblPeerBoxIdValue.TabIndex = 2;
            this.lblPeerBoxIdValue.Text = "12";
            // 
            // lblPeerStatus
            // 
            this.lblPeerStatus.AutoSize = true;
            this.lblPeerStatus.Location = new System.Drawing.Point(57, 96);
            this.lblPeerStatus.Name = "lblPeerStatus";
            this.lblPeerStatus.Size = new System.Drawing.Size(171, 13);
            this.lblPeerStatus.TabIndex = 2;
            this.lblPeerStatus.Text = "Offline since 24/12/2009 15:34:11";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(3, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(32, 13);
            this.label45.TabIndex = 2;
            this.label45.Text = "Peer:";
            // 
            // btnSaveComment
            // 
            this.btnSaveComment.Location = new System.Drawing.Point(439, 173);
            this.btnSaveComment.Name = "btnSaveComment";
            this.btnSaveComment.Size = new System.Drawing.Size(46, 23);
            this.btnSaveComment.TabIndex = 2;
            this.btnSaveComment.Text = "Save";
            this.btnSaveComment.UseVisualStyleBackColor = true;
            this.btnSaveComment.Click += new System.EventHandler(this.btnSaveComment_Click);
            // 
            // txtPeerComment
            // 
            this.txtPeerComment.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.txtPeerComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPeerComment.ForeColor = System.Drawing.Color.Black;
            this.txtPeerComment.Location = new System.Drawing.Point(294, 13);
            this.txtPeerComment.Multiline = true;
            this.txtPeerComment.Name = "txtPeerComment";
            this.txtPeerComment.Size = new System.Drawing.Size(191, 128);
            this.txtPeerComment.TabIndex = 0;
            this.txtPeerComment.Text = "comment...";
            // 
            // grpPeerContactInfo
            // 
            this.grpPeerContactInfo.Controls.Add(this.btnPeerRemoveContact);
            this.grpPeerContactInfo.Controls.Add(this.btnPeerAddContact);
            this.grpPeerContactInfo.Controls.Add(this.txtPeerForum);
            this.grpPeerContactInfo.Controls.Add(this.txtPeerUser);
            this.grpPeerContactInfo.Controls.Add(this.label58);
            this.grpPeerContactInfo.Controls.Add(this.label52);
            this.grpPeerContactInfo.Controls.Add(this.lstPeerContact);
            this.grpPeerContactInfo.Location = new System.Drawing.Point(0, 232);
            this.grpPeerContactInfo.Name = "grpPeerContactInfo";
            this.grpPeerContactInfo.Size = new System.Drawing.Size(491, 139);
            this.grpPeerContactInfo.TabIndex = 1;
            this.grpPeerContactInfo.TabStop = false;
            this.grpPeerContactInfo.Text = "Contact Info";
            // 
            // btnPeerRemoveContact
            // 
            this.btnPeerRemoveContact.Location = new System.Drawing.Point(60, 110);
            this.btnPeerRemoveContact.Name = "btnPeerRemoveContact";
            this.btnPeerRemoveContact.Size = new System.Drawing.Size(111, 23);
            this.btnPeerRemoveContact.TabIndex = 3;
            this.btnPeerRemoveContact.TabStop = false;
            this.btnPeerRemoveContact.Text = "Remove Selected";
            this.btnPeerRemoveContact.UseVisualStyleBackColor = true;
            this.btnPeerRemoveContact.Click += new System.EventHandler(this.btnPeerRemoveContact_Click);
            // 
            // btnPeerAddContact
            // 
            this.btnPeerAddContact.Location = new System.Drawing.Point(60, 74);
            this.btnPeerAddContact.Name = "btnPeerAddContact";
            this.btnPeerAddContact.Size = new System.Drawing.Size(75, 23);
            this.btnPeerAddContact.TabIndex = 5;
            this.btnPeerAddContact.Text = "Add";
            this.btnPeerAddContact.UseVisualStyleBackColor = true;
            this.btnPeerAddContact.Click += new System.EventHandler(this.btnPeerAddContact_Click);
            // 
            // txtPeerForum
            // 
            this.txtPeerForum.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.txtPeerForum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPeerForum.ForeColor = System.Drawing.Color.Black;
            this.txtPeerForum.Location = new System.Drawing.Point(60, 48);
            this.txtPeerForum.Name = "txtPeerForum";
            this.txtPeerForum.Size = new System.Drawing.Size(111, 20);
            this.txtPeerForum.TabIndex = 4;
            // 
            // txtPeerUser
            // 
            this.txtPeerUser.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.txtPeerUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPeerUser.ForeColor = System.Drawing.Color.Black;
            this.txtPeerUser.Location = new System.Drawing.Point(60, 22);
            this.txtPeerUser.Name = "txtPeerUser";
            this.txtPeerUser.Size = new System.Drawing.Size(111, 20);
            this.txtPeerUser.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(3, 51);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(39, 13);
            this.label58.TabIndex = 1;
            this.label58.Text = "Forum:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 25);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(32, 13);
            this.label52.TabIndex = 1;
            this.label52.Text = "User:";
            // 
            // lstPeerContact
            // 
            this.lstPeerContact.BackColor = System.Drawing.Color.White;
            this.lstPeerContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPeerContact.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmForumEmpty,
            this.clmForumUser,
            this.clmForumPage});
            this.lstPeerContact.ContextMenuStrip = this.cmsGoToWeb;
            this.lstPeerContact.ForeColor = System.Drawing.Color.Black;
            this.lstPeerContact.FullRowSelect = true;
            this.lstPeerContact.GridLines = true;
            this.lstPeerContact.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstPeerContact.Location = new System.Drawing.Point(177, 13);
            this.lstPeerContact.MultiSelect = false;
            this.lstPeerContact.Name = "lstPeerContact";
            this.lstPeerContact.Size = new System.Drawing.Size(308, 120);
            this.lstPeerContact.TabIndex = 0;
            this.lstPeerContact.TabStop = false;
            this.lstPeerContact.UseCompatibleStateImageBehavior = false;
            this.lstPeerContact.View = System.Windows.Forms.View.Details;
            // 
            // clmForumEmpty
            // 
            this.clmForumEmpty.Text = "Empty";
            this.clmForumEmpty.Width = 0;
            // 
            // clmForumUser
            // 
            this.clmForumUser.Text = "User";
            this.clmForumUser.Width = 100;
            // 
            // clmForumPage
            // 
            this.clmForumPage.Text = "Forum";
            this.clmForumPage.Width = 180;
            // 
            // cmsGoToWeb
            // 
            this.cmsGoToWeb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gotoWebpageToolStripMenuItem});
            this.cmsGoToWeb.Name = "cmsGoToWeb";
            this.cmsGoToWeb.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cmsGoToWeb.Size = new System.Drawing.Size(158, 26);
            // 
            // gotoWebpageToolStripMenuItem
            // 
            this.gotoWebpageToolStripMenuItem.Name = "gotoWebpageToolStripMenuItem";
            this.gotoWebpageToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.gotoWebpageToolStripMenuItem.Text = "Goto Webpage";
            this.gotoWebpageToolStripMenuItem.Click += new System.EventHandler(this.gotoWebpageToolStripMenuItem_Click);
            // 
            // lstPeerTable
            // 
            this.lstPeerTable.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lstPeerTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPeerTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmPeerEmptyField,
            this.clmPeerAddress,
            this.clmPeerStatus});
            this.lstPeerTable.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstPeerTable.ForeColor = System.Drawing.Color.Black;
            this.lstPeerTable.FullRowSelect = true;
            this.lstPeerTable.GridLines = true;
            this.lstPeerTable.Location = new System.Drawing.Point(3, 3);
            this.lstPeerTable.MultiSelect = false;
            this.lstPeerTable.Name = "lstPeerTable";
            this.lstPeerTable.Size = new System.Drawing.Size(252, 628);
        }
    }
}
