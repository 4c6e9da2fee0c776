namespace valbeNex
{
    partial class mainForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.grpNetwork.Controls.Add(this.label6);
            this.grpNetwork.Controls.Add(this.label5);
            this.grpNetwork.Location = new System.Drawing.Point(22, 140);
            this.grpNetwork.Name = "grpNetwork";
            this.grpNetwork.Size = new System.Drawing.Size(557, 173);
            this.grpNetwork.TabIndex = 1;
            this.grpNetwork.TabStop = false;
            this.grpNetwork.Text = "Network Settings";
            // 
            // chkDisableTelnet
            // 
            this.chkDisableTelnet.AutoSize = true;
            this.chkDisableTelnet.Location = new System.Drawing.Point(366, 144);
            this.chkDisableTelnet.Name = "chkDisableTelnet";
            this.chkDisableTelnet.Size = new System.Drawing.Size(94, 17);
            this.chkDisableTelnet.TabIndex = 20;
            this.chkDisableTelnet.Text = "Disable Telnet";
            this.chkDisableTelnet.UseVisualStyleBackColor = true;
            this.chkDisableTelnet.Click += new System.EventHandler(this.chkDisableTelnet_Click);
            // 
            // btnSameFtp
            // 
            this.btnSameFtp.Location = new System.Drawing.Point(476, 91);
            this.btnSameFtp.Name = "btnSameFtp";
            this.btnSameFtp.Size = new System.Drawing.Size(66, 48);
            this.btnSameFtp.TabIndex = 18;
            this.btnSameFtp.TabStop = false;
            this.btnSameFtp.Text = "Copy";
            this.btnSameFtp.UseVisualStyleBackColor = true;
            this.btnSameFtp.Click += new System.EventHandler(this.btnSameFtp_Click);
            // 
            // btnSamePassword
            // 
            this.btnSamePassword.Location = new System.Drawing.Point(363, 116);
            this.btnSamePassword.Name = "btnSamePassword";
            this.btnSamePassword.Size = new System.Drawing.Size(107, 23);
            this.btnSamePassword.TabIndex = 17;
            this.btnSamePassword.TabStop = false;
            this.btnSamePassword.Text = "Same with FTP";
            this.btnSamePassword.UseVisualStyleBackColor = true;
            this.btnSamePassword.Click += new System.EventHandler(this.btnSamePassword_Click);
            // 
            // btnSameUser
            // 
            this.btnSameUser.Location = new System.Drawing.Point(363, 91);
            this.btnSameUser.Name = "btnSameUser";
            this.btnSameUser.Size = new System.Drawing.Size(107, 23);
            this.btnSameUser.TabIndex = 17;
            this.btnSameUser.TabStop = false;
            this.btnSameUser.Text = "Same with FTP";
            this.btnSameUser.UseVisualStyleBackColor = true;
            this.btnSameUser.Click += new System.EventHandler(this.btnSameUser_Click);
            // 
            // txtTelnetPassword
            // 
            this.txtTelnetPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtTelnetPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelnetPassword.ForeColor = System.Drawing.Color.Black;
            this.txtTelnetPassword.Location = new System.Drawing.Point(113, 117);
            this.txtTelnetPassword.MaxLength = 100;
            this.txtTelnetPassword.Name = "txtTelnetPassword";
            this.txtTelnetPassword.PasswordChar = '*';
            this.txtTelnetPassword.Size = new System.Drawing.Size(244, 20);
            this.txtTelnetPassword.TabIndex = 17;
            // 
            // txtPortTelnet
            // 
            this.txtPortTelnet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPortTelnet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPortTelnet.ForeColor = System.Drawing.Color.Black;
            this.txtPortTelnet.Location = new System.Drawing.Point(285, 141);
            this.txtPortTelnet.MaxLength = 100;
            this.txtPortTelnet.Name = "txtPortTelnet";
            this.txtPortTelnet.Size = new System.Drawing.Size(72, 20);
            this.txtPortTelnet.TabIndex = 19;
            this.txtPortTelnet.Text = "23";
            // 
            // txtPortFtp
            // 
            this.txtPortFtp.BackColor = System.Drawing.Color.Silver;
            this.txtPortFtp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPortFtp.ForeColor = System.Drawing.Color.Black;
            this.txtPortFtp.Location = new System.Drawing.Point(146, 141);
            this.txtPortFtp.MaxLength = 100;
            this.txtPortFtp.Name = "txtPortFtp";
            this.txtPortFtp.ReadOnly = true;
            this.txtPortFtp.Size = new System.Drawing.Size(72, 20);
            this.txtPortFtp.TabIndex = 18;
            this.txtPortFtp.Text = "21";
            // 
            // txtTelnetUser
            // 
            this.txtTelnetUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtTelnetUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTelnetUser.ForeColor = System.Drawing.Color.Black;
            this.txtTelnetUser.Location = new System.Drawing.Point(113, 93);
            this.txtTelnetUser.MaxLength = 100;
            this.txtTelnetUser.Name = "txtTelnetUser";
            this.txtTelnetUser.Size = new System.Drawing.Size(244, 20);
            this.txtTelnetUser.TabIndex = 16;
            // 
            // txtFtpPassword
            // 
            this.txtFtpPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtFtpPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFtpPassword.ForeColor = System.Drawing.Color.Black;
            this.txtFtpPassword.Location = new System.Drawing.Point(113, 69);
            this.txtFtpPassword.MaxLength = 100;
            this.txtFtpPassword.Name = "txtFtpPassword";
            this.txtFtpPassword.PasswordChar = '*';
            this.txtFtpPassword.Size = new System.Drawing.Size(244, 20);
            this.txtFtpPassword.TabIndex = 15;
            // 
            // txtFtpUser
            // 
            this.txtFtpUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtFtpUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFtpUser.ForeColor = System.Drawing.Color.Black;
            this.txtFtpUser.Location = new System.Drawing.Point(113, 45);
            this.txtFtpUser.MaxLength = 100;
            this.txtFtpUser.Name = "txtFtpUser";
            this.txtFtpUser.Size = new System.Drawing.Size(244, 20);
            this.txtFtpUser.TabIndex = 14;
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIpAddress.ForeColor = System.Drawing.Color.Black;
            this.txtIpAddress.Location = new System.Drawing.Point(113, 21);
            this.txtIpAddress.MaxLength = 100;
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Size = new System.Drawing.Size(244, 20);
            this.txtIpAddress.TabIndex = 13;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(239, 144);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "Telnet:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(110, 144);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "FTP:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(6, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "Port:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(6, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Telnet Password:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 96);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Telnet User:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "FTP Password:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(6, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "FTP User:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(6, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "IP Address:";
            // 
            // grpSkyStar
            // 
            this.grpSkyStar.Controls.Add(this.chkWinLeaveNewCs);
            this.grpSkyStar.Controls.Add(this.chkWinLeavePriraro);
            this.grpSkyStar.Controls.Add(this.chkWinNewCsAutostart);
            this.grpSkyStar.Controls.Add(this.lblWinNewCsExample);
            this.grpSkyStar.Controls.Add(this.lblWinCfgExample);
            this.grpSkyStar.Controls.Add(this.lblWinExeExample);
            this.grpSkyStar.Controls.Add(this.label94);
            this.grpSkyStar.Controls.Add(this.label90);
            this.grpSkyStar.Controls.Add(this.chkWinPriraroAutostart);
            this.grpSkyStar.Controls.Add(this.label89);
            this.grpSkyStar.Controls.Add(this.label93);
            this.grpSkyStar.Controls.Add(this.label92);
            this.grpSkyStar.Controls.Add(this.label91);
            this.grpSkyStar.Controls.Add(this.label88);
            this.grpSkyStar.Controls.Add(this.txtWinPriraroCfg);
            this.grpSkyStar.Controls.Add(this.txtWinNewCsPort);
            this.grpSkyStar.Controls.Add(this.txtWinNewCsPassword);
            this.grpSkyStar.Controls.Add(this.txtWinNewCsExe);
            this.grpSkyStar.Controls.Add(this.txtWinPriraroExe);
            this.grpSkyStar.Location = new System.Drawing.Point(22, 140);
            this.grpSkyStar.Name = "grpSkyStar";
            this.grpSkyStar.Size = new System.Drawing.Size(557, 360);
            this.grpSkyStar.TabIndex = 13;
            this.grpSkyStar.TabStop = false;
            this.grpSkyStar.Text = "General Settings";
            this.grpSkyStar.Visible = false;
            // 
            // chkWinLeaveNewCs
            // 
            this.chkWinLeaveNewCs.AutoSize = true;
            this.chkWinLeaveNewCs.Location = new System.Drawing.Point(113, 291);
            this.chkWinLeaveNewCs.Name = "chkWinLeaveNewCs";
            this.chkWinLeaveNewCs.Size = new System.Drawing.Size(272, 17);
            this.chkWinLeaveNewCs.TabIndex = 16;
            this.chkWinLeaveNewCs.Text = "Leave NewCS run in background on exit application";
            this.chkWinLeaveNewCs.UseVisualStyleBackColor = true;
            // 
            // chkWinLeavePriraro
            // 
            this.chkWinLeavePriraro.AutoSize = true;
            this.chkWinLeavePriraro.Location = new System.Drawing.Point(113, 271);
            this.chkWinLeavePriraro.Name = "chkWinLeavePriraro";
            this.chkWinLeavePriraro.Size = new System.Drawing.Size(262, 17);
            this.chkWinLeavePriraro.TabIndex = 16;
            this.chkWinLeavePriraro.Text = "Leave Priraro run in background on exit application";
            this.chkWinLeavePriraro.UseVisualStyleBackColor = true;
            // 
            // chkWinNewCsAutostart
            // 
            this.chkWinNewCsAutostart.AutoSize = true;
            this.chkWinNewCsAutostart.Location = new System.Drawing.Point(113, 213);
            this.chkWinNewCsAutostart.Name = "chkWinNewCsAutostart";
            this.chkWinNewCsAutostart.Size = new System.Drawing.Size(107, 17);
            this.chkWinNewCsAutostart.TabIndex = 15;
            this.chkWinNewCsAutostart.Text = "NewCS Autostart";
            this.chkWinNewCsAutostart.UseVisualStyleBackColor = true;
            // 
            // lblWinNewCsExample
            // 
            this.lblWinNewCsExample.AutoSize = true;
            this.lblWinNewCsExample.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWinNewCsExample.ForeColor = System.Drawing.Color.Blue;
            this.lblWinNewCsExample.Location = new System.Drawing.Point(369, 141);
            this.lblWinNewCsExample.Name = "lblWinNewCsExample";
            this.lblWinNewCsExample.Size = new System.Drawing.Size(148, 13);
            this.lblWinNewCsExample.TabIndex = 14;
            this.lblWinNewCsExample.Text = "example: C:\\priraro\\newcs.exe";
            this.lblWinNewCsExample.Click += new System.EventHandler(this.lblWinNewCsExample_Click);
            // 
            // lblWinCfgExample
            // 
            this.lblWinCfgExample.AutoSize = true;
            this.lblWinCfgExample.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWinCfgExample.ForeColor = System.Drawing.Color.Blue;
            this.lblWinCfgExample.Location = new System.Drawing.Point(369, 48);
            this.lblWinCfgExample.Name = "lblWinCfgExample";
            this.lblWinCfgExample.Size = new System.Drawing.Size(140, 13);
            this.lblWinCfgExample.TabIndex = 14;
            this.lblWinCfgExample.Text = "example: C:\\priraro\\priraro.cfg";
            this.lblWinCfgExample.Click += new System.EventHandler(this.lblWinCfgExample_Click);
            // 
            // lblWinExeExample
            // 
            this.lblWinExeExample.AutoSize = true;
            this.lblWinExeExample.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWinExeExample.ForeColor = System.Drawing.Color.Blue;
            this.lblWinExeExample.Location = new System.Drawing.Point(369, 24);
            this.lblWinExeExample.Name = "lblWinExeExample";
            this.lblWinExeExample.Size = new System.Drawing.Size(142, 13);
            this.lblWinExeExample.TabIndex = 14;
            this.lblWinExeExample.Text = "example: C:\\priraro\\priraro.exe";
            this.lblWinExeExample.Click += new System.EventHandler(this.lblWinExeExample_Click);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ForeColor = System.Drawing.Color.Gray;
            this.label94.Location = new System.Drawing.Point(110, 233);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(317, 13);
            this.label94.TabIndex = 13;
            this.label94.Text = "For NewCS Log: enable debug on 127.0.0.1 address (newcs.xml).";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.Color.Gray;
            this.label90.Location = new System.Drawing.Point(110, 92);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(446, 13);
            this.label90.TabIndex = 13;
            this.label90.Text = "For PRIRARO Log: enable sending to destination IP on Z option at 127.0.0.1 address (mb" +
                "ox.cfg).";
            // 
            // chkWinPriraroAutostart
            // 
            this.chkWinPriraroAutostart.AutoSize = true;
            this.chkWinPriraroAutostart.Location = new System.Drawing.Point(113, 72);
            this.chkWinPriraroAutostart.Name = "chkWinPriraroAutostart";
            this.chkWinPriraroAutostart.Size = new System.Drawing.Size(102, 17);
            this.chkWinPriraroAutostart.TabIndex = 12;
            this.chkWinPriraroAutostart.Text = "PRIRARO Autostart";
            this.chkWinPriraroAutostart.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(6, 48);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(79, 13);
            this.label89.TabIndex = 0;
            this.label89.Text = "Priraro.cfg Path:";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(8, 189);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(93, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "Debug/Password:";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(7, 165);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(90, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "Debug/TCP Port:";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 141);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(91, 13);
            this.label91.TabIndex = 0;
            this.label91.Text = "NewCS.exe Path:";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 24);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 13);
            this.label88.TabIndex = 0;
            this.label88.Text = "Priraro.exe Path:";
            // 
            // txtWinPriraroCfg
            // 
            this.txtWinPriraroCfg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWinPriraroCfg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWinPriraroCfg.ForeColor = System.Drawing.Color.Black;
            this.txtWinPriraroCfg.Location = new System.Drawing.Point(113, 46);
            this.txtWinPriraroCfg.MaxLength = 40;
            this.txtWinPriraroCfg.Name = "txtWinPriraroCfg";
            this.txtWinPriraroCfg.Size = new System.Drawing.Size(244, 20);
            this.txtWinPriraroCfg.TabIndex = 11;
            // 
            // txtWinNewCsPort
            // 
            this.txtWinNewCsPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWinNewCsPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWinNewCsPort.ForeColor = System.Drawing.Color.Black;
            this.txtWinNewCsPort.Location = new System.Drawing.Point(113, 163);
            this.txtWinNewCsPort.MaxLength = 40;
            this.txtWinNewCsPort.Name = "txtWinNewCsPort";
            this.txtWinNewCsPort.Size = new System.Drawing.Size(244, 20);
            this.txtWinNewCsPort.TabIndex = 11;
            this.txtWinNewCsPort.Text = "1001";
            // 
            // txtWinNewCsPassword
            // 
            this.txtWinNewCsPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWinNewCsPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWinNewCsPassword.ForeColor = System.Drawing.Color.Black;
            this.txtWinNewCsPassword.Location = new System.Drawing.Point(113, 187);
            this.txtWinNewCsPassword.MaxLength = 40;
            this.txtWinNewCsPassword.Name = "txtWinNewCsPassword";
            this.txtWinNewCsPassword.PasswordChar = '*';
            this.txtWinNewCsPassword.Size = new System.Drawing.Size(244, 20);
            this.txtWinNewCsPassword.TabIndex = 11;
            // 
            // txtWinNewCsExe
            // 
            this.txtWinNewCsExe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWinNewCsExe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWinNewCsExe.ForeColor = System.Drawing.Color.Black;
            this.txtWinNewCsExe.Location = new System.Drawing.Point(113, 139);
            this.txtWinNewCsExe.MaxLength = 40;
            this.txtWinNewCsExe.Name = "txtWinNewCsExe";
            this.txtWinNewCsExe.Size = new System.Drawing.Size(244, 20);
            this.txtWinNewCsExe.TabIndex = 11;
            // 
            // txtWinPriraroExe
            // 
            this.txtWinPriraroExe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtWinPriraroExe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWinPriraroExe.ForeColor = System.Drawing.Color.Black;
            this.txtWinPriraroExe.Location = new System.Drawing.Point(113, 22);
            this.txtWinPriraroExe.MaxLength = 40;
            this.txtWinPriraroExe.Name = "txtWinPriraroExe";
            this.txtWinPriraroExe.Size = new System.Drawing.Size(244, 20);
            this.txtWinPriraroExe.TabIndex = 11;
            // 
            // pnlButtonsSettings
            // 
            this.pnlButtonsSettings.Controls.Add(this.btnRemoveProfile);
            this.pnlButtonsSettings.Controls.Add(this.btnActivateProfile);
            this.pnlButtonsSettings.Controls.Add(this.btnClearFields);
            this.pnlButtonsSettings.Controls.Add(this.btnSaveProfile);
            this.pnlButtonsSettings.Controls.Add(this.chkDefaultProfile);
            this.pnlButtonsSettings.Location = new System.Drawing.Point(15, 506);
            this.pnlButtonsSettings.Name = "pnlButtonsSettings";
            this.pnlButtonsSettings.Size = new System.Drawing.Size(583, 110);
            this.pnlButtonsSettings.TabIndex = 4;
            // 
            // btnRemoveProfile
            // 
            this.btnRemoveProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnRemoveProfile.Location = new System.Drawing.Point(455, 36);
            this.btnRemoveProfile.Name = "btnRemoveProfile";
            this.btnRemoveProfile.Size = new System.Drawing.Size(110, 23);
            this.btnRemoveProfile.TabIndex = 28;
            this.btnRemoveProfile.TabStop = false;
            this.btnRemoveProfile.Text = "Remove Profile";
            this.btnRemoveProfile.UseVisualStyleBackColor = false;
            this.btnRemoveProfile.Click += new System.EventHandler(this.btnRemoveProfile_Click);
            // 
            // btnActivateProfile
            // 
            this.btnActivateProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(217)))), ((int)(((byte)(202)))));
            this.btnActivateProfile.Location = new System.Drawing.Point(8, 65);
            this.btnActivateProfile.Name = "btnActivateProfile";
            this.btnActivateProfile.Size = new System.Drawing.Size(110, 23);
            this.btnActivateProfile.TabIndex = 27;
            this.btnActivateProfile.TabStop = false;
            this.btnActivateProfile.Text = "Activate Profile";
            this.btnActivateProfile.UseVisualStyleBackColor = false;
            this.btnActivateProfile.Click += new System.EventHandler(this.btnActivateProfile_Click);
            // 
            // btnClearFields
            // 
            this.btnClearFields.Location = new System.Drawing.Point(339, 36);
            this.btnClearFields.Name = "btnClearFields";
            this.btnClearFields.Size = new System.Drawing.Size(110, 23);
            this.btnClearFields.TabIndex = 27;
            this.btnClearFields.TabStop = false;
            this.btnClearFields.Text = "Clear Fields";
            this.btnClearFields.UseVisualStyleBackColor = true;
            this.btnClearFields.Click += new System.EventHandler(this.btnClearFields_Click);
            // 
            // btnSaveProfile
            // 
            this.btnSaveProfile.Location = new System.Drawing.Point(8, 36);
            this.btnSaveProfile.Name = "btnSaveProfile";
            this.btnSaveProfile.Size = new System.Drawing.Size(110, 23);
            this.btnSaveProfile.TabIndex = 26;
            this.btnSaveProfile.Text = "Save Profile";
            this.btnSaveProfile.UseVisualStyleBackColor = true;
            this.btnSaveProfile.Click += new System.EventHandler(this.btnSaveProfile_Click);
            // 
            // chkDefaultProfile
            // 
            this.chkDefaultProfile.AutoSize = true;
            this.chkDefaultProfile.Location = new System.Drawing.Point(17, 3);
            this.chkDefaultProfile.Name = "chkDefaultProfile";
            this.chkDefaultProfile.Size = new System.Drawing.Size(264, 17);
            this.chkDefaultProfile.TabIndex = 25;
            this.chkDefaultProfile.Text = "Default Profile (autoload when the program begins)";
            this.chkDefaultProfile.UseVisualStyleBackColor = true;
            // 
            // grpNewCS
            // 
            this.grpNewCS.Controls.Add(this.label14);
            this.grpNewCS.Controls.Add(this.txtNewCsPassword);
            this.grpNewCS.Controls.Add(this.btnSameIp);
            this.grpNewCS.Controls.Add(this.label13);
            this.grpNewCS.Controls.Add(this.txtNewCsPort);
            this.grpNewCS.Controls.Add(this.label12);
            this.grpNewCS.Controls.Add(this.txtNewCsIpAddress);
            this.grpNewCS.Location = new System.Drawing.Point(22, 403);
            this.grpNewCS.Name = "grpNewCS";
            this.grpNewCS.Size = new System.Drawing.Size(557, 97);
            this.grpNewCS.TabIndex = 3;
            this.grpNewCS.TabStop = false;
            this.grpNewCS.Text = "NewCS Log Settings";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(6, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Password:";
            // 
            // txtNewCsPassword
            // 
            this.txtNewCsPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtNewCsPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewCsPassword.ForeColor = System.Drawing.Color.Black;
            this.txtNewCsPassword.Location = new System.Drawing.Point(113, 67);
            this.txtNewCsPassword.MaxLength = 100;
            this.txtNewCsPassword.Name = "txtNewCsPassword";
            this.txtNewCsPassword.PasswordChar = '*';
            this.txtNewCsPassword.Size = new System.Drawing.Size(244, 20);
            this.txtNewCsPassword.TabIndex = 24;
            // 
            // btnSameIp
            // 
            this.btnSameIp.Location = new System.Drawing.Point(366, 17);
            this.btnSameIp.Name = "btnSameIp";
            this.btnSameIp.Size = new System.Drawing.Size(107, 23);
            this.btnSameIp.TabIndex = 17;
            this.btnSameIp.TabStop = false;
            this.btnSameIp.Text = "Same IP Address";
            this.btnSameIp.UseVisualStyleBackColor = true;
            this.btnSameIp.Click += new System.EventHandler(this.btnSameIp_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(6, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Port:";
            // 
            // txtNewCsPort
            // 
            this.txtNewCsPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtNewCsPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewCsPort.ForeColor = System.Drawing.Color.Black;
            this.txtNewCsPort.Location = new System.Drawing.Point(113, 43);
            this.txtNewCsPort.MaxLength = 100;
            this.txtNewCsPort.Name = "txtNewCsPort";
            this.txtNewCsPort.Size = new System.Drawing.Size(244, 20);
            this.txtNewCsPort.TabIndex = 23;
            this.txtNewCsPort.Text = "1001";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(6, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "IP Address:";
            // 
            // txtNewCsIpAddress
            // 
            this.txtNewCsIpAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtNewCsIpAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewCsIpAddress.ForeColor = System.Drawing.Color.Black;
            this.txtNewCsIpAddress.Location = new System.Drawing.Point(113, 19);
            this.txtNewCsIpAddress.MaxLength = 100;
            this.txtNewCsIpAddress.Name = "txtNewCsIpAddress";
            this.txtNewCsIpAddress.Size = new System.Drawing.Size(244, 20);
            this.txtNewCsIpAddress.TabIndex = 22;
            // 
            // grpPriraro
            // 
            this.grpPriraro.Controls.Add(this.lblPathToConfig);
            this.grpPriraro.Controls.Add(this.label10);
            this.grpPriraro.Controls.Add(this.lblPathToPriraro);
            this.grpPriraro.Controls.Add(this.txtPathToPriraro);
            this.grpPriraro.Controls.Add(this.lblConfig);
            this.grpPriraro.Controls.Add(this.txtPathToConfig);
            this.grpPriraro.Location = new System.Drawing.Point(22, 319);
            this.grpPriraro.Name = "grpPriraro";
            this.grpPriraro.Size = new System.Drawing.Size(557, 78);
            this.grpPriraro.TabIndex = 2;
            this.grpPriraro.TabStop = false;
            this.grpPriraro.Text = "Priraro Settings (include the filename)";
            // 
            // lblPathToConfig
            // 
            this.lblPathToConfig.AutoSize = true;
            this.lblPathToConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPathToConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPathToConfig.Location = new System.Drawing.Point(363, 48);
            this.lblPathToConfig.Name = "lblPathToConfig";
            this.lblPathToConfig.Size = new System.Drawing.Size(146, 13);
            this.lblPathToConfig.TabIndex = 0;
            this.lblPathToConfig.Text = "example: /usr/keys/priraro.cfg";
            this.lblPathToConfig.Click += new System.EventHandler(this.lblPathToConfig_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(6, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Path to Priraro:";
            // 
            // lblPathToPriraro
            // 
            this.lblPathToPriraro.AutoSize = true;
            this.lblPathToPriraro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPathToPriraro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPathToPriraro.Location = new System.Drawing.Point(363, 24);
            this.lblPathToPriraro.Name = "lblPathToPriraro";
            this.lblPathToPriraro.Size = new System.Drawing.Size(120, 13);
            this.lblPathToPriraro.TabIndex = 0;
            this.lblPathToPriraro.Tag = "";
            this.lblPathToPriraro.Text = "example: /usr/bin/priraro";
            this.lblPathToPriraro.Click += new System.EventHandler(this.lblPathToPriraro_Click);
            // 
            // txtPathToPriraro
            // 
            this.txtPathToPriraro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPathToPriraro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathToPriraro.ForeColor = System.Drawing.Color.Black;
            this.txtPathToPriraro.Location = new System.Drawing.Point(113, 21);
            this.txtPathToPriraro.MaxLength = 100;
            this.txtPathToPriraro.Name = "txtPathToPriraro";
            this.txtPathToPriraro.Size = new System.Drawing.Size(244, 20);
            this.txtPathToPriraro.TabIndex = 20;
            // 
            // lblConfig
            // 
            this.lblConfig.AutoSize = true;
            this.lblConfig.ForeColor = System.Drawing.Color.Black;
            this.lblConfig.Location = new System.Drawing.Point(6, 48);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(90, 13);
            this.lblConfig.TabIndex = 3;
            this.lblConfig.Text = "Path to priraro.cfg:";
            // 
            // txtPathToConfig
            // 
            this.txtPathToConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtPathToConfig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPathToConfig.ForeColor = System.Drawing.Color.Black;
            this.txtPathToConfig.Location = new System.Drawing.Point(113, 45);
            this.txtPathToConfig.MaxLength = 100;
            this.txtPathToConfig.Name = "txtPathToConfig";
            this.txtPathToConfig.Size = new System.Drawing.Size(244, 20);
            this.txtPathToConfig.TabIndex = 21;
            // 
            // txtProfileName
            // 
            this.txtProfileName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtProfileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProfileName.ForeColor = System.Drawing.Color.Black;
            this.txtProfileName.Location = new System.Drawing.Point(135, 87);
            this.txtProfileName.MaxLength = 40;
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(244, 20);
            this.txtProfileName.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(28, 114);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(28, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Profile Name:";
            // 
            // btnLoadProfileInfo
            // 
            this.btnLoadProfileInfo.Location = new System.Drawing.Point(385, 23);
            this.btnLoadProfileInfo.Name = "btnLoadProfileInfo";
            this.btnLoadProfileInfo.Size = new System.Drawing.Size(107, 23);
            this.btnLoadProfileInfo.TabIndex = 2;
            this.btnLoadProfileInfo.TabStop = false;
            this.btnLoadProfileInfo.Text = "Load Profile";
            this.btnLoadProfileInfo.UseVisualStyleBackColor = true;
            this.btnLoadProfileInfo.Click += new System.EventHandler(this.btnLoadProfileInfo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(28, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Saved Profiles:";
            // 
            // cmbType
            // 
            this.cmbType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.ForeColor = System.Drawing.Color.Black;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Linux/Remote (dreambox)",
            "Windows/Local (skystar)"});
            this.cmbType.Location = new System.Drawing.Point(135, 111);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(244, 21);
            this.cmbType.TabIndex = 12;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // cmbProfiles
            // 
            this.cmbProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfiles.ForeColor = System.Drawing.Color.Black;
            this.cmbProfiles.FormattingEnabled = true;
            this.cmbProfiles.Location = new System.Drawing.Point(135, 25);
            this.cmbProfiles.Name = "cmbProfiles";
            this.cmbProfiles.Size = new System.Drawing.Size(244, 21);
            this.cmbProfiles.TabIndex = 10;
            // 
            // pnlStatus
            // 
            this.pnlStatus.Controls.Add(this.pnlStatusFilter);
            this.pnlStatus.Controls.Add(this.pnlDecode);
            this.pnlStatus.Controls.Add(this.grpUserInfo);
            this.pnlStatus.Controls.Add(this.groupBox2);
            this.pnlStatus.Controls.Add(this.groupBox1);
            this.pnlStatus.Controls.Add(this.grpPeers);
            this.pnlStatus.Controls.Add(this.lstStatus);
            this.pnlStatus.Location = new System.Drawing.Point(185, 60);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(755, 634);
            this.pnlStatus.TabIndex = 7;
            this.pnlStatus.Visible = false;
            this.pnlStatus.VisibleChanged += new System.EventHandler(this.pnlStatus_VisibleChanged);
            // 
            // pnlStatusFilter
            // 
            this.pnlStatusFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStatusFilter.Controls.Add(this.btnStatusFilterReset);
            this.pnlStatusFilter.Controls.Add(this.btnHideStatusFilter);
            this.pnlStatusFilter.Controls.Add(this.grpStatusFilterCards);
            this.pnlStatusFilter.Controls.Add(this.grpStatusFilterText);
            this.pnlStatusFilter.Controls.Add(this.grpStatusFilterColor);
            this.pnlStatusFilter.Controls.Add(this.label122);
            this.pnlStatusFilter.Location = new System.Drawing.Point(15, 35);
            this.pnlStatusFilter.Name = "pnlStatusFilter";
            this.pnlStatusFilter.Size = new System.Drawing.Size(327, 345);
            this.pnlStatusFilter.TabIndex = 11;
            this.pnlStatusFilter.Visible = false;
            // 
            // btnStatusFilterReset
            // 
            this.btnStatusFilterReset.Location = new System.Drawing.Point(195, 264);
            this.btnStatusFilterReset.Name = "btnStatusFilterReset";
            this.btnStatusFilterReset.Size = new System.Drawing.Size(98, 23);
            this.btnStatusFilterReset.TabIndex = 111;
            this.btnStatusFilterReset.Text = "Reset to Defaults";
            this.btnStatusFilterReset.UseVisualStyleBackColor = true;
            this.btnStatusFilterReset.Click += new System.EventHandler(this.btnStatusFilterReset_Click);
            // 
            // btnHideStatusFilter
            // 
            this.btnHideStatusFilter.Location = new System.Drawing.Point(195, 296);
            this.btnHideStatusFilter.Name = "btnHideStatusFilter";
            this.btnHideStatusFilter.Size = new System.Drawing.Size(98, 23);
            this.btnHideStatusFilter.TabIndex = 110;
            this.btnHideStatusFilter.Text = "Hide Filter";
            this.btnHideStatusFilter.UseVisualStyleBackColor = true;
            this.btnHideStatusFilter.Click += new System.EventHandler(this.btnHideStatusFilter_Click);
            // 
            // grpStatusFilterCards
            // 
            this.grpStatusFilterCards.Controls.Add(this.txtStatusFilterMinLocal);
            this.grpStatusFilterCards.Controls.Add(this.txtStatusFilterMinCards);
            this.grpStatusFilterCards.Controls.Add(this.label126);
            this.grpStatusFilterCards.Controls.Add(this.label125);
            this.grpStatusFilterCards.Location = new System.Drawing.Point(16, 251);
            this.grpStatusFilterCards.Name = "grpStatusFilterCards";
            this.grpStatusFilterCards.Size = new System.Drawing.Size(151, 77);
            this.grpStatusFilterCards.TabIndex = 4;
            this.grpStatusFilterCards.TabStop = false;
            this.grpStatusFilterCards.Text = "By Cards";
            // 
            // txtStatusFilterMinLocal
            // 
            this.txtStatusFilterMinLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtStatusFilterMinLocal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusFilterMinLocal.Location = new System.Drawing.Point(89, 45);
            this.txtStatusFilterMinLocal.Name = "txtStatusFilterMinLocal";
            this.txtStatusFilterMinLocal.Size = new System.Drawing.Size(46, 20);
            this.txtStatusFilterMinLocal.TabIndex = 109;
            this.txtStatusFilterMinLocal.Text = "0";
            this.txtStatusFilterMinLocal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStatusFilterMinCards
            // 
            this.txtStatusFilterMinCards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtStatusFilterMinCards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusFilterMinCards.Location = new System.Drawing.Point(89, 19);
            this.txtStatusFilterMinCards.Name = "txtStatusFilterMinCards";
            this.txtStatusFilterMinCards.Size = new System.Drawing.Size(46, 20);
            this.txtStatusFilterMinCards.TabIndex = 108;
            this.txtStatusFilterMinCards.Text = "0";
            this.txtStatusFilterMinCards.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(14, 47);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(59, 13);
            this.label126.TabIndex = 1;
            this.label126.Text = "Min. Local:";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(14, 23);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(60, 13);
            this.label125.TabIndex = 1;
            this.label125.Text = "Min. Cards:";
            // 
            // grpStatusFilterText
            // 
            this.grpStatusFilterText.Controls.Add(this.txtStatusIp);
            this.grpStatusFilterText.Controls.Add(this.txtStatusPeer);
            this.grpStatusFilterText.Controls.Add(this.label124);
            this.grpStatusFilterText.Controls.Add(this.label123);
            this.grpStatusFilterText.Location = new System.Drawing.Point(16, 168);
            this.grpStatusFilterText.Name = "grpStatusFilterText";
            this.grpStatusFilterText.Size = new System.Drawing.Size(292, 77);
            this.grpStatusFilterText.TabIndex = 3;
            this.grpStatusFilterText.TabStop = false;
            this.grpStatusFilterText.Text = "By Text";
            // 
            // txtStatusIp
            // 
            this.txtStatusIp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtStatusIp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusIp.Location = new System.Drawing.Point(89, 45);
            this.txtStatusIp.Name = "txtStatusIp";
            this.txtStatusIp.Size = new System.Drawing.Size(185, 20);
            this.txtStatusIp.TabIndex = 107;
            // 
            // txtStatusPeer
            // 
            this.txtStatusPeer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtStatusPeer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatusPeer.Location = new System.Drawing.Point(89, 19);
            this.txtStatusPeer.Name = "txtStatusPeer";
            this.txtStatusPeer.Size = new System.Drawing.Size(185, 20);
            this.txtStatusPeer.TabIndex = 106;
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(14, 48);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(60, 13);
            this.label124.TabIndex = 0;
            this.label124.Text = "Ip Address:";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(14, 22);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(32, 13);
            this.label123.TabIndex = 0;
            this.label123.Text = "Peer:";
            // 
            // grpStatusFilterColor
            // 
            this.grpStatusFilterColor.Controls.Add(this.chkStatusGreen);
            this.grpStatusFilterColor.Controls.Add(this.chkStatusGray);
            this.grpStatusFilterColor.Controls.Add(this.chkStatusOrange);
            this.grpStatusFilterColor.Controls.Add(this.chkStatusYellow);
            this.grpStatusFilterColor.Controls.Add(this.chkStatusBlue);
            this.grpStatusFilterColor.Location = new System.Drawing.Point(16, 30);
            this.grpStatusFilterColor.Name = "grpStatusFilterColor";
            this.grpStatusFilterColor.Size = new System.Drawing.Size(292, 132);
            this.grpStatusFilterColor.TabIndex = 2;
            this.grpStatusFilterColor.TabStop = false;
            this.grpStatusFilterColor.Text = "By Peer Color";
            // 
            // chkStatusGreen
            // 
            this.chkStatusGreen.AutoSize = true;
            this.chkStatusGreen.Checked = true;
            this.chkStatusGreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusGreen.Location = new System.Drawing.Point(17, 21);
            this.chkStatusGreen.Name = "chkStatusGreen";
            this.chkStatusGreen.Size = new System.Drawing.Size(173, 17);
            this.chkStatusGreen.TabIndex = 101;
            this.chkStatusGreen.Text = "Show Green Peers (have local)";
            this.chkStatusGreen.UseVisualStyleBackColor = true;
            // 
            // chkStatusGray
            // 
            this.chkStatusGray.AutoSize = true;
            this.chkStatusGray.Checked = true;
            this.chkStatusGray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusGray.Location = new System.Drawing.Point(17, 109);
            this.chkStatusGray.Name = "chkStatusGray";
            this.chkStatusGray.Size = new System.Drawing.Size(145, 17);
            this.chkStatusGray.TabIndex = 105;
            this.chkStatusGray.Text = "Show Gray Peers (offline)";
            this.chkStatusGray.UseVisualStyleBackColor = true;
            // 
            // chkStatusOrange
            // 
            this.chkStatusOrange.AutoSize = true;
            this.chkStatusOrange.Checked = true;
            this.chkStatusOrange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusOrange.Location = new System.Drawing.Point(17, 43);
            this.chkStatusOrange.Name = "chkStatusOrange";
            this.chkStatusOrange.Size = new System.Drawing.Size(206, 17);
            this.chkStatusOrange.TabIndex = 102;
            this.chkStatusOrange.Text = "Show Orange Peers (local on another)";
            this.chkStatusOrange.UseVisualStyleBackColor = true;
            // 
            // chkStatusYellow
            // 
            this.chkStatusYellow.AutoSize = true;
            this.chkStatusYellow.Checked = true;
            this.chkStatusYellow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusYellow.Location = new System.Drawing.Point(17, 87);
            this.chkStatusYellow.Name = "chkStatusYellow";
            this.chkStatusYellow.Size = new System.Drawing.Size(167, 17);
            this.chkStatusYellow.TabIndex = 104;
            this.chkStatusYellow.Text = "Show Yellow Peers (no cards)";
            this.chkStatusYellow.UseVisualStyleBackColor = true;
            // 
            // chkStatusBlue
            // 
            this.chkStatusBlue.AutoSize = true;
            this.chkStatusBlue.Checked = true;
            this.chkStatusBlue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatusBlue.Location = new System.Drawing.Point(17, 65);
            this.chkStatusBlue.Name = "chkStatusBlue";
            this.chkStatusBlue.Size = new System.Drawing.Size(153, 17);
            this.chkStatusBlue.TabIndex = 103;
            this.chkStatusBlue.Text = "Show Blue Peers (no local)";
            this.chkStatusBlue.UseVisualStyleBackColor = true;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label122.Location = new System.Drawing.Point(3, 3);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(108, 20);
            this.label122.TabIndex = 0;
            this.label122.Text = "Status Filter";
            // 
            // pnlDecode
            // 
            this.pnlDecode.Controls.Add(this.groupBox3);
            this.pnlDecode.Controls.Add(this.grpEcmInfo);
            this.pnlDecode.Controls.Add(this.grpPidInfo);
            this.pnlDecode.Location = new System.Drawing.Point(0, 524);
            this.pnlDecode.Name = "pnlDecode";
            this.pnlDecode.Size = new System.Drawing.Size(755, 110);
            this.pnlDecode.TabIndex = 10;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblProviderId);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.lblProviderName);
            this.groupBox3.Controls.Add(this.lblEncCO);
            this.groupBox3.Controls.Add(this.lblEncND);
            this.groupBox3.Controls.Add(this.lblEncCW);
            this.groupBox3.Controls.Add(this.lblEncN);
            this.groupBox3.Controls.Add(this.lblEncV);
            this.groupBox3.Controls.Add(this.lblEncS);
            this.groupBox3.Controls.Add(this.lblEncI);
            this.groupBox3.Controls.Add(this.lblEncB);
            this.groupBox3.Controls.Add(this.btnRefresh);
            this.groupBox3.Controls.Add(this.cmbEcmPid);
            this.groupBox3.Location = new System.Drawing.Point(581, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(171, 107);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Decode";
            // 
            // lblProviderId
            // 
            this.lblProviderId.AutoSize = true;
            this.lblProviderId.BackColor = System.Drawing.Color.Transparent;
            this.lblProviderId.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderId.Location = new System.Drawing.Point(63, 55);
            this.lblProviderId.Name = "lblProviderId";
            this.lblProviderId.Size = new System.Drawing.Size(14, 12);
            this.lblProviderId.TabIndex = 3;
            this.lblProviderId.Text = "---";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(7, 55);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(56, 12);
            this.label34.TabIndex = 3;
            this.label34.Text = "Provider ID:";
            // 
            // lblProviderName
            // 
            this.lblProviderName.AutoSize = true;
            this.lblProviderName.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProviderName.Location = new System.Drawing.Point(7, 66);
            this.lblProviderName.Name = "lblProviderName";
            this.lblProviderName.Size = new System.Drawing.Size(68, 12);
            this.lblProviderName.TabIndex = 3;
            this.lblProviderName.Text = "Provider Name";
            // 
            // lblEncCO
            // 
            this.lblEncCO.AutoSize = true;
            this.lblEncCO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncCO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncCO.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncCO.Location = new System.Drawing.Point(139, 81);
            this.lblEncCO.Name = "lblEncCO";
            this.lblEncCO.Size = new System.Drawing.Size(24, 15);
            this.lblEncCO.TabIndex = 2;
            this.lblEncCO.Text = "CO";
            // 
            // lblEncND
            // 
            this.lblEncND.AutoSize = true;
            this.lblEncND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncND.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncND.Location = new System.Drawing.Point(115, 81);
            this.lblEncND.Name = "lblEncND";
            this.lblEncND.Size = new System.Drawing.Size(23, 15);
            this.lblEncND.TabIndex = 2;
            this.lblEncND.Text = "ND";
            // 
            // lblEncCW
            // 
            this.lblEncCW.AutoSize = true;
            this.lblEncCW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncCW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncCW.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncCW.Location = new System.Drawing.Point(89, 81);
            this.lblEncCW.Name = "lblEncCW";
            this.lblEncCW.Size = new System.Drawing.Size(25, 15);
            this.lblEncCW.TabIndex = 2;
            this.lblEncCW.Text = "CW";
            // 
            // lblEncN
            // 
            this.lblEncN.AutoSize = true;
            this.lblEncN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncN.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncN.Location = new System.Drawing.Point(72, 81);
            this.lblEncN.Name = "lblEncN";
            this.lblEncN.Size = new System.Drawing.Size(16, 15);
            this.lblEncN.TabIndex = 2;
            this.lblEncN.Text = "N";
            // 
            // lblEncV
            // 
            this.lblEncV.AutoSize = true;
            this.lblEncV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncV.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncV.Location = new System.Drawing.Point(55, 81);
            this.lblEncV.Name = "lblEncV";
            this.lblEncV.Size = new System.Drawing.Size(16, 15);
            this.lblEncV.TabIndex = 2;
            this.lblEncV.Text = "V";
            // 
            // lblEncS
            // 
            this.lblEncS.AutoSize = true;
            this.lblEncS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncS.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncS.Location = new System.Drawing.Point(38, 81);
            this.lblEncS.Name = "lblEncS";
            this.lblEncS.Size = new System.Drawing.Size(16, 15);
            this.lblEncS.TabIndex = 2;
            this.lblEncS.Text = "S";
            // 
            // lblEncI
            // 
            this.lblEncI.AutoSize = true;
            this.lblEncI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncI.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncI.Location = new System.Drawing.Point(25, 81);
            this.lblEncI.Name = "lblEncI";
            this.lblEncI.Size = new System.Drawing.Size(12, 15);
            this.lblEncI.TabIndex = 2;
            this.lblEncI.Text = "I";
            // 
            // lblEncB
            // 
            this.lblEncB.AutoSize = true;
            this.lblEncB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lblEncB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblEncB.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEncB.Location = new System.Drawing.Point(8, 81);
            this.lblEncB.Name = "lblEncB";
            this.lblEncB.Size = new System.Drawing.Size(16, 15);
            this.lblEncB.TabIndex = 2;
            this.lblEncB.Text = "B";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(110, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(55, 21);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnDecodeReload_Click);
            // 
            // cmbEcmPid
            // 
            this.cmbEcmPid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbEcmPid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEcmPid.ForeColor = System.Drawing.Color.Black;
            this.cmbEcmPid.FormattingEnabled = true;
            this.cmbEcmPid.Items.AddRange(new object[] {
            "ecm/pid",
            "ecm1/pid1",
            "ecm2/pid2",
            "ecm3/pid3",
            "ecm4/pid4"});
            this.cmbEcmPid.Location = new System.Drawing.Point(6, 16);
            this.cmbEcmPid.Name = "cmbEcmPid";
            this.cmbEcmPid.Size = new System.Drawing.Size(94, 21);
            this.cmbEcmPid.TabIndex = 0;
            this.cmbEcmPid.SelectedIndexChanged += new System.EventHandler(this.cmbEcmPid_SelectedIndexChanged);
            // 
            // grpEcmInfo
            // 
            this.grpEcmInfo.Controls.Add(this.lblEcmInfo);
            this.grpEcmInfo.Location = new System.Drawing.Point(3, 0);
            this.grpEcmInfo.Name = "grpEcmInfo";
            this.grpEcmInfo.Size = new System.Drawing.Size(233, 107);
            this.grpEcmInfo.TabIndex = 2;
            this.grpEcmInfo.TabStop = false;
            this.grpEcmInfo.Text = "ecm.info";
            // 
            // lblEcmInfo
            // 
            this.lblEcmInfo.AutoSize = true;
            this.lblEcmInfo.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblEcmInfo.Location = new System.Drawing.Point(6, 16);
            this.lblEcmInfo.Name = "lblEcmInfo";
            this.lblEcmInfo.Size = new System.Drawing.Size(17, 12);
            this.lblEcmInfo.TabIndex = 0;
            this.lblEcmInfo.Text = "----";
            // 
            // grpPidInfo
            // 
            this.grpPidInfo.Controls.Add(this.pnlPidInfo);
            this.grpPidInfo.Location = new System.Drawing.Point(242, 0);
            this.grpPidInfo.Name = "grpPidInfo";
            this.grpPidInfo.Size = new System.Drawing.Size(333, 107);
            this.grpPidInfo.TabIndex = 2;
            this.grpPidInfo.TabStop = false;
            this.grpPidInfo.Text = "pid.info";
            // 
            // pnlPidInfo
            // 
            this.pnlPidInfo.AutoScroll = true;
            this.pnlPidInfo.AutoScrollMargin = new System.Drawing.Size(2, 2);
            this.pnlPidInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlPidInfo.Controls.Add(this.lblPidInfo);
            this.pnlPidInfo.Location = new System.Drawing.Point(6, 15);
            this.pnlPidInfo.Name = "pnlPidInfo";
            this.pnlPidInfo.Size = new System.Drawing.Size(321, 88);
            this.pnlPidInfo.TabIndex = 1;
            // 
            // lblPidInfo
            // 
            this.lblPidInfo.AutoSize = true;
            this.lblPidInfo.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblPidInfo.Location = new System.Drawing.Point(3, 2);
            this.lblPidInfo.Name = "lblPidInfo";
            this.lblPidInfo.Size = new System.Drawing.Size(17, 12);
            this.lblPidInfo.TabIndex = 0;
            this.lblPidInfo.Text = "----";
            // 
            // grpUserInfo
            // 
            this.grpUserInfo.Controls.Add(this.picFavStar5);
            this.grpUserInfo.Controls.Add(this.picFavStar4);
            this.grpUserInfo.Controls.Add(this.picFavStar3);
            this.grpUserInfo.Controls.Add(this.picFavStar2);
            this.grpUserInfo.Controls.Add(this.picFavStar1);
            this.grpUserInfo.Controls.Add(this.pnlPeerInfoText);
            this.grpUserInfo.Controls.Add(this.pctUserInfoAttention);
            this.grpUserInfo.Controls.Add(this.label39);
            this.grpUserInfo.Controls.Add(this.lblUserInfoHaveLocal);
            this.grpUserInfo.Controls.Add(this.label43);
            this.grpUserInfo.Controls.Add(this.lblUserInfoOnline);
            this.grpUserInfo.Controls.Add(this.label37);
            this.grpUserInfo.Controls.Add(this.label36);
            this.grpUserInfo.Controls.Add(this.lblUserInfoSince);
            this.grpUserInfo.Controls.Add(this.lblUserInfoShowOnline);
            this.grpUserInfo.Controls.Add(this.lblUserInfoShows);
            this.grpUserInfo.Controls.Add(this.lblUserInfoFirst);
            this.grpUserInfo.Controls.Add(this.label35);
            this.grpUserInfo.Controls.Add(this.lblPeerBoxId);
            this.grpUserInfo.Controls.Add(this.lblUserInfoAddress);
            this.grpUserInfo.Location = new System.Drawing.Point(581, 384);
            this.grpUserInfo.Name = "grpUserInfo";
            this.grpUserInfo.Size = new System.Drawing.Size(171, 134);
            this.grpUserInfo.TabIndex = 1;
            this.grpUserInfo.TabStop = false;
            this.grpUserInfo.Text = "Peer Info";
            this.grpUserInfo.Visible = false;
            // 
            // picFavStar5
            // 
            this.picFavStar5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFavStar5.ImageLocation = "images/fav_little_off.gif";
            this.picFavStar5.Location = new System.Drawing.Point(119, 116);
            this.picFavStar5.Name = "picFavStar5";
            this.picFavStar5.Size = new System.Drawing.Size(12, 12);
            this.picFavStar5.TabIndex = 12;
            this.picFavStar5.TabStop = false;
            this.picFavStar5.Click += new System.EventHandler(this.picFavStar5_Click);
            // 
            // picFavStar4
            // 
            this.picFavStar4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFavStar4.ImageLocation = "images/fav_little_off.gif";
            this.picFavStar4.Location = new System.Drawing.Point(107, 116);
            this.picFavStar4.Name = "picFavStar4";
            this.picFavStar4.Size = new System.Drawing.Size(12, 12);
            this.picFavStar4.TabIndex = 12;
            this.picFavStar4.TabStop = false;
            this.picFavStar4.Click += new System.EventHandler(this.picFavStar4_Click);
            // 
            // picFavStar3
            // 
            this.picFavStar3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFavStar3.ImageLocation = "images/fav_little_off.gif";
            this.picFavStar3.Location = new System.Drawing.Point(95, 116);
            this.picFavStar3.Name = "picFavStar3";
            this.picFavStar3.Size = new System.Drawing.Size(12, 12);
            this.picFavStar3.TabIndex = 12;
            this.picFavStar3.TabStop = false;
            this.picFavStar3.Click += new System.EventHandler(this.picFavStar3_Click);
            // 
            // picFavStar2
            // 
            this.picFavStar2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFavStar2.ImageLocation = "images/fav_little_off.gif";
            this.picFavStar2.Location = new System.Drawing.Point(83, 116);
            this.picFavStar2.Name = "picFavStar2";
            this.picFavStar2.Size = new System.Drawing.Size(12, 12);
            this.picFavStar2.TabIndex = 12;
            this.picFavStar2.TabStop = false;
            this.picFavStar2.Click += new System.EventHandler(this.picFavStar2_Click);
            // 
            // picFavStar1
            // 
            this.picFavStar1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFavStar1.ImageLocation = "images/fav_little_off.gif";
            this.picFavStar1.Location = new System.Drawing.Point(71, 116);
            this.picFavStar1.Name = "picFavStar1";
            this.picFavStar1.Size = new System.Drawing.Size(12, 12);
            this.picFavStar1.TabIndex = 12;
            this.picFavStar1.TabStop = false;
            this.picFavStar1.Click += new System.EventHandler(this.picFavStar1_Click);
            // 
            // pnlPeerInfoText
            // 
            this.pnlPeerInfoText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlPeerInfoText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPeerInfoText.Controls.Add(this.label42);
            this.pnlPeerInfoText.Controls.Add(this.label41);
            this.pnlPeerInfoText.Controls.Add(this.label40);
            this.pnlPeerInfoText.Controls.Add(this.label38);
            this.pnlPeerInfoText.Location = new System.Drawing.Point(6, 30);
            this.pnlPeerInfoText.Name = "pnlPeerInfoText";
            this.pnlPeerInfoText.Size = new System.Drawing.Size(159, 82);
            this.pnlPeerInfoText.TabIndex = 12;
            this.pnlPeerInfoText.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label42.Location = new System.Drawing.Point(11, 61);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(135, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "the information in Manager!";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label41.Location = new System.Drawing.Point(30, 46);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(88, 13);
            this.label41.TabIndex = 0;
            this.label41.Text = "when you refresh";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label40.Location = new System.Drawing.Point(16, 31);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(123, 13);
            this.label40.TabIndex = 0;
            this.label40.Text = "The history is saved only";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label38.Location = new System.Drawing.Point(1, 6);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(156, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "These data are indicative!";
            // 
            // pctUserInfoAttention
            // 
            this.pctUserInfoAttention.Cursor = System.Windows.Forms.Cursors.Help;
            this.pctUserInfoAttention.Image = ((System.Drawing.Image)(resources.GetObject("pctUserInfoAttention.Image")));
            this.pctUserInfoAttention.Location = new System.Drawing.Point(151, 114);
            this.pctUserInfoAttention.Name = "pctUserInfoAttention";
            this.pctUserInfoAttention.Size = new System.Drawing.Size(16, 16);
            this.pctUserInfoAttention.TabIndex = 1;
            this.pctUserInfoAttention.TabStop = false;
            this.pctUserInfoAttention.MouseLeave += new System.EventHandler(this.pctUserInfoAttention_MouseLeave);
            this.pctUserInfoAttention.MouseHover += new System.EventHandler(this.pctUserInfoAttention_MouseHover);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(6, 116);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(43, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "Favorite:";
            this.label39.Click += new System.EventHandler(this.label39_Click);
        }
    }
}
