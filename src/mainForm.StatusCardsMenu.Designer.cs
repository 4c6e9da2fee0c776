namespace valbeNex {
    using System;
    
    
    /// <summary>
    ///Represents the main GUI.
    ///</summary>
public partial class mainForm : System.Windows.Forms.Form {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// This method initializes part of the components shown at mainForm.
        /// !!Do NOT edit this method!!
        /// </summary>
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            // 
            // lblUserInfoHaveLocal
            // 
            lblUserInfoHaveLocal.AutoSize = true;
            lblUserInfoHaveLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoHaveLocal.Location = new System.Drawing.Point(70, 84);
            lblUserInfoHaveLocal.Name = "lblUserInfoHaveLocal";
            lblUserInfoHaveLocal.Size = new System.Drawing.Size(46, 12);
            lblUserInfoHaveLocal.TabIndex = 0;
            lblUserInfoHaveLocal.Text = "432 (77%)";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.Location = new System.Drawing.Point(7, 84);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(52, 12);
            label43.TabIndex = 0;
            label43.Text = "Have local:";
            // 
            // lblUserInfoOnline
            // 
            lblUserInfoOnline.AutoSize = true;
            lblUserInfoOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoOnline.Location = new System.Drawing.Point(7, 100);
            lblUserInfoOnline.Name = "lblUserInfoOnline";
            lblUserInfoOnline.Size = new System.Drawing.Size(58, 12);
            lblUserInfoOnline.TabIndex = 0;
            lblUserInfoOnline.Text = "Online since:";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label37.Location = new System.Drawing.Point(7, 68);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(58, 12);
            label37.TabIndex = 0;
            label37.Text = "Show online:";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(7, 52);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(37, 12);
            label36.TabIndex = 0;
            label36.Text = "Shows:";
            // 
            // lblUserInfoSince
            // 
            lblUserInfoSince.AutoSize = true;
            lblUserInfoSince.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoSince.Location = new System.Drawing.Point(70, 100);
            lblUserInfoSince.Name = "lblUserInfoSince";
            lblUserInfoSince.Size = new System.Drawing.Size(84, 12);
            lblUserInfoSince.TabIndex = 0;
            lblUserInfoSince.Text = "6/22/2009 23:03:13";
            // 
            // lblUserInfoShowOnline
            // 
            lblUserInfoShowOnline.AutoSize = true;
            lblUserInfoShowOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoShowOnline.Location = new System.Drawing.Point(70, 68);
            lblUserInfoShowOnline.Name = "lblUserInfoShowOnline";
            lblUserInfoShowOnline.Size = new System.Drawing.Size(46, 12);
            lblUserInfoShowOnline.TabIndex = 0;
            lblUserInfoShowOnline.Text = "600 (89%)";
            // 
            // lblUserInfoShows
            // 
            lblUserInfoShows.AutoSize = true;
            lblUserInfoShows.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoShows.Location = new System.Drawing.Point(70, 52);
            lblUserInfoShows.Name = "lblUserInfoShows";
            lblUserInfoShows.Size = new System.Drawing.Size(20, 12);
            lblUserInfoShows.TabIndex = 0;
            lblUserInfoShows.Text = "675";
            // 
            // lblUserInfoFirst
            // 
            lblUserInfoFirst.AutoSize = true;
            lblUserInfoFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoFirst.Location = new System.Drawing.Point(70, 36);
            lblUserInfoFirst.Name = "lblUserInfoFirst";
            lblUserInfoFirst.Size = new System.Drawing.Size(84, 12);
            lblUserInfoFirst.TabIndex = 0;
            lblUserInfoFirst.Text = "6/22/2009 23:03:13";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label35.Location = new System.Drawing.Point(7, 36);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(52, 12);
            label35.TabIndex = 0;
            label35.Text = "First show:";
            // 
            // lblPeerBoxId
            // 
            lblPeerBoxId.AutoSize = true;
            lblPeerBoxId.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPeerBoxId.Location = new System.Drawing.Point(107, 16);
            lblPeerBoxId.Name = "lblPeerBoxId";
            lblPeerBoxId.Size = new System.Drawing.Size(57, 12);
            lblPeerBoxId.TabIndex = 0;
            lblPeerBoxId.Text = "lblPeerBoxId";
            lblPeerBoxId.Visible = false;
            // 
            // lblUserInfoAddress
            // 
            lblUserInfoAddress.AutoSize = true;
            lblUserInfoAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUserInfoAddress.Location = new System.Drawing.Point(7, 16);
            lblUserInfoAddress.Name = "lblUserInfoAddress";
            lblUserInfoAddress.Size = new System.Drawing.Size(58, 12);
            lblUserInfoAddress.TabIndex = 0;
            lblUserInfoAddress.Text = "peerAddress";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(lblLevel4plus);
            groupBox2.Controls.Add(lblLevel4);
            groupBox2.Controls.Add(lblLevel3);
            groupBox2.Controls.Add(lblLevel2);
            groupBox2.Controls.Add(lblLevel1);
            groupBox2.Controls.Add(lblLevel0);
            groupBox2.Controls.Add(label28);
            groupBox2.Controls.Add(label33);
            groupBox2.Controls.Add(label29);
            groupBox2.Controls.Add(label30);
            groupBox2.Controls.Add(label31);
            groupBox2.Controls.Add(label32);
            groupBox2.Location = new System.Drawing.Point(581, 243);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(171, 135);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "Cards / Level";
            // 
            // lblLevel4plus
            // 
            lblLevel4plus.AutoSize = true;
            lblLevel4plus.Location = new System.Drawing.Point(87, 114);
            lblLevel4plus.Name = "lblLevel4plus";
            lblLevel4plus.Size = new System.Drawing.Size(13, 13);
            lblLevel4plus.TabIndex = 0;
            lblLevel4plus.Text = "0";
            // 
            // lblLevel4
            // 
            lblLevel4.AutoSize = true;
            lblLevel4.Location = new System.Drawing.Point(87, 95);
            lblLevel4.Name = "lblLevel4";
            lblLevel4.Size = new System.Drawing.Size(13, 13);
            lblLevel4.TabIndex = 0;
            lblLevel4.Text = "0";
            // 
            // lblLevel3
            // 
            lblLevel3.AutoSize = true;
            lblLevel3.Location = new System.Drawing.Point(87, 76);
            lblLevel3.Name = "lblLevel3";
            lblLevel3.Size = new System.Drawing.Size(13, 13);
            lblLevel3.TabIndex = 0;
            lblLevel3.Text = "0";
            // 
            // lblLevel2
            // 
            lblLevel2.AutoSize = true;
            lblLevel2.Location = new System.Drawing.Point(87, 57);
            lblLevel2.Name = "lblLevel2";
            lblLevel2.Size = new System.Drawing.Size(13, 13);
            lblLevel2.TabIndex = 0;
            lblLevel2.Text = "0";
            // 
            // lblLevel1
            // 
            lblLevel1.AutoSize = true;
            lblLevel1.Location = new System.Drawing.Point(87, 38);
            lblLevel1.Name = "lblLevel1";
            lblLevel1.Size = new System.Drawing.Size(13, 13);
            lblLevel1.TabIndex = 0;
            lblLevel1.Text = "0";
            // 
            // lblLevel0
            // 
            lblLevel0.AutoSize = true;
            lblLevel0.Location = new System.Drawing.Point(87, 19);
            lblLevel0.Name = "lblLevel0";
            lblLevel0.Size = new System.Drawing.Size(13, 13);
            lblLevel0.TabIndex = 0;
            lblLevel0.Text = "0";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            label28.Location = new System.Drawing.Point(9, 19);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(45, 13);
            label28.TabIndex = 0;
            label28.Text = "Level 0:";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            label33.Location = new System.Drawing.Point(9, 114);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(67, 13);
            label33.TabIndex = 0;
            label33.Text = "More than 4:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = System.Drawing.Color.Black;
            label29.Location = new System.Drawing.Point(9, 95);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(45, 13);
            label29.TabIndex = 0;
            label29.Text = "Level 4:";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            label30.Location = new System.Drawing.Point(9, 76);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(45, 13);
            label30.TabIndex = 0;
            label30.Text = "Level 3:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            label31.Location = new System.Drawing.Point(9, 57);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(45, 13);
            label31.TabIndex = 0;
            label31.Text = "Level 2:";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            label32.Location = new System.Drawing.Point(9, 38);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(45, 13);
            label32.TabIndex = 0;
            label32.Text = "Level 1:";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblDistance5);
            groupBox1.Controls.Add(lblDistance4);
            groupBox1.Controls.Add(lblDistance3);
            groupBox1.Controls.Add(lblDistance2);
            groupBox1.Controls.Add(lblDistance1);
            groupBox1.Controls.Add(label23);
            groupBox1.Controls.Add(label24);
            groupBox1.Controls.Add(label25);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(label27);
            groupBox1.Location = new System.Drawing.Point(581, 122);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(171, 116);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            groupBox1.Text = "Cards / Distance";
            // 
            // lblDistance5
            // 
            lblDistance5.AutoSize = true;
            lblDistance5.Location = new System.Drawing.Point(87, 95);
            lblDistance5.Name = "lblDistance5";
            lblDistance5.Size = new System.Drawing.Size(13, 13);
            lblDistance5.TabIndex = 0;
            lblDistance5.Text = "0";
            // 
            // lblDistance4
            // 
            lblDistance4.AutoSize = true;
            lblDistance4.Location = new System.Drawing.Point(87, 76);
            lblDistance4.Name = "lblDistance4";
            lblDistance4.Size = new System.Drawing.Size(13, 13);
            lblDistance4.TabIndex = 0;
            lblDistance4.Text = "0";
            // 
            // lblDistance3
            // 
            lblDistance3.AutoSize = true;
            lblDistance3.Location = new System.Drawing.Point(87, 57);
            lblDistance3.Name = "lblDistance3";
            lblDistance3.Size = new System.Drawing.Size(13, 13);
            lblDistance3.TabIndex = 0;
            lblDistance3.Text = "0";
            // 
            // lblDistance2
            // 
            lblDistance2.AutoSize = true;
            lblDistance2.Location = new System.Drawing.Point(87, 38);
            lblDistance2.Name = "lblDistance2";
            lblDistance2.Size = new System.Drawing.Size(13, 13);
            lblDistance2.TabIndex = 0;
            lblDistance2.Text = "0";
            // 
            // lblDistance1
            // 
            lblDistance1.AutoSize = true;
            lblDistance1.Location = new System.Drawing.Point(87, 19);
            lblDistance1.Name = "lblDistance1";
            lblDistance1.Size = new System.Drawing.Size(13, 13);
            lblDistance1.TabIndex = 0;
            lblDistance1.Text = "0";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.Color.Black;
            label23.Location = new System.Drawing.Point(9, 19);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(61, 13);
            label23.TabIndex = 0;
            label23.Text = "Distance 1:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            label24.Location = new System.Drawing.Point(9, 95);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(61, 13);
            label24.TabIndex = 0;
            label24.Text = "Distance 5:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            label25.Location = new System.Drawing.Point(9, 76);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(61, 13);
            label25.TabIndex = 0;
            label25.Text = "Distance 4:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(99)))), ((int)(((byte)(99)))));
            label26.Location = new System.Drawing.Point(9, 57);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(61, 13);
            label26.TabIndex = 0;
            label26.Text = "Distance 3:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            label27.Location = new System.Drawing.Point(9, 38);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(61, 13);
            label27.TabIndex = 0;
            label27.Text = "Distance 2:";
            // 
            // grpPeers
            // 
            grpPeers.Controls.Add(lblProviders);
            grpPeers.Controls.Add(lblCards);
            grpPeers.Controls.Add(lblOfflinePeers);
            grpPeers.Controls.Add(lblOnlinePeers);
            grpPeers.Controls.Add(lblTotalPeers);
            grpPeers.Controls.Add(label19);
            grpPeers.Controls.Add(label22);
            grpPeers.Controls.Add(label21);
            grpPeers.Controls.Add(label20);
            grpPeers.Controls.Add(label18);
            grpPeers.Location = new System.Drawing.Point(581, 1);
            grpPeers.Name = "grpPeers";
            grpPeers.Size = new System.Drawing.Size(171, 116);
            grpPeers.TabIndex = 1;
            grpPeers.TabStop = false;
            grpPeers.Text = "General";
            // 
            // lblProviders
            // 
            lblProviders.AutoSize = true;
            lblProviders.Location = new System.Drawing.Point(87, 95);
            lblProviders.Name = "lblProviders";
            lblProviders.Size = new System.Drawing.Size(13, 13);
            lblProviders.TabIndex = 0;
            lblProviders.Text = "0";
            // 
            // lblCards
            // 
            lblCards.AutoSize = true;
            lblCards.Location = new System.Drawing.Point(87, 76);
            lblCards.Name = "lblCards";
            lblCards.Size = new System.Drawing.Size(13, 13);
            lblCards.TabIndex = 0;
            lblCards.Text = "0";
            // 
            // lblOfflinePeers
            // 
            lblOfflinePeers.AutoSize = true;
            lblOfflinePeers.Location = new System.Drawing.Point(87, 57);
            lblOfflinePeers.Name = "lblOfflinePeers";
            lblOfflinePeers.Size = new System.Drawing.Size(13, 13);
            lblOfflinePeers.TabIndex = 0;
            lblOfflinePeers.Text = "0";
            // 
            // lblOnlinePeers
            // 
            lblOnlinePeers.AutoSize = true;
            lblOnlinePeers.Location = new System.Drawing.Point(87, 38);
            lblOnlinePeers.Name = "lblOnlinePeers";
            lblOnlinePeers.Size = new System.Drawing.Size(13, 13);
            lblOnlinePeers.TabIndex = 0;
            lblOnlinePeers.Text = "0";
            // 
            // lblTotalPeers
            // 
            lblTotalPeers.AutoSize = true;
            lblTotalPeers.Location = new System.Drawing.Point(87, 19);
            lblTotalPeers.Name = "lblTotalPeers";
            lblTotalPeers.Size = new System.Drawing.Size(13, 13);
            lblTotalPeers.TabIndex = 0;
            lblTotalPeers.Text = "0";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.Black;
            label19.Location = new System.Drawing.Point(9, 19);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(64, 13);
            label19.TabIndex = 0;
            label19.Text = "Total Peers:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = System.Drawing.Color.Black;
            label22.Location = new System.Drawing.Point(9, 95);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(54, 13);
            label22.TabIndex = 0;
            label22.Text = "Providers:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.Black;
            label21.Location = new System.Drawing.Point(9, 76);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(37, 13);
            label21.TabIndex = 0;
            label21.Text = "Cards:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label20.Location = new System.Drawing.Point(9, 57);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(70, 13);
            label20.TabIndex = 0;
            label20.Text = "Offline Peers:";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            label18.Location = new System.Drawing.Point(9, 38);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(70, 13);
            label18.TabIndex = 0;
            label18.Text = "Online Peers:";
            // 
            // lstStatus
            // 
            lstStatus.AllowColumnReorder = true;
            lstStatus.AutoArrange = false;
            lstStatus.BackColor = System.Drawing.SystemColors.ActiveBorder;
            lstStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            clmStatusEmpty,
            clmStatusPeer,
            clmStatusIP,
            clmStatusBoxId,
            clmStatusVersion,
            clmStatusCards,
            clmStatusLocals,
            clmStatusOnline,
            clmStatusFavorite});
            lstStatus.ForeColor = System.Drawing.Color.Black;
            lstStatus.FullRowSelect = true;
            lstStatus.GridLines = true;
            lstStatus.Location = new System.Drawing.Point(3, 3);
            lstStatus.Margin = new System.Windows.Forms.Padding(0);
            lstStatus.MinimumSize = new System.Drawing.Size(300, 300);
            lstStatus.MultiSelect = false;
            lstStatus.Name = "lstStatus";
            lstStatus.ShowGroups = false;
            lstStatus.ShowItemToolTips = true;
            lstStatus.Size = new System.Drawing.Size(575, 515);
            lstStatus.SmallImageList = this.imlListViewHeight;
            lstStatus.TabIndex = 0;
            lstStatus.UseCompatibleStateImageBehavior = false;
            lstStatus.View = System.Windows.Forms.View.Details;
            lstStatus.SelectedIndexChanged += new System.EventHandler(this.lstStatus_SelectedIndexChanged);
            lstStatus.DoubleClick += new System.EventHandler(this.lstStatus_DoubleClick);
            lstStatus.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lstStatus_OnColumnClick);
            // 
            // clmStatusEmpty
            // 
            clmStatusEmpty.DisplayIndex = 8;
            clmStatusEmpty.Width = 0;
            // 
            // clmStatusPeer
            // 
            clmStatusPeer.DisplayIndex = 0;
            clmStatusPeer.Text = "Peer";
            clmStatusPeer.Width = 200;
            // 
            // clmStatusIP
            // 
            clmStatusIP.DisplayIndex = 1;
            clmStatusIP.Text = "IP Address";
            clmStatusIP.Width = 95;
            // 
            // clmStatusBoxId
            // 
            clmStatusBoxId.DisplayIndex = 2;
            clmStatusBoxId.Text = "BoxID";
            clmStatusBoxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            clmStatusBoxId.Width = 45;
            // 
            // clmStatusVersion
            // 
            clmStatusVersion.DisplayIndex = 3;
            clmStatusVersion.Tag = "Protocol Version";
            clmStatusVersion.Text = "P.Ver.";
            clmStatusVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            clmStatusVersion.Width = 45;
            // 
            // clmStatusCards
            // 
            clmStatusCards.DisplayIndex = 4;
            clmStatusCards.Text = "Cards";
            clmStatusCards.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            clmStatusCards.Width = 45;
            // 
            // clmStatusLocals
            // 
            clmStatusLocals.DisplayIndex = 5;
            clmStatusLocals.Text = "Local";
            clmStatusLocals.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            clmStatusLocals.Width = 45;
            // 
            // clmStatusOnline
            // 
            clmStatusOnline.DisplayIndex = 6;
            clmStatusOnline.Text = "Online";
            clmStatusOnline.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            clmStatusOnline.Width = 45;
            // 
            // clmStatusFavorite
            // 
            clmStatusFavorite.DisplayIndex = 7;
            clmStatusFavorite.Text = "Fav";
            clmStatusFavorite.Width = 35;
            // 
            // panelMainMenu
            // 
            panelMainMenu.Controls.Add(btnProfiles);
            panelMainMenu.Controls.Add(btnStatus);
            panelMainMenu.Controls.Add(btnStatInfo);
            panelMainMenu.Controls.Add(btnWeb);
            panelMainMenu.Controls.Add(btnMessages);
            panelMainMenu.Controls.Add(btnAddData);
            panelMainMenu.Controls.Add(btnNewCs);
            panelMainMenu.Controls.Add(btnPriraroTrace);
            panelMainMenu.Controls.Add(btnConfigFiles);
            panelMainMenu.Controls.Add(btnUsers);
            panelMainMenu.Controls.Add(btnCards);
            panelMainMenu.Enabled = false;
            panelMainMenu.Location = new System.Drawing.Point(3, 137);
            panelMainMenu.Name = "panelMainMenu";
            panelMainMenu.Size = new System.Drawing.Size(179, 348);
            panelMainMenu.TabIndex = 8;
            // 
            // btnProfiles
            // 
            btnProfiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(217)))), ((int)(((byte)(202)))));
            btnProfiles.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnProfiles.Cursor = System.Windows.Forms.Cursors.Hand;
            btnProfiles.FlatAppearance.BorderSize = 0;
            btnProfiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnProfiles.ForeColor = System.Drawing.Color.Black;
            btnProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnProfiles.ImageKey = "btnProfiles.png";
            btnProfiles.ImageList = this.imlGraphics;
            btnProfiles.Location = new System.Drawing.Point(2, 4);
            btnProfiles.Name = "btnProfiles";
            btnProfiles.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnProfiles.Size = new System.Drawing.Size(175, 32);
            btnProfiles.TabIndex = 0;
            btnProfiles.TabStop = false;
            btnProfiles.Text = "Profiles";
            btnProfiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnProfiles.UseVisualStyleBackColor = false;
            btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // btnStatus
            // 
            btnStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            btnStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnStatus.ForeColor = System.Drawing.Color.Black;
            btnStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnStatus.ImageKey = "btnStatus.png";
            btnStatus.ImageList = this.imlGraphics;
            btnStatus.Location = new System.Drawing.Point(2, 35);
            btnStatus.Name = "btnStatus";
            btnStatus.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnStatus.Size = new System.Drawing.Size(175, 32);
            btnStatus.TabIndex = 0;
            btnStatus.TabStop = false;
            btnStatus.Text = "Status";
            btnStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStatus.UseVisualStyleBackColor = false;
            btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // btnStatInfo
            // 
            btnStatInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnStatInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            btnStatInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnStatInfo.ForeColor = System.Drawing.Color.Black;
            btnStatInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnStatInfo.ImageKey = "btnStatInfo.png";
            btnStatInfo.ImageList = this.imlGraphics;
            btnStatInfo.Location = new System.Drawing.Point(2, 128);
            btnStatInfo.Name = "btnStatInfo";
            btnStatInfo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnStatInfo.Size = new System.Drawing.Size(175, 32);
            btnStatInfo.TabIndex = 0;
            btnStatInfo.TabStop = false;
            btnStatInfo.Text = "Stat.Info";
            btnStatInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnStatInfo.UseVisualStyleBackColor = false;
            btnStatInfo.Click += new System.EventHandler(this.btnStatInfo_Click);
            // 
            // btnWeb
            // 
            btnWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnWeb.Cursor = System.Windows.Forms.Cursors.Hand;
            btnWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnWeb.ForeColor = System.Drawing.Color.Black;
            btnWeb.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnWeb.ImageKey = "btnWeb.png";
            btnWeb.ImageList = this.imlGraphics;
            btnWeb.Location = new System.Drawing.Point(2, 314);
            btnWeb.Name = "btnWeb";
            btnWeb.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnWeb.Size = new System.Drawing.Size(175, 32);
            btnWeb.TabIndex = 0;
            btnWeb.TabStop = false;
            btnWeb.Text = "Web/Network";
            btnWeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnWeb.UseVisualStyleBackColor = false;
            btnWeb.Click += new System.EventHandler(this.btnWeb_Click);
            // 
            // btnMessages
            // 
            btnMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnMessages.Cursor = System.Windows.Forms.Cursors.Hand;
            btnMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMessages.ForeColor = System.Drawing.Color.Black;
            btnMessages.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnMessages.ImageKey = "btnMessages.png";
            btnMessages.ImageList = this.imlGraphics;
            btnMessages.Location = new System.Drawing.Point(2, 283);
            btnMessages.Name = "btnMessages";
            btnMessages.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnMessages.Size = new System.Drawing.Size(175, 32);
            btnMessages.TabIndex = 0;
            btnMessages.TabStop = false;
            btnMessages.Text = "Messages";
            btnMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnMessages.UseVisualStyleBackColor = false;
            btnMessages.Click += new System.EventHandler(this.btnMessages_Click);
            // 
            // btnAddData
            // 
            btnAddData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnAddData.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAddData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAddData.ForeColor = System.Drawing.Color.Black;
            btnAddData.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddData.ImageKey = "btnAddData.png";
            btnAddData.ImageList = this.imlGraphics;
            btnAddData.Location = new System.Drawing.Point(2, 252);
            btnAddData.Name = "btnAddData";
            btnAddData.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnAddData.Size = new System.Drawing.Size(175, 32);
            btnAddData.TabIndex = 0;
            btnAddData.TabStop = false;
            btnAddData.Text = "Add.Data";
            btnAddData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddData.UseVisualStyleBackColor = false;
            btnAddData.Click += new System.EventHandler(this.btnAddData_Click);
            // 
            // btnNewCs
            // 
            btnNewCs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnNewCs.Cursor = System.Windows.Forms.Cursors.Hand;
            btnNewCs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnNewCs.ForeColor = System.Drawing.Color.Black;
            btnNewCs.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnNewCs.ImageKey = "btnNewCsLog.png";
            btnNewCs.ImageList = this.imlGraphics;
            btnNewCs.Location = new System.Drawing.Point(2, 221);
            btnNewCs.Name = "btnNewCs";
            btnNewCs.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnNewCs.Size = new System.Drawing.Size(175, 32);
            btnNewCs.TabIndex = 0;
            btnNewCs.TabStop = false;
            btnNewCs.Text = "NewCS Log";
            btnNewCs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnNewCs.UseVisualStyleBackColor = false;
            btnNewCs.Click += new System.EventHandler(this.btnNewCs_Click);
            // 
            // btnPriraroTrace
            // 
            btnPriraroTrace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnPriraroTrace.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPriraroTrace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnPriraroTrace.ForeColor = System.Drawing.Color.Black;
            btnPriraroTrace.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnPriraroTrace.ImageKey = "btnPriraroLog.png";
            btnPriraroTrace.ImageList = this.imlGraphics;
            btnPriraroTrace.Location = new System.Drawing.Point(2, 190);
            btnPriraroTrace.Name = "btnPriraroTrace";
            btnPriraroTrace.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnPriraroTrace.Size = new System.Drawing.Size(175, 32);
            btnPriraroTrace.TabIndex = 0;
            btnPriraroTrace.TabStop = false;
            btnPriraroTrace.Text = "PRIRARO Log";
            btnPriraroTrace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnPriraroTrace.UseVisualStyleBackColor = false;
            btnPriraroTrace.Click += new System.EventHandler(this.btnPriraroTrace_Click);
            // 
            // btnConfigFiles
            // 
            btnConfigFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnConfigFiles.Cursor = System.Windows.Forms.Cursors.Hand;
            btnConfigFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnConfigFiles.ForeColor = System.Drawing.Color.Black;
            btnConfigFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnConfigFiles.ImageKey = "btnConfigFiles.png";
            btnConfigFiles.ImageList = this.imlGraphics;
            btnConfigFiles.Location = new System.Drawing.Point(2, 159);
            btnConfigFiles.Name = "btnConfigFiles";
            btnConfigFiles.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnConfigFiles.Size = new System.Drawing.Size(175, 32);
            btnConfigFiles.TabIndex = 0;
            btnConfigFiles.TabStop = false;
            btnConfigFiles.Text = "Config Files";
            btnConfigFiles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnConfigFiles.UseVisualStyleBackColor = false;
            btnConfigFiles.Click += new System.EventHandler(this.btnConfigFiles_Click);
            // 
            // btnUsers
            // 
            btnUsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            btnUsers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUsers.ForeColor = System.Drawing.Color.Black;
            btnUsers.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnUsers.ImageKey = "btnPeers.png";
            btnUsers.ImageList = this.imlGraphics;
            btnUsers.Location = new System.Drawing.Point(2, 97);
            btnUsers.Name = "btnUsers";
            btnUsers.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnUsers.Size = new System.Drawing.Size(175, 32);
            btnUsers.TabIndex = 0;
            btnUsers.TabStop = false;
            btnUsers.Text = "Peers";
            btnUsers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUsers.UseVisualStyleBackColor = false;
            btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // btnCards
            // 
            btnCards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            btnCards.Cursor = System.Windows.Forms.Cursors.Hand;
            btnCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCards.ForeColor = System.Drawing.Color.Black;
            btnCards.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCards.ImageKey = "btnCards.png";
            btnCards.ImageList = this.imlGraphics;
            btnCards.Location = new System.Drawing.Point(2, 66);
            btnCards.Name = "btnCards";
            btnCards.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            btnCards.Size = new System.Drawing.Size(175, 32);
            btnCards.TabIndex = 0;
            btnCards.TabStop = false;
            btnCards.Text = "Cards";
            btnCards.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnCards.UseVisualStyleBackColor = false;
            btnCards.Click += new System.EventHandler(this.btnCards_Click);
            // 
            // pnlStatInfo
            // 
            pnlStatInfo.Controls.Add(lstStatInfo);
            pnlStatInfo.Location = new System.Drawing.Point(185, 60);
            pnlStatInfo.Name = "pnlStatInfo";
            pnlStatInfo.Size = new System.Drawing.Size(755, 634);
            pnlStatInfo.TabIndex = 9;
            pnlStatInfo.Visible = false;
            // 
            // lstStatInfo
            // 
            lstStatInfo.BackColor = System.Drawing.Color.White;
            lstStatInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstStatInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            clmStatEmpty,
            clmStat1,
            clmStat2,
            clmStat3,
            clmStat4,
            clmStat5,
            clmStat6,
            clmStat7,
            clmStat8,
            clmStat9,
            clmStat10,
            clmStat11,
            clmStat12,
            clmStat13,
            clmStat14,
            clmStat15});
            lstStatInfo.FullRowSelect = true;
            lstStatInfo.GridLines = true;
            lstStatInfo.Location = new System.Drawing.Point(3, 3);
            lstStatInfo.Name = "lstStatInfo";
            lstStatInfo.Size = new System.Drawing.Size(749, 628);
            lstStatInfo.SmallImageList = this.imlListViewHeight;
            lstStatInfo.TabIndex = 0;
            lstStatInfo.TabStop = false;
            lstStatInfo.UseCompatibleStateImageBehavior = false;
            lstStatInfo.View = System.Windows.Forms.View.Details;
            lstStatInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lstStatInfo_OnColumnClick);
            // 
            // clmStatEmpty
            // 
            clmStatEmpty.DisplayIndex = 15;
            clmStatEmpty.Width = 0;
            // 
            // clmStat1
            // 
            clmStat1.DisplayIndex = 0;
            clmStat1.Text = "Peer";
            clmStat1.Width = 200;
            // 
            // clmStat2
            // 
            clmStat2.DisplayIndex = 1;
            clmStat2.Text = "Connected";
            clmStat2.Width = 100;
            // 
            // clmStat3
            // 
            clmStat3.DisplayIndex = 2;
            clmStat3.Text = "Hello On";
            // 
            // clmStat4
            // 
            clmStat4.DisplayIndex = 3;
            clmStat4.Text = "Hello Off";
            // 
            // clmStat5
            // 
            clmStat5.DisplayIndex = 4;
            clmStat5.Text = "Hello Re";
            // 
            // clmStat6
            // 
            clmStat6.DisplayIndex = 5;
            clmStat6.Text = "Inet Up";
            clmStat6.Width = 70;
            // 
            // clmStat7
            // 
            clmStat7.DisplayIndex = 6;
            clmStat7.Text = "Inet Down";
            clmStat7.Width = 70;
            // 
            // clmStat8
            // 
            clmStat8.DisplayIndex = 7;
            clmStat8.Text = "ECM D1";
            // 
            // clmStat9
            // 
            clmStat9.DisplayIndex = 8;
            clmStat9.Text = "ECM D2";
            // 
            // clmStat10
            // 
            clmStat10.DisplayIndex = 9;
            clmStat10.Text = "ECM D3";
            // 
            // clmStat11
            // 
            clmStat11.DisplayIndex = 10;
            clmStat11.Text = "ECM D4";
            // 
            // clmStat12
            // 
            clmStat12.DisplayIndex = 11;
            clmStat12.Text = "ECM D5";
            // 
            // clmStat13
            // 
            clmStat13.DisplayIndex = 12;
            clmStat13.Text = "ECM D6";
            // 
            // clmStat14
            // 
            clmStat14.DisplayIndex = 13;
            clmStat14.Text = "ECM D7";
            // 
            // clmStat15
            // 
            clmStat15.DisplayIndex = 14;
            clmStat15.Text = "ECM D8";
            // 
            // imlProviders
            // 
            imlProviders.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlProviders.ImageStream")));
            imlProviders.TransparentColor = System.Drawing.Color.Transparent;
            imlProviders.Images.SetKeyName(0, "0000");
            imlProviders.Images.SetKeyName(1, "0D220400");
            imlProviders.Images.SetKeyName(2, "09610000");
            imlProviders.Images.SetKeyName(3, "18012011");
            imlProviders.Images.SetKeyName(4, "092F0000");
            imlProviders.Images.SetKeyName(5, "05025900");
            imlProviders.Images.SetKeyName(6, "01003311");
            imlProviders.Images.SetKeyName(7, "05022610");
            imlProviders.Images.SetKeyName(8, "0D02A000");
            imlProviders.Images.SetKeyName(9, "090F0000");
            imlProviders.Images.SetKeyName(10, "05021110");
            imlProviders.Images.SetKeyName(11, "05021900");
            imlProviders.Images.SetKeyName(12, "05020820");
            imlProviders.Images.SetKeyName(13, "05020810");
            imlProviders.Images.SetKeyName(14, "01003315");
            imlProviders.Images.SetKeyName(15, "0100006A");
            imlProviders.Images.SetKeyName(16, "06220000");
            imlProviders.Images.SetKeyName(17, "01000068");
            imlProviders.Images.SetKeyName(18, "01004106");
            imlProviders.Images.SetKeyName(19, "0D00C000");
            imlProviders.Images.SetKeyName(20, "092B0000");
            imlProviders.Images.SetKeyName(21, "0BAA0000");
            imlProviders.Images.SetKeyName(22, "18020000");
            imlProviders.Images.SetKeyName(23, "09190000");
            imlProviders.Images.SetKeyName(24, "0100006C");
            imlProviders.Images.SetKeyName(25, "01005221");
            imlProviders.Images.SetKeyName(26, "0D002000");
            imlProviders.Images.SetKeyName(27, "05032920");
            imlProviders.Images.SetKeyName(28, "18030000");
            imlProviders.Images.SetKeyName(29, "18340000");
            imlProviders.Images.SetKeyName(30, "05030700");
            imlProviders.Images.SetKeyName(31, "0D050400");
            imlProviders.Images.SetKeyName(32, "091F0000");
            imlProviders.Images.SetKeyName(33, "05031000");
            imlProviders.Images.SetKeyName(34, "05030B00");
            imlProviders.Images.SetKeyName(35, "05032500");
            imlProviders.Images.SetKeyName(36, "05FFF430");
            imlProviders.Images.SetKeyName(37, "06240000");
            imlProviders.Images.SetKeyName(38, "05020A00");
            imlProviders.Images.SetKeyName(39, "01000086");
            imlProviders.Images.SetKeyName(40, "0D06C000");
            imlProviders.Images.SetKeyName(41, "05022F00");
            imlProviders.Images.SetKeyName(42, "0B000000");
            imlProviders.Images.SetKeyName(43, "05023800");
            imlProviders.Images.SetKeyName(44, "05020910");
            imlProviders.Images.SetKeyName(45, "0100006D");
            imlProviders.Images.SetKeyName(46, "05032000");
            imlProviders.Images.SetKeyName(47, "0B020000");
            imlProviders.Images.SetKeyName(48, "05025100");
            imlProviders.Images.SetKeyName(49, "05023B00");
            imlProviders.Images.SetKeyName(50, "05022C00");
            imlProviders.Images.SetKeyName(51, "05024400");
            imlProviders.Images.SetKeyName(52, "05023700");
            imlProviders.Images.SetKeyName(53, "0100A821");
            imlProviders.Images.SetKeyName(54, "06040000");
            imlProviders.Images.SetKeyName(55, "0D0F0800");
            imlProviders.Images.SetKeyName(56, "05031B00");
            imlProviders.Images.SetKeyName(57, "0D030400");
            imlProviders.Images.SetKeyName(58, "0D700400");
            imlProviders.Images.SetKeyName(59, "09C40000");
            imlProviders.Images.SetKeyName(60, "0100003D");
            imlProviders.Images.SetKeyName(61, "01000036");
            imlProviders.Images.SetKeyName(62, "4AE00000");
            imlProviders.Images.SetKeyName(63, "4AE10000");
            imlProviders.Images.SetKeyName(64, "1801C002");
            imlProviders.Images.SetKeyName(65, "06020000");
            imlProviders.Images.SetKeyName(66, "05041140");
            imlProviders.Images.SetKeyName(67, "05022E00");
            imlProviders.Images.SetKeyName(68, "06520000");
            imlProviders.Images.SetKeyName(69, "0D081400");
            imlProviders.Images.SetKeyName(70, "06080000");
            imlProviders.Images.SetKeyName(71, "0D050800");
            imlProviders.Images.SetKeyName(72, "0D000000");
            imlProviders.Images.SetKeyName(73, "01000000");
            imlProviders.Images.SetKeyName(74, "18010000");
            // 
            // lblRefreshHelp
            // 
            lblRefreshHelp.AutoSize = true;
            lblRefreshHelp.BackColor = System.Drawing.Color.White;
            lblRefreshHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblRefreshHelp.ForeColor = System.Drawing.Color.Black;
            lblRefreshHelp.Location = new System.Drawing.Point(281, 16);
            lblRefreshHelp.Name = "lblRefreshHelp";
            lblRefreshHelp.Size = new System.Drawing.Size(43, 15);
            lblRefreshHelp.TabIndex = 10;
            lblRefreshHelp.Text = "ALT+R";
            lblRefreshHelp.Visible = false;
            // 
            // pnlCards
            // 
            pnlCards.Controls.Add(grpCardInfo);
            pnlCards.Controls.Add(lstCards);
            pnlCards.Location = new System.Drawing.Point(185, 60);
            pnlCards.Name = "pnlCards";
            pnlCards.Padding = new System.Windows.Forms.Padding(3);
            pnlCards.Size = new System.Drawing.Size(755, 634);
            pnlCards.TabIndex = 11;
            pnlCards.Visible = false;
            // 
            // grpCardInfo
            // 
            grpCardInfo.Controls.Add(lnkCardTransponders);
            grpCardInfo.Controls.Add(lnkCardHomepage);
            grpCardInfo.Controls.Add(label44);
            grpCardInfo.Controls.Add(lstCardsOfProvider);
            grpCardInfo.Controls.Add(pnlCardTitle);
            grpCardInfo.Dock = System.Windows.Forms.DockStyle.Right;
            grpCardInfo.Location = new System.Drawing.Point(384, 3);
            grpCardInfo.Name = "grpCardInfo";
            grpCardInfo.Size = new System.Drawing.Size(368, 628);
            grpCardInfo.TabIndex = 1;
            grpCardInfo.TabStop = false;
            grpCardInfo.Text = "Card Details";
            grpCardInfo.Visible = false;
            // 
            // lnkCardTransponders
            // 
            lnkCardTransponders.AutoSize = true;
            lnkCardTransponders.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lnkCardTransponders.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lnkCardTransponders.Location = new System.Drawing.Point(114, 65);
            lnkCardTransponders.Name = "lnkCardTransponders";
            lnkCardTransponders.Size = new System.Drawing.Size(68, 13);
            lnkCardTransponders.TabIndex = 2;
            lnkCardTransponders.TabStop = true;
            lnkCardTransponders.Text = "transponders";
            lnkCardTransponders.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCardHomepage_LinkClicked);
            // 
            // lnkCardHomepage
            // 
            lnkCardHomepage.AutoSize = true;
            lnkCardHomepage.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lnkCardHomepage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lnkCardHomepage.Location = new System.Drawing.Point(48, 65);
            lnkCardHomepage.Name = "lnkCardHomepage";
            lnkCardHomepage.Size = new System.Drawing.Size(57, 13);
            lnkCardHomepage.TabIndex = 2;
            lnkCardHomepage.TabStop = true;
            lnkCardHomepage.Text = "homepage";
            lnkCardHomepage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCardHomepage_LinkClicked);
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(6, 65);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(33, 13);
            label44.TabIndex = 1;
            label44.Text = "Web:";
            // 
            // lstCardsOfProvider
            // 
            lstCardsOfProvider.BackColor = System.Drawing.Color.White;
            lstCardsOfProvider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstCardsOfProvider.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            clmCOPempty,
            clmCOPpeer,
            clmCOPboxid,
            clmCOPlevel,
            clmCOPdistance});
            lstCardsOfProvider.GridLines = true;
            lstCardsOfProvider.Location = new System.Drawing.Point(6, 87);
            lstCardsOfProvider.MultiSelect = false;
            lstCardsOfProvider.Name = "lstCardsOfProvider";
            lstCardsOfProvider.ShowGroups = false;
            lstCardsOfProvider.Size = new System.Drawing.Size(356, 535);
            lstCardsOfProvider.SmallImageList = this.imlListViewHeight;
            lstCardsOfProvider.TabIndex = 5;
            lstCardsOfProvider.TabStop = false;
            lstCardsOfProvider.UseCompatibleStateImageBehavior = false;
            lstCardsOfProvider.View = System.Windows.Forms.View.Details;
            lstCardsOfProvider.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(lstCardsOfProvider_OnColumnClick);
            // 
            // clmCOPempty
            // 
            clmCOPempty.Text = "empty";
            clmCOPempty.Width = 0;
            // 
            // clmCOPpeer
            // 
            clmCOPpeer.Text = "Peer";
            clmCOPpeer.Width = 200;
            // 
            // clmCOPboxid
            // 
            clmCOPboxid.Text = "BoxID";
            clmCOPboxid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            clmCOPboxid.Width = 45;
            // 
            // clmCOPlevel
            // 
            clmCOPlevel.Text = "Level";
            clmCOPlevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            clmCOPlevel.Width = 45;
            // 
            // clmCOPdistance
            // 
            clmCOPdistance.Text = "Dist.";
            clmCOPdistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            clmCOPdistance.Width = 45;
            // 
            // pnlCardTitle
            // 
            pnlCardTitle.AutoScroll = true;
            pnlCardTitle.Controls.Add(txtCardName);
            pnlCardTitle.Location = new System.Drawing.Point(4, 15);
            pnlCardTitle.Name = "pnlCardTitle";
            pnlCardTitle.Size = new System.Drawing.Size(360, 48);
            pnlCardTitle.TabIndex = 4;
            // 
            // txtCardName
            // 
            txtCardName.AutoSize = true;
            txtCardName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCardName.Location = new System.Drawing.Point(1, 1);
            txtCardName.Name = "txtCardName";
            txtCardName.Size = new System.Drawing.Size(90, 26);
            txtCardName.TabIndex = 0;
            txtCardName.Text = "Digi TV";
            // 
            // lstCards
            // 
            lstCards.BackColor = System.Drawing.Color.White;
            lstCards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lstCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            clmCardLogo,
            clmCardName,
            clmCardProvider,
            clmCardNumber,
            clmCardEmpty});
            lstCards.Dock = System.Windows.Forms.DockStyle.Left;
            lstCards.ForeColor = System.Drawing.Color.Black;
            lstCards.FullRowSelect = true;
            lstCards.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            lstCards.Location = new System.Drawing.Point(3, 3);
            lstCards.MultiSelect = false;
            lstCards.Name = "lstCards";
            lstCards.ShowItemToolTips = true;
            lstCards.Size = new System.Drawing.Size(375, 628);
            lstCards.SmallImageList = this.imlProviders;
            lstCards.TabIndex = 0;
            lstCards.TabStop = false;
            lstCards.UseCompatibleStateImageBehavior = false;
            lstCards.View = System.Windows.Forms.View.Details;
            lstCards.SelectedIndexChanged += new System.EventHandler(this.lstCards_SelectedIndexChanged);
            // 
            // clmCardLogo
            // 
            clmCardLogo.DisplayIndex = 1;
            clmCardLogo.Text = "Logo";
            clmCardLogo.Width = 90;
            // 
            // clmCardName
            // 
            clmCardName.DisplayIndex = 2;
            clmCardName.Text = "Name";
            clmCardName.Width = 170;
            // 
            // clmCardProvider
            // 
            clmCardProvider.DisplayIndex = 3;
            clmCardProvider.Text = "Provider";
            clmCardProvider.Width = 65;
            // 
            // clmCardNumber
            // 
            clmCardNumber.DisplayIndex = 4;
            clmCardNumber.Text = "Cards";
            clmCardNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            clmCardNumber.Width = 32;
            // 
            // clmCardEmpty
            // 
            clmCardEmpty.DisplayIndex = 0;
            clmCardEmpty.Text = "empty";
            clmCardEmpty.Width = 0;
            // 
            // mainMenu
            // 
            mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            fileToolStripMenuItem1,
            optionsToolStripMenuItem1,
            pagesToolStripMenuItem,
            actionsToolStripMenuItem,
            helpToolStripMenuItem1,
            refreshToolStripMenuItem});
            mainMenu.Location = new System.Drawing.Point(0, 0);
            mainMenu.Name = "mainMenu";
            mainMenu.Size = new System.Drawing.Size(952, 24);
            mainMenu.TabIndex = 12;
            mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            mnuProfiles,
            exitToolStripMenuItem2});
            fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            fileToolStripMenuItem1.Size = new System.Drawing.Size(35, 20);
            fileToolStripMenuItem1.Text = "File";
            // 
            // mnuProfiles
            // 
            mnuProfiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            pr1ToolStripMenuItem,
            pr2ToolStripMenuItem});
            mnuProfiles.Name = "mnuProfiles";
            mnuProfiles.Size = new System.Drawing.Size(137, 22);
            mnuProfiles.Text = "Profiles";
            mnuProfiles.Click += new System.EventHandler(this.mnuProfiles_Click);
            // 
            // pr1ToolStripMenuItem
            // 
            pr1ToolStripMenuItem.Name = "pr1ToolStripMenuItem";
            pr1ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            pr1ToolStripMenuItem.Text = "pr1";
            // 
            // pr2ToolStripMenuItem
            // 
            pr2ToolStripMenuItem.Name = "pr2ToolStripMenuItem";
            pr2ToolStripMenuItem.Size = new System.Drawing.Size(101, 22);
            pr2ToolStripMenuItem.Text = "pr2";
            // 
            // exitToolStripMenuItem2
            // 
            exitToolStripMenuItem2.Name = "exitToolStripMenuItem2";
            exitToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            exitToolStripMenuItem2.Size = new System.Drawing.Size(137, 22);
            exitToolStripMenuItem2.Text = "Exit";
            exitToolStripMenuItem2.Click += new System.EventHandler(this.exitToolStripMenuItem2_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            optionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            settingsToolStripMenuItem,
            languageToolStripMenuItem,
            resetWindowToolStripMenuItem});
            optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            optionsToolStripMenuItem1.Size = new System.Drawing.Size(56, 20);
            optionsToolStripMenuItem1.Text = "Options";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            settingsToolStripMenuItem.Text = "Settings";
            settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            englishToolStripMenuItem1});
            languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            languageToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem1
            // 
            englishToolStripMenuItem1.Checked = true;
            englishToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            englishToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            englishToolStripMenuItem1.Text = "English";
            // 
            // resetWindowToolStripMenuItem
            // 
            resetWindowToolStripMenuItem.Name = "resetWindowToolStripMenuItem";
            resetWindowToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            resetWindowToolStripMenuItem.Text = "Reset Window";
            resetWindowToolStripMenuItem.Click += new System.EventHandler(this.resetWindowToolStripMenuItem_Click);
            // 
            // pagesToolStripMenuItem
            // 
            pagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            profilesToolStripMenuItem1,
            statusToolStripMenuItem1,
            cardsToolStripMenuItem1,
            peersToolStripMenuItem,
            statInfoToolStripMenuItem,
            configFilesToolStripMenuItem1,
            priraRoLogToolStripMenuItem1,
            newCSLogToolStripMenuItem1,
            addDataToolStripMenuItem1,
            messagesToolStripMenuItem,
            webNetworkToolStripMenuItem});
            pagesToolStripMenuItem.Enabled = false;
            pagesToolStripMenuItem.Name = "pagesToolStripMenuItem";
            pagesToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            pagesToolStripMenuItem.Text = "Pages";
            // 
            // profilesToolStripMenuItem1
            // 
            profilesToolStripMenuItem1.Name = "profilesToolStripMenuItem1";
            profilesToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            profilesToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            profilesToolStripMenuItem1.Text = "Profiles";
            profilesToolStripMenuItem1.Click += new System.EventHandler(this.profilesToolStripMenuItem1_Click);
            // 
            // statusToolStripMenuItem1
            // 
            statusToolStripMenuItem1.Name = "statusToolStripMenuItem1";
            statusToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            statusToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            statusToolStripMenuItem1.Text = "Status";
            statusToolStripMenuItem1.Click += new System.EventHandler(this.statusToolStripMenuItem1_Click);
            //
            // cardsToolStripMenuItem1
            //
            cardsToolStripMenuItem1.Name = "cardsToolStripMenuItem1";
            cardsToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            cardsToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            cardsToolStripMenuItem1.Text = "Cards";
            cardsToolStripMenuItem1.Click += new System.EventHandler(this.cardsToolStripMenuItem1_Click);
            //
            // peersToolStripMenuItem
            // 
            peersToolStripMenuItem.Name = "peersToolStripMenuItem";
            peersToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt)));
            peersToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            peersToolStripMenuItem.Text = "Peers";
            peersToolStripMenuItem.Click += new System.EventHandler(this.peersToolStripMenuItem_Click);
            // 
            // statInfoToolStripMenuItem
            // 
            statInfoToolStripMenuItem.Name = "statInfoToolStripMenuItem";
            statInfoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
            statInfoToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            statInfoToolStripMenuItem.Text = "Stat.Info";
            statInfoToolStripMenuItem.Click += new System.EventHandler(this.statInfoToolStripMenuItem_Click);
            // 
            // configFilesToolStripMenuItem1
            // 
            configFilesToolStripMenuItem1.Name = "configFilesToolStripMenuItem1";
            configFilesToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            configFilesToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            configFilesToolStripMenuItem1.Text = "Config Files";
            configFilesToolStripMenuItem1.Click += new System.EventHandler(this.configFilesToolStripMenuItem1_Click);
            // 
            // priraRoLogToolStripMenuItem1
            // 
            priraRoLogToolStripMenuItem1.Name = "priraRoLogToolStripMenuItem1";
            priraRoLogToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            priraRoLogToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            priraRoLogToolStripMenuItem1.Text = "PRIRARO Log";
            priraRoLogToolStripMenuItem1.Click += new System.EventHandler(this.priraRoLogToolStripMenuItem1_Click);
            // 
            // newCSLogToolStripMenuItem1
            // 
            newCSLogToolStripMenuItem1.Name = "newCSLogToolStripMenuItem1";
            newCSLogToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            newCSLogToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            newCSLogToolStripMenuItem1.Text = "NewCS Log";
            newCSLogToolStripMenuItem1.Click += new System.EventHandler(this.newCSLogToolStripMenuItem1_Click);
            // 
            // addDataToolStripMenuItem1
            // 
            addDataToolStripMenuItem1.Name = "addDataToolStripMenuItem1";
            addDataToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            addDataToolStripMenuItem1.Size = new System.Drawing.Size(189, 22);
            addDataToolStripMenuItem1.Text = "Add.Data";
            addDataToolStripMenuItem1.Click += new System.EventHandler(this.addDataToolStripMenuItem1_Click);
            // 
            // messagesToolStripMenuItem
            // 
            messagesToolStripMenuItem.Name = "messagesToolStripMenuItem";
            messagesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Alt)));
            messagesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            messagesToolStripMenuItem.Text = "Messages";
            messagesToolStripMenuItem.Click += new System.EventHandler(this.messagesToolStripMenuItem_Click);
            // 
            // webNetworkToolStripMenuItem
            // 
            webNetworkToolStripMenuItem.Name = "webNetworkToolStripMenuItem";
            webNetworkToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            webNetworkToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            webNetworkToolStripMenuItem.Text = "Web/Network";
            webNetworkToolStripMenuItem.Click += new System.EventHandler(this.webNetworkToolStripMenuItem_Click);
        }
        
        #endregion
    }
}
