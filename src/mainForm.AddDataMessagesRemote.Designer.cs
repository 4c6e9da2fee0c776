using System;
using System.IO.Ports;
using System.Text;
using System.Collections;
using System.Windows.Forms;

using System.Net.Mail;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.lstPeerTable.SmallImageList = this.imlListViewHeight;
            this.lstPeerTable.TabIndex = 0;
            this.lstPeerTable.TabStop = false;
            this.lstPeerTable.UseCompatibleStateImageBehavior = false;
            this.lstPeerTable.View = System.Windows.Forms.View.Details;
            this.lstPeerTable.SelectedIndexChanged += new System.EventHandler(this.lstPeerTable_SelectedIndexChanged);
            this.lstPeerTable.ColumnClick += new ColumnClickEventHandler(lstPeerTable_OnColumnClick);

            this.clmPeerEmptyField.DisplayIndex = 2;
            this.clmPeerEmptyField.Width = 0;

            this.clmPeerAddress.DisplayIndex = 0;
            this.clmPeerAddress.Text = "Peer";
            this.clmPeerAddress.Width = 150;

            this.clmPeerStatus.DisplayIndex = 1;
            this.clmPeerStatus.Text = "Offline";
            this.clmPeerStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clmPeerStatus.Width = 80;

            //
            // pnlAddData
            //
            this.pnlAddData.Controls.Add(this.chkAddDataJump);
            this.pnlAddData.Controls.Add(this.grpAddDataFree);
            this.pnlAddData.Controls.Add(this.lsbAddData);
            this.pnlAddData.Controls.Add(this.btnSendQueue);
            this.pnlAddData.Controls.Add(this.btnAddDataClear);
            this.pnlAddData.Controls.Add(this.btnAddDataRemoveLast);
            this.pnlAddData.Controls.Add(this.btnAddDataRemoveSelected);
            this.pnlAddData.Controls.Add(this.btnAddDataRemoveFirst);
            this.pnlAddData.Controls.Add(this.grpAddDataLines);
            this.pnlAddData.Controls.Add(this.lblAddDataText);
            this.pnlAddData.Controls.Add(this.groupBox4);
            this.pnlAddData.Controls.Add(this.txtAddDataHelp);
            this.pnlAddData.Location = new System.Drawing.Point(185, 60);
            this.pnlAddData.Name = "pnlAddData";
            this.pnlAddData.Size = new System.Drawing.Size(755, 634);
            this.pnlAddData.TabIndex = 18;
            this.pnlAddData.Visible = false;
            //
            // chkAddDataJump
            //
            this.chkAddDataJump.AutoSize = true;
            this.chkAddDataJump.Location = new System.Drawing.Point(649, 571);
            this.chkAddDataJump.Name = "chkAddDataJump";
            this.chkAddDataJump.Size = new System.Drawing.Size(84, 17);
            this.chkAddDataJump.TabIndex = 27;
            this.chkAddDataJump.Text = "Jump to Log";
            this.chkAddDataJump.UseVisualStyleBackColor = true;
            //
            // grpAddDataFree
            //
            this.grpAddDataFree.Controls.Add(this.label80);
            this.grpAddDataFree.Controls.Add(this.txtAddDataFree);
            this.grpAddDataFree.Controls.Add(this.btnAddDataFree);
            this.grpAddDataFree.Location = new System.Drawing.Point(3, 381);
            this.grpAddDataFree.Name = "grpAddDataFree";
            this.grpAddDataFree.Size = new System.Drawing.Size(748, 44);
            this.grpAddDataFree.TabIndex = 6;
            this.grpAddDataFree.TabStop = false;
            this.grpAddDataFree.Text = "Free Command";
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Navy;
            this.label80.Location = new System.Drawing.Point(531, 19);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(91, 13);
            this.label80.TabIndex = 17;
            this.label80.Text = "with your own risk";
            //
            // txtAddDataFree
            //
            this.txtAddDataFree.BackColor = System.Drawing.Color.White;
            this.txtAddDataFree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataFree.Location = new System.Drawing.Point(7, 16);
            this.txtAddDataFree.Name = "txtAddDataFree";
            this.txtAddDataFree.Size = new System.Drawing.Size(521, 20);
            this.txtAddDataFree.TabIndex = 24;
            //
            // btnAddDataFree
            //
            this.btnAddDataFree.Location = new System.Drawing.Point(659, 14);
            this.btnAddDataFree.Name = "btnAddDataFree";
            this.btnAddDataFree.Size = new System.Drawing.Size(83, 23);
            this.btnAddDataFree.TabIndex = 25;
            this.btnAddDataFree.Text = "Add to Queue";
            this.btnAddDataFree.UseVisualStyleBackColor = true;
            this.btnAddDataFree.Click += new System.EventHandler(this.btnAddDataFree_Click);
            //
            // lsbAddData
            //
            this.lsbAddData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lsbAddData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsbAddData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(150)))));
            this.lsbAddData.FormattingEnabled = true;
            this.lsbAddData.Location = new System.Drawing.Point(3, 439);
            this.lsbAddData.Name = "lsbAddData";
            this.lsbAddData.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lsbAddData.Size = new System.Drawing.Size(640, 171);
            this.lsbAddData.TabIndex = 5;
            this.lsbAddData.TabStop = false;
            //
            // btnSendQueue
            //
            this.btnSendQueue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSendQueue.Location = new System.Drawing.Point(649, 589);
            this.btnSendQueue.Name = "btnSendQueue";
            this.btnSendQueue.Size = new System.Drawing.Size(100, 23);
            this.btnSendQueue.TabIndex = 26;
            this.btnSendQueue.Text = "Send Queue";
            this.btnSendQueue.UseVisualStyleBackColor = false;
            this.btnSendQueue.Click += new System.EventHandler(this.btnSendQueue_Click);
            //
            // btnAddDataClear
            //
            this.btnAddDataClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnAddDataClear.Location = new System.Drawing.Point(649, 526);
            this.btnAddDataClear.Name = "btnAddDataClear";
            this.btnAddDataClear.Size = new System.Drawing.Size(100, 23);
            this.btnAddDataClear.TabIndex = 4;
            this.btnAddDataClear.TabStop = false;
            this.btnAddDataClear.Text = "Clear";
            this.btnAddDataClear.UseVisualStyleBackColor = false;
            this.btnAddDataClear.Click += new System.EventHandler(this.btnAddDataClear_Click);
            //
            // btnAddDataRemoveLast
            //
            this.btnAddDataRemoveLast.Location = new System.Drawing.Point(649, 497);
            this.btnAddDataRemoveLast.Name = "btnAddDataRemoveLast";
            this.btnAddDataRemoveLast.Size = new System.Drawing.Size(100, 23);
            this.btnAddDataRemoveLast.TabIndex = 4;
            this.btnAddDataRemoveLast.TabStop = false;
            this.btnAddDataRemoveLast.Text = "Remove Last";
            this.btnAddDataRemoveLast.UseVisualStyleBackColor = true;
            this.btnAddDataRemoveLast.Click += new System.EventHandler(this.btnAddDataRemoveLast_Click);
            //
            // btnAddDataRemoveSelected
            //
            this.btnAddDataRemoveSelected.Location = new System.Drawing.Point(649, 468);
            this.btnAddDataRemoveSelected.Name = "btnAddDataRemoveSelected";
            this.btnAddDataRemoveSelected.Size = new System.Drawing.Size(100, 23);
            this.btnAddDataRemoveSelected.TabIndex = 4;
            this.btnAddDataRemoveSelected.TabStop = false;
            this.btnAddDataRemoveSelected.Text = "Remove Selected";
            this.btnAddDataRemoveSelected.UseVisualStyleBackColor = true;
            this.btnAddDataRemoveSelected.Click += new System.EventHandler(this.btnAddDataRemoveSelected_Click);
            //
            // btnAddDataRemoveFirst
            //
            this.btnAddDataRemoveFirst.Location = new System.Drawing.Point(649, 439);
            this.btnAddDataRemoveFirst.Name = "btnAddDataRemoveFirst";
            this.btnAddDataRemoveFirst.Size = new System.Drawing.Size(100, 23);
            this.btnAddDataRemoveFirst.TabIndex = 4;
            this.btnAddDataRemoveFirst.TabStop = false;
            this.btnAddDataRemoveFirst.Text = "Remove First";
            this.btnAddDataRemoveFirst.UseVisualStyleBackColor = true;
            this.btnAddDataRemoveFirst.Click += new System.EventHandler(this.btnAddDataRemoveFirst_Click);
            //
            // grpAddDataLines
            //
            this.grpAddDataLines.Controls.Add(this.cmbAddDataGaction);
            this.grpAddDataLines.Controls.Add(this.label73);
            this.grpAddDataLines.Controls.Add(this.label72);
            this.grpAddDataLines.Controls.Add(this.label71);
            this.grpAddDataLines.Controls.Add(this.label70);
            this.grpAddDataLines.Controls.Add(this.label69);
            this.grpAddDataLines.Controls.Add(this.label68);
            this.grpAddDataLines.Controls.Add(this.label67);
            this.grpAddDataLines.Controls.Add(this.label79);
            this.grpAddDataLines.Controls.Add(this.label78);
            this.grpAddDataLines.Controls.Add(this.label77);
            this.grpAddDataLines.Controls.Add(this.label76);
            this.grpAddDataLines.Controls.Add(this.label75);
            this.grpAddDataLines.Controls.Add(this.label66);
            this.grpAddDataLines.Controls.Add(this.btnAddDataLines);
            this.grpAddDataLines.Controls.Add(this.label64);
            this.grpAddDataLines.Controls.Add(this.label63);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGaddress);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCaddress);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCcaidprovid);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCecmbuff);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCdeskey);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGpassword);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGlevel2);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGlevel1);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGport2);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCpassword);
            this.grpAddDataLines.Controls.Add(this.txtAddDataGport1);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCuser);
            this.grpAddDataLines.Controls.Add(this.txtAddDataCport);
            this.grpAddDataLines.Controls.Add(this.label74);
            this.grpAddDataLines.Controls.Add(this.label65);
            this.grpAddDataLines.Controls.Add(this.pictureBox2);
            this.grpAddDataLines.Location = new System.Drawing.Point(4, 249);
            this.grpAddDataLines.Name = "grpAddDataLines";
            this.grpAddDataLines.Size = new System.Drawing.Size(748, 124);
            this.grpAddDataLines.TabIndex = 3;
            this.grpAddDataLines.TabStop = false;
            this.grpAddDataLines.Text = "Add/Remove Lines";
            //
            // cmbAddDataGaction
            //
            this.cmbAddDataGaction.BackColor = System.Drawing.Color.White;
            this.cmbAddDataGaction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddDataGaction.ForeColor = System.Drawing.Color.Black;
            this.cmbAddDataGaction.FormattingEnabled = true;
            this.cmbAddDataGaction.Items.AddRange(new object[] {
            "Add",
            "Remove"});
            this.cmbAddDataGaction.Location = new System.Drawing.Point(527, 96);
            this.cmbAddDataGaction.Name = "cmbAddDataGaction";
            this.cmbAddDataGaction.Size = new System.Drawing.Size(87, 21);
            this.cmbAddDataGaction.TabIndex = 22;
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label73.Location = new System.Drawing.Point(666, 17);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(71, 13);
            this.label73.TabIndex = 9;
            this.label73.Text = "optional fields";
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.ForeColor = System.Drawing.Color.Navy;
            this.label72.Location = new System.Drawing.Point(639, 30);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 13);
            this.label72.TabIndex = 7;
            this.label72.Text = "caid : provid";
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ForeColor = System.Drawing.Color.Navy;
            this.label71.Location = new System.Drawing.Point(583, 30);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(51, 13);
            this.label71.TabIndex = 7;
            this.label71.Text = "ecm buff.";
            //
            // label70
            //
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.ForeColor = System.Drawing.Color.Navy;
            this.label70.Location = new System.Drawing.Point(349, 30);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(41, 13);
            this.label70.TabIndex = 7;
            this.label70.Text = "deskey";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.Navy;
            this.label69.Location = new System.Drawing.Point(284, 30);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(52, 13);
            this.label69.TabIndex = 7;
            this.label69.Text = "password";
            //
            // label68
            //
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Navy;
            this.label68.Location = new System.Drawing.Point(219, 30);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(27, 13);
            this.label68.TabIndex = 7;
            this.label68.Text = "user";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Navy;
            this.label67.Location = new System.Drawing.Point(154, 30);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(25, 13);
            this.label67.TabIndex = 7;
            this.label67.Text = "port";
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Navy;
            this.label79.Location = new System.Drawing.Point(419, 83);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(67, 13);
            this.label79.TabIndex = 7;
            this.label79.Text = "reshare level";
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.Navy;
            this.label78.Location = new System.Drawing.Point(290, 83);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(52, 13);
            this.label78.TabIndex = 7;
            this.label78.Text = "password";
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Navy;
            this.label77.Location = new System.Drawing.Point(222, 83);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(68, 13);
            this.label77.TabIndex = 7;
            this.label77.Text = "partner's port";
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.ForeColor = System.Drawing.Color.Navy;
            this.label76.Location = new System.Drawing.Point(157, 83);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(48, 13);
            this.label76.TabIndex = 7;
            this.label76.Text = "your port";
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Navy;
            this.label75.Location = new System.Drawing.Point(24, 83);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(44, 13);
            this.label75.TabIndex = 7;
            this.label75.Text = "address";
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Navy;
            this.label66.Location = new System.Drawing.Point(24, 30);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(44, 13);
            this.label66.TabIndex = 7;
            this.label66.Text = "address";
            //
            // btnAddDataLines
            //
            this.btnAddDataLines.Location = new System.Drawing.Point(658, 94);
            this.btnAddDataLines.Name = "btnAddDataLines";
            this.btnAddDataLines.Size = new System.Drawing.Size(83, 23);
            this.btnAddDataLines.TabIndex = 23;
            this.btnAddDataLines.Text = "Add to Queue";
            this.btnAddDataLines.UseVisualStyleBackColor = true;
            this.btnAddDataLines.Click += new System.EventHandler(this.btnAddDataLines_Click);
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(2, 69);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(361, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "Add/Remove G-Line (new lines will be saved in the end of cwshare.cfg file)";
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(2, 16);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(82, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "Add new C-Line";
            //
            // txtAddDataGaddress
            //
            this.txtAddDataGaddress.BackColor = System.Drawing.Color.White;
            this.txtAddDataGaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGaddress.Location = new System.Drawing.Point(27, 97);
            this.txtAddDataGaddress.Name = "txtAddDataGaddress";
            this.txtAddDataGaddress.Size = new System.Drawing.Size(124, 20);
            this.txtAddDataGaddress.TabIndex = 16;
            //
            // txtAddDataCaddress
            //
            this.txtAddDataCaddress.BackColor = System.Drawing.Color.White;
            this.txtAddDataCaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCaddress.Location = new System.Drawing.Point(27, 44);
            this.txtAddDataCaddress.Name = "txtAddDataCaddress";
            this.txtAddDataCaddress.Size = new System.Drawing.Size(124, 20);
            this.txtAddDataCaddress.TabIndex = 9;
            //
            // txtAddDataCcaidprovid
            //
            this.txtAddDataCcaidprovid.BackColor = System.Drawing.Color.White;
            this.txtAddDataCcaidprovid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCcaidprovid.Location = new System.Drawing.Point(642, 44);
            this.txtAddDataCcaidprovid.Name = "txtAddDataCcaidprovid";
            this.txtAddDataCcaidprovid.Size = new System.Drawing.Size(90, 20);
            this.txtAddDataCcaidprovid.TabIndex = 15;
            //
            // txtAddDataCecmbuff
            //
            this.txtAddDataCecmbuff.BackColor = System.Drawing.Color.White;
            this.txtAddDataCecmbuff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCecmbuff.Location = new System.Drawing.Point(586, 44);
            this.txtAddDataCecmbuff.Name = "txtAddDataCecmbuff";
            this.txtAddDataCecmbuff.Size = new System.Drawing.Size(40, 20);
            this.txtAddDataCecmbuff.TabIndex = 14;
            //
            // txtAddDataCdeskey
            //
            this.txtAddDataCdeskey.BackColor = System.Drawing.Color.White;
            this.txtAddDataCdeskey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCdeskey.Location = new System.Drawing.Point(352, 44);
            this.txtAddDataCdeskey.Name = "txtAddDataCdeskey";
            this.txtAddDataCdeskey.Size = new System.Drawing.Size(219, 20);
            this.txtAddDataCdeskey.TabIndex = 13;
            this.txtAddDataCdeskey.Text = "01 02 03 04 05 06 07 08 09 10 11 12 13 14";
            this.txtAddDataCdeskey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtAddDataGpassword
            //
            this.txtAddDataGpassword.BackColor = System.Drawing.Color.White;
            this.txtAddDataGpassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGpassword.Location = new System.Drawing.Point(293, 97);
            this.txtAddDataGpassword.Name = "txtAddDataGpassword";
            this.txtAddDataGpassword.Size = new System.Drawing.Size(110, 20);
            this.txtAddDataGpassword.TabIndex = 19;
            //
            // txtAddDataGlevel2
            //
            this.txtAddDataGlevel2.BackColor = System.Drawing.Color.White;
            this.txtAddDataGlevel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGlevel2.Location = new System.Drawing.Point(456, 97);
            this.txtAddDataGlevel2.Name = "txtAddDataGlevel2";
            this.txtAddDataGlevel2.Size = new System.Drawing.Size(38, 20);
            this.txtAddDataGlevel2.TabIndex = 21;
            //
            // txtAddDataGlevel1
            //
            this.txtAddDataGlevel1.BackColor = System.Drawing.Color.White;
            this.txtAddDataGlevel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGlevel1.Location = new System.Drawing.Point(412, 97);
            this.txtAddDataGlevel1.Name = "txtAddDataGlevel1";
            this.txtAddDataGlevel1.Size = new System.Drawing.Size(38, 20);
            this.txtAddDataGlevel1.TabIndex = 20;
            //
            // txtAddDataGport2
            //
            this.txtAddDataGport2.BackColor = System.Drawing.Color.White;
            this.txtAddDataGport2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGport2.Location = new System.Drawing.Point(225, 97);
            this.txtAddDataGport2.Name = "txtAddDataGport2";
            this.txtAddDataGport2.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataGport2.TabIndex = 18;
            //
            // txtAddDataCpassword
            //
            this.txtAddDataCpassword.BackColor = System.Drawing.Color.White;
            this.txtAddDataCpassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCpassword.Location = new System.Drawing.Point(287, 44);
            this.txtAddDataCpassword.Name = "txtAddDataCpassword";
            this.txtAddDataCpassword.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataCpassword.TabIndex = 12;
            //
            // txtAddDataGport1
            //
            this.txtAddDataGport1.BackColor = System.Drawing.Color.White;
            this.txtAddDataGport1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataGport1.Location = new System.Drawing.Point(160, 97);
            this.txtAddDataGport1.Name = "txtAddDataGport1";
            this.txtAddDataGport1.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataGport1.TabIndex = 17;
            //
            // txtAddDataCuser
            //
            this.txtAddDataCuser.BackColor = System.Drawing.Color.White;
            this.txtAddDataCuser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCuser.Location = new System.Drawing.Point(222, 44);
            this.txtAddDataCuser.Name = "txtAddDataCuser";
            this.txtAddDataCuser.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataCuser.TabIndex = 11;
            //
            // txtAddDataCport
            //
            this.txtAddDataCport.BackColor = System.Drawing.Color.White;
            this.txtAddDataCport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataCport.Location = new System.Drawing.Point(157, 44);
            this.txtAddDataCport.Name = "txtAddDataCport";
            this.txtAddDataCport.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataCport.TabIndex = 10;
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(2, 98);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(525, 15);
            this.label74.TabIndex = 1;
            this.label74.Text = "G:{                  {                  {                {            }}}}";
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(2, 46);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(742, 15);
            this.label65.TabIndex = 1;
            this.label65.Text = "C:{                                                                              }{      }{             }";
            //
            // pictureBox2
            //
            this.pictureBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pictureBox2.Location = new System.Drawing.Point(580, 14);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(160, 30);
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            //
            // lblAddDataText
            //
            this.lblAddDataText.AutoSize = true;
            this.lblAddDataText.Location = new System.Drawing.Point(1, 618);
            this.lblAddDataText.Name = "lblAddDataText";
            this.lblAddDataText.Size = new System.Drawing.Size(331, 13);
            this.lblAddDataText.TabIndex = 2;
            this.lblAddDataText.Text = "With add.data you can change some options without restart of priraro!";
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.btnAddDataValues);
            this.groupBox4.Controls.Add(this.chkAddDataHello);
            this.groupBox4.Controls.Add(this.txtAddDataN2);
            this.groupBox4.Controls.Add(this.txtAddDataO2);
            this.groupBox4.Controls.Add(this.txtAddDataN1);
            this.groupBox4.Controls.Add(this.txtAddDataO1);
            this.groupBox4.Controls.Add(this.txtAddDataJ);
            this.groupBox4.Controls.Add(this.txtAddDataI);
            this.groupBox4.Controls.Add(this.txtAddDataX);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.label60);
            this.groupBox4.Controls.Add(this.label62);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.label56);
            this.groupBox4.Controls.Add(this.label55);
            this.groupBox4.Controls.Add(this.label54);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.label51);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(233, 239);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Change Values";
            //
            // btnAddDataValues
            //
            this.btnAddDataValues.Location = new System.Drawing.Point(144, 210);
            this.btnAddDataValues.Name = "btnAddDataValues";
            this.btnAddDataValues.Size = new System.Drawing.Size(83, 23);
            this.btnAddDataValues.TabIndex = 8;
            this.btnAddDataValues.Text = "Add to Queue";
            this.btnAddDataValues.UseVisualStyleBackColor = true;
            this.btnAddDataValues.Click += new System.EventHandler(this.btnAddDataValues_Click);
            //
            // chkAddDataHello
            //
            this.chkAddDataHello.AutoSize = true;
            this.chkAddDataHello.Location = new System.Drawing.Point(6, 214);
            this.chkAddDataHello.Name = "chkAddDataHello";
            this.chkAddDataHello.Size = new System.Drawing.Size(132, 17);
            this.chkAddDataHello.TabIndex = 7;
            this.chkAddDataHello.Text = "Send Hello to all peers";
            this.chkAddDataHello.UseVisualStyleBackColor = true;
            //
            // txtAddDataN2
            //
            this.txtAddDataN2.BackColor = System.Drawing.Color.White;
            this.txtAddDataN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataN2.Location = new System.Drawing.Point(93, 149);
            this.txtAddDataN2.MaxLength = 10;
            this.txtAddDataN2.Name = "txtAddDataN2";
            this.txtAddDataN2.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataN2.TabIndex = 5;
            //
            // txtAddDataO2
            //
            this.txtAddDataO2.BackColor = System.Drawing.Color.White;
            this.txtAddDataO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataO2.Location = new System.Drawing.Point(93, 110);
            this.txtAddDataO2.MaxLength = 10;
            this.txtAddDataO2.Name = "txtAddDataO2";
            this.txtAddDataO2.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataO2.TabIndex = 3;
            //
            // txtAddDataN1
            //
            this.txtAddDataN1.BackColor = System.Drawing.Color.White;
            this.txtAddDataN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataN1.Location = new System.Drawing.Point(28, 149);
            this.txtAddDataN1.MaxLength = 10;
            this.txtAddDataN1.Name = "txtAddDataN1";
            this.txtAddDataN1.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataN1.TabIndex = 4;
            //
            // txtAddDataO1
            //
            this.txtAddDataO1.BackColor = System.Drawing.Color.White;
            this.txtAddDataO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataO1.Location = new System.Drawing.Point(28, 110);
            this.txtAddDataO1.MaxLength = 10;
            this.txtAddDataO1.Name = "txtAddDataO1";
            this.txtAddDataO1.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataO1.TabIndex = 2;
            //
            // txtAddDataJ
            //
            this.txtAddDataJ.BackColor = System.Drawing.Color.White;
            this.txtAddDataJ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataJ.Location = new System.Drawing.Point(29, 188);
            this.txtAddDataJ.MaxLength = 1;
            this.txtAddDataJ.Name = "txtAddDataJ";
            this.txtAddDataJ.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataJ.TabIndex = 6;
            //
            // txtAddDataI
            //
            this.txtAddDataI.BackColor = System.Drawing.Color.White;
            this.txtAddDataI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataI.Location = new System.Drawing.Point(29, 71);
            this.txtAddDataI.MaxLength = 2;
            this.txtAddDataI.Name = "txtAddDataI";
            this.txtAddDataI.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataI.TabIndex = 1;
            //
            // txtAddDataX
            //
            this.txtAddDataX.BackColor = System.Drawing.Color.White;
            this.txtAddDataX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataX.Location = new System.Drawing.Point(30, 32);
            this.txtAddDataX.MaxLength = 2;
            this.txtAddDataX.Name = "txtAddDataX";
            this.txtAddDataX.Size = new System.Drawing.Size(59, 20);
            this.txtAddDataX.TabIndex = 0;
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(3, 151);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(161, 15);
            this.label61.TabIndex = 1;
            this.label61.Text = "N:{                  }";
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(3, 112);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(161, 15);
            this.label60.TabIndex = 1;
            this.label60.Text = "O:{                  }";
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(3, 189);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(98, 15);
            this.label62.TabIndex = 1;
            this.label62.Text = "J:{         }";
            //
            // label59
            //
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(3, 72);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(98, 15);
            this.label59.TabIndex = 1;
            this.label59.Text = "I:{         }";
            //
            // label57
            //
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(3, 33);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(98, 15);
            this.label57.TabIndex = 1;
            this.label57.Text = "X:{         }";
            //
            // label56
            //
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(3, 172);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(213, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "Enable/disable betacrypt header to N3 ecm";
            //
            // label55
            //
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(3, 133);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(227, 13);
            this.label55.TabIndex = 0;
            this.label55.Text = "Change running timeout interv. for NDS system";
            //
            // label54
            //
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(3, 94);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(161, 13);
            this.label54.TabIndex = 0;
            this.label54.Text = "Change running timeout intervals";
            //
            // label53
            //
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(3, 55);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(117, 13);
            this.label53.TabIndex = 0;
            this.label53.Text = "Change running I value";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 15);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(121, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "Change running X value";
            //
            // txtAddDataHelp
            //
            this.txtAddDataHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtAddDataHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddDataHelp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtAddDataHelp.Location = new System.Drawing.Point(242, 3);
            this.txtAddDataHelp.Multiline = true;
            this.txtAddDataHelp.Name = "txtAddDataHelp";
            this.txtAddDataHelp.ReadOnly = true;
            this.txtAddDataHelp.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAddDataHelp.Size = new System.Drawing.Size(511, 239);
            this.txtAddDataHelp.TabIndex = 0;
            this.txtAddDataHelp.TabStop = false;
            //
            // pnlMessages
            //
            this.pnlMessages.Controls.Add(this.tabMessages);
            this.pnlMessages.Location = new System.Drawing.Point(185, 60);
            this.pnlMessages.Name = "pnlMessages";
            this.pnlMessages.Size = new System.Drawing.Size(755, 634);
            this.pnlMessages.TabIndex = 19;
            this.pnlMessages.Visible = false;
            //
            // tabMessages
            //
            this.tabMessages.Controls.Add(this.tabMessagesInbox);
            this.tabMessages.Controls.Add(this.tabMessagesSent);
            this.tabMessages.Controls.Add(this.tabMessagesNew);
            this.tabMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMessages.Location = new System.Drawing.Point(0, 0);
            this.tabMessages.Name = "tabMessages";
            this.tabMessages.SelectedIndex = 0;
            this.tabMessages.Size = new System.Drawing.Size(755, 634);
            this.tabMessages.TabIndex = 0;
            this.tabMessages.TabStop = false;
            //
            // tabMessagesInbox
            //
            this.tabMessagesInbox.Controls.Add(this.btnInboxForward);
            this.tabMessagesInbox.Controls.Add(this.btnInboxReply);
            this.tabMessagesInbox.Controls.Add(this.btnInboxRemove);
            this.tabMessagesInbox.Controls.Add(this.txtInboxMessageContent);
            this.tabMessagesInbox.Controls.Add(this.lstMessagesInbox);
            this.tabMessagesInbox.Controls.Add(this.btnReceiveMessages);
            this.tabMessagesInbox.Location = new System.Drawing.Point(4, 22);
            this.tabMessagesInbox.Name = "tabMessagesInbox";
            this.tabMessagesInbox.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessagesInbox.Size = new System.Drawing.Size(747, 608);
            this.tabMessagesInbox.TabIndex = 0;
            this.tabMessagesInbox.Text = "Inbox";
            this.tabMessagesInbox.UseVisualStyleBackColor = true;
            //
            // btnInboxForward
            //
            this.btnInboxForward.Enabled = false;
            this.btnInboxForward.Location = new System.Drawing.Point(481, 6);
            this.btnInboxForward.Name = "btnInboxForward";
            this.btnInboxForward.Size = new System.Drawing.Size(58, 23);
            this.btnInboxForward.TabIndex = 3;
            this.btnInboxForward.TabStop = false;
            this.btnInboxForward.Text = "Forward";
            this.btnInboxForward.UseVisualStyleBackColor = true;
            this.btnInboxForward.Click += new System.EventHandler(this.btnInboxForward_Click);
            //
            // btnInboxReply
            //
            this.btnInboxReply.Enabled = false;
            this.btnInboxReply.Location = new System.Drawing.Point(417, 6);
            this.btnInboxReply.Name = "btnInboxReply";
            this.btnInboxReply.Size = new System.Drawing.Size(58, 23);
            this.btnInboxReply.TabIndex = 3;
            this.btnInboxReply.TabStop = false;
            this.btnInboxReply.Text = "Reply";
            this.btnInboxReply.UseVisualStyleBackColor = true;
            this.btnInboxReply.Click += new System.EventHandler(this.btnInboxReply_Click);
            //
            // btnInboxRemove
            //
            this.btnInboxRemove.Location = new System.Drawing.Point(617, 6);
            this.btnInboxRemove.Name = "btnInboxRemove";
            this.btnInboxRemove.Size = new System.Drawing.Size(124, 23);
            this.btnInboxRemove.TabIndex = 3;
            this.btnInboxRemove.TabStop = false;
            this.btnInboxRemove.Text = "Remove Selected";
            this.btnInboxRemove.UseVisualStyleBackColor = true;
            this.btnInboxRemove.Click += new System.EventHandler(this.btnInboxRemove_Click);
            //
            // txtInboxMessageContent
            //
            this.txtInboxMessageContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtInboxMessageContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInboxMessageContent.ForeColor = System.Drawing.Color.Black;
            this.txtInboxMessageContent.Location = new System.Drawing.Point(5, 373);
            this.txtInboxMessageContent.Multiline = true;
            this.txtInboxMessageContent.Name = "txtInboxMessageContent";
            this.txtInboxMessageContent.ReadOnly = true;
            this.txtInboxMessageContent.Size = new System.Drawing.Size(736, 229);
            this.txtInboxMessageContent.TabIndex = 2;
            this.txtInboxMessageContent.TabStop = false;
            this.txtInboxMessageContent.TextChanged += new System.EventHandler(this.txtInboxMessageContent_TextChanged);
            //
            // lstMessagesInbox
            //
            this.lstMessagesInbox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lstMessagesInbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstMessagesInbox.CheckBoxes = true;
            this.lstMessagesInbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmMessageFrom,
            this.clmMessageInboxSubject,
            this.clmMessageInboxDate,
            this.clmMessageInboxId});
            this.lstMessagesInbox.ForeColor = System.Drawing.Color.Black;
            this.lstMessagesInbox.FullRowSelect = true;
            this.lstMessagesInbox.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstMessagesInbox.HideSelection = false;
            this.lstMessagesInbox.Location = new System.Drawing.Point(5, 35);
            this.lstMessagesInbox.MultiSelect = false;
            this.lstMessagesInbox.Name = "lstMessagesInbox";
            this.lstMessagesInbox.Size = new System.Drawing.Size(736, 331);
            this.lstMessagesInbox.TabIndex = 1;
            this.lstMessagesInbox.TabStop = false;
            this.lstMessagesInbox.UseCompatibleStateImageBehavior = false;
            this.lstMessagesInbox.View = System.Windows.Forms.View.Details;
            this.lstMessagesInbox.SelectedIndexChanged += new System.EventHandler(this.lstMessagesInbox_SelectedIndexChanged);
            //
            // clmMessageFrom
            //
            this.clmMessageFrom.Text = "From";
            this.clmMessageFrom.Width = 202;
            //
            // clmMessageInboxSubject
            //
            this.clmMessageInboxSubject.Text = "Subject";
            this.clmMessageInboxSubject.Width = 320;
            //
            // clmMessageInboxDate
            //
            this.clmMessageInboxDate.Text = "Sever Date";
            this.clmMessageInboxDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clmMessageInboxDate.Width = 118;
            //
            // clmMessageInboxId
            //
            this.clmMessageInboxId.Text = "#id";
            this.clmMessageInboxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clmMessageInboxId.Width = 76;
            //
            // btnReceiveMessages
            //
            this.btnReceiveMessages.Location = new System.Drawing.Point(5, 6);
            this.btnReceiveMessages.Name = "btnReceiveMessages";
            this.btnReceiveMessages.Size = new System.Drawing.Size(123, 23);
            this.btnReceiveMessages.TabIndex = 0;
            this.btnReceiveMessages.TabStop = false;
            this.btnReceiveMessages.Text = "Receive Messages";
            this.btnReceiveMessages.UseVisualStyleBackColor = true;
            this.btnReceiveMessages.Click += new System.EventHandler(this.btnReceiveMessages_Click);
            //
            // tabMessagesSent
            //
            this.tabMessagesSent.Controls.Add(this.btnSentRemove);
            this.tabMessagesSent.Controls.Add(this.txtSentMessage);
            this.tabMessagesSent.Controls.Add(this.lstSentMessages);
            this.tabMessagesSent.Location = new System.Drawing.Point(4, 22);
            this.tabMessagesSent.Name = "tabMessagesSent";
            this.tabMessagesSent.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessagesSent.Size = new System.Drawing.Size(747, 608);
            this.tabMessagesSent.TabIndex = 1;
            this.tabMessagesSent.Text = "Sent";
            this.tabMessagesSent.UseVisualStyleBackColor = true;
            //
            // btnSentRemove
            //
            this.btnSentRemove.Location = new System.Drawing.Point(617, 6);
            this.btnSentRemove.Name = "btnSentRemove";
            this.btnSentRemove.Size = new System.Drawing.Size(124, 23);
            this.btnSentRemove.TabIndex = 5;
            this.btnSentRemove.TabStop = false;
            this.btnSentRemove.Text = "Remove Selected";
            this.btnSentRemove.UseVisualStyleBackColor = true;
            this.btnSentRemove.Click += new System.EventHandler(this.btnSentRemove_Click);
            //
            // txtSentMessage
            //
            this.txtSentMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtSentMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSentMessage.ForeColor = System.Drawing.Color.Black;
            this.txtSentMessage.Location = new System.Drawing.Point(5, 373);
            this.txtSentMessage.Multiline = true;
            this.txtSentMessage.Name = "txtSentMessage";
            this.txtSentMessage.ReadOnly = true;
            this.txtSentMessage.Size = new System.Drawing.Size(736, 229);
            this.txtSentMessage.TabIndex = 4;
            //
            // lstSentMessages
            //
            this.lstSentMessages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.lstSentMessages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstSentMessages.CheckBoxes = true;
            this.lstSentMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSentTo,
            this.clmSentSubject,
            this.clmSentDate,
            this.clmSentMessageId});
            this.lstSentMessages.ForeColor = System.Drawing.Color.Black;
            this.lstSentMessages.FullRowSelect = true;
            this.lstSentMessages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstSentMessages.HideSelection = false;
            this.lstSentMessages.Location = new System.Drawing.Point(5, 35);
            this.lstSentMessages.Name = "lstSentMessages";
            this.lstSentMessages.Size = new System.Drawing.Size(736, 331);
            this.lstSentMessages.TabIndex = 3;
            this.lstSentMessages.UseCompatibleStateImageBehavior = false;
            this.lstSentMessages.View = System.Windows.Forms.View.Details;
            this.lstSentMessages.SelectedIndexChanged += new System.EventHandler(this.lstSentMessages_SelectedIndexChanged);
            //
            // clmSentTo
            //
            this.clmSentTo.Text = "To";
            this.clmSentTo.Width = 202;
            //
            // clmSentSubject
            //
            this.clmSentSubject.Text = "Subject";
            this.clmSentSubject.Width = 320;
            //
            // clmSentDate
            //
            this.clmSentDate.Text = "Date";
            this.clmSentDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clmSentDate.Width = 118;
            //
            // clmSentMessageId
            //
            this.clmSentMessageId.Text = "#id";
            this.clmSentMessageId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.clmSentMessageId.Width = 76;
            //
            // tabMessagesNew
            //
            this.tabMessagesNew.Controls.Add(this.btnSendMessage);
            this.tabMessagesNew.Controls.Add(this.lblSecurityText);
            this.tabMessagesNew.Controls.Add(this.label87);
            this.tabMessagesNew.Controls.Add(this.label86);
            this.tabMessagesNew.Controls.Add(this.txtMessageText);
            this.tabMessagesNew.Controls.Add(this.label85);
            this.tabMessagesNew.Controls.Add(this.txtSecurityCode);
            this.tabMessagesNew.Controls.Add(this.txtMessageSubject);
            this.tabMessagesNew.Controls.Add(this.label84);
            this.tabMessagesNew.Controls.Add(this.cmbMessageTo);
            this.tabMessagesNew.Controls.Add(this.label83);
            this.tabMessagesNew.Location = new System.Drawing.Point(4, 22);
            this.tabMessagesNew.Name = "tabMessagesNew";
            this.tabMessagesNew.Padding = new System.Windows.Forms.Padding(3);
            this.tabMessagesNew.Size = new System.Drawing.Size(747, 608);
            this.tabMessagesNew.TabIndex = 2;
            this.tabMessagesNew.Text = "Compose";
            this.tabMessagesNew.UseVisualStyleBackColor = true;
            //
            // btnSendMessage
            //
            this.btnSendMessage.Location = new System.Drawing.Point(666, 579);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(75, 23);
            this.btnSendMessage.TabIndex = 5;
            this.btnSendMessage.Text = "Send";
            this.btnSendMessage.UseVisualStyleBackColor = true;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            //
            // lblSecurityText
            //
            this.lblSecurityText.AutoSize = true;
            this.lblSecurityText.Location = new System.Drawing.Point(305, 584);
            this.lblSecurityText.Name = "lblSecurityText";
            this.lblSecurityText.Size = new System.Drawing.Size(31, 13);
            this.lblSecurityText.TabIndex = 7;
            this.lblSecurityText.Text = "1678";
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(264, 584);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(35, 13);
            this.label87.TabIndex = 7;
            this.label87.Text = "Enter:";
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(4, 584);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(76, 13);
            this.label86.TabIndex = 6;
            this.label86.Text = "Security Code:";
            //
            // txtMessageText
            //
            this.txtMessageText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtMessageText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageText.Location = new System.Drawing.Point(7, 127);
            this.txtMessageText.MaxLength = 2000;
            this.txtMessageText.Multiline = true;
            this.txtMessageText.Name = "txtMessageText";
            this.txtMessageText.Size = new System.Drawing.Size(734, 445);
            this.txtMessageText.TabIndex = 3;
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(4, 106);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(50, 13);
            this.label85.TabIndex = 4;
            this.label85.Text = "Message";
            //
            // txtSecurityCode
            //
            this.txtSecurityCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtSecurityCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecurityCode.ForeColor = System.Drawing.Color.Black;
            this.txtSecurityCode.Location = new System.Drawing.Point(86, 582);
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.Size = new System.Drawing.Size(151, 20);
            this.txtSecurityCode.TabIndex = 4;
            //
            // txtMessageSubject
            //
            this.txtMessageSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.txtMessageSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessageSubject.ForeColor = System.Drawing.Color.Black;
            this.txtMessageSubject.Location = new System.Drawing.Point(7, 78);
            this.txtMessageSubject.MaxLength = 50;
            this.txtMessageSubject.Name = "txtMessageSubject";
            this.txtMessageSubject.Size = new System.Drawing.Size(372, 20);
            this.txtMessageSubject.TabIndex = 2;
            //
            // label84
            //
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(4, 57);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(46, 13);
            this.label84.TabIndex = 2;
            this.label84.Text = "Subject:";
            //
            // cmbMessageTo
            //
            this.cmbMessageTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbMessageTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageTo.ForeColor = System.Drawing.Color.Black;
            this.cmbMessageTo.FormattingEnabled = true;
            this.cmbMessageTo.Location = new System.Drawing.Point(7, 28);
            this.cmbMessageTo.Name = "cmbMessageTo";
            this.cmbMessageTo.Size = new System.Drawing.Size(372, 21);
            this.cmbMessageTo.TabIndex = 1;
            //
            // label83
            //
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(4, 7);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(87, 13);
            this.label83.TabIndex = 0;
            this.label83.Text = "Send To: (target)";
            //
            // pnlWeb
            //
            this.pnlWeb.Controls.Add(this.tabWeb);
            this.pnlWeb.Location = new System.Drawing.Point(185, 60);
            this.pnlWeb.Name = "pnlWeb";
            this.pnlWeb.Size = new System.Drawing.Size(755, 634);
            this.pnlWeb.TabIndex = 20;
            this.pnlWeb.Visible = false;
            //
            // tabWeb
            //
            this.tabWeb.Controls.Add(this.tabWebEmail);
            this.tabWeb.Controls.Add(this.tabWebFtp);
            this.tabWeb.Controls.Add(this.tabWebPage);
            this.tabWeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWeb.Location = new System.Drawing.Point(0, 0);
            this.tabWeb.Name = "tabWeb";
            this.tabWeb.SelectedIndex = 0;
            this.tabWeb.Size = new System.Drawing.Size(755, 634);
            this.tabWeb.TabIndex = 0;
            //
            // tabWebEmail
            //
            this.tabWebEmail.Controls.Add(this.txtPhpTemplate);
            this.tabWebEmail.Controls.Add(this.btnRemoteTestAccount);
            this.tabWebEmail.Controls.Add(this.btnRemoteTestOnlineWS);
            this.tabWebEmail.Controls.Add(this.btnRemoteTestLocalWS);
            this.tabWebEmail.Controls.Add(this.btnRemoteTestEmail);
            this.tabWebEmail.Controls.Add(this.btnSendEmail);
            this.tabWebEmail.Controls.Add(this.groupBox6);
            this.tabWebEmail.Controls.Add(this.grpRemoteOnline);
            this.tabWebEmail.Controls.Add(this.grpRemoteLocal);
            this.tabWebEmail.Controls.Add(this.grpRemoteAccount);
            this.tabWebEmail.Controls.Add(this.grpRemoteMail);
            this.tabWebEmail.Controls.Add(this.pictureBox3);
            this.tabWebEmail.Controls.Add(this.label108);
            this.tabWebEmail.Controls.Add(this.label95);
            this.tabWebEmail.Location = new System.Drawing.Point(4, 22);
            this.tabWebEmail.Name = "tabWebEmail";
            this.tabWebEmail.Padding = new System.Windows.Forms.Padding(3);
            this.tabWebEmail.Size = new System.Drawing.Size(747, 608);
            this.tabWebEmail.TabIndex = 0;
            this.tabWebEmail.Text = "  Remote Status  ";
            this.tabWebEmail.UseVisualStyleBackColor = true;
            //
            // txtPhpTemplate
            //
            this.txtPhpTemplate.Location = new System.Drawing.Point(551, 437);
            this.txtPhpTemplate.Multiline = true;
            this.txtPhpTemplate.Name = "txtPhpTemplate";
            this.txtPhpTemplate.ReadOnly = true;
            this.txtPhpTemplate.Size = new System.Drawing.Size(188, 163);
            this.txtPhpTemplate.TabIndex = 17;
            this.txtPhpTemplate.Text = resources.GetString("txtPhpTemplate.Text");
            this.txtPhpTemplate.Visible = false;
            //
            // btnRemoteTestAccount
            //
            this.btnRemoteTestAccount.Location = new System.Drawing.Point(650, 381);
            this.btnRemoteTestAccount.Name = "btnRemoteTestAccount";
            this.btnRemoteTestAccount.Size = new System.Drawing.Size(90, 23);
            this.btnRemoteTestAccount.TabIndex = 16;
            this.btnRemoteTestAccount.TabStop = false;
            this.btnRemoteTestAccount.Text = "Test: Account";
            this.btnRemoteTestAccount.UseVisualStyleBackColor = true;
            this.btnRemoteTestAccount.Click += new System.EventHandler(this.btnRemoteTestAccount_Click);
            //
            // btnRemoteTestOnlineWS
            //
            this.btnRemoteTestOnlineWS.Location = new System.Drawing.Point(650, 409);
            this.btnRemoteTestOnlineWS.Name = "btnRemoteTestOnlineWS";
            this.btnRemoteTestOnlineWS.Size = new System.Drawing.Size(90, 23);
            this.btnRemoteTestOnlineWS.TabIndex = 16;
            this.btnRemoteTestOnlineWS.TabStop = false;
            this.btnRemoteTestOnlineWS.Text = "Test: Onl. WS";
            this.btnRemoteTestOnlineWS.UseVisualStyleBackColor = true;
            this.btnRemoteTestOnlineWS.Click += new System.EventHandler(this.btnRemoteTestOnlineWS_Click);
            //
            // btnRemoteTestLocalWS
            //
            this.btnRemoteTestLocalWS.Location = new System.Drawing.Point(551, 409);
            this.btnRemoteTestLocalWS.Name = "btnRemoteTestLocalWS";
            this.btnRemoteTestLocalWS.Size = new System.Drawing.Size(90, 23);
            this.btnRemoteTestLocalWS.TabIndex = 16;
            this.btnRemoteTestLocalWS.TabStop = false;
            this.btnRemoteTestLocalWS.Text = "Test: Local WS";
            this.btnRemoteTestLocalWS.UseVisualStyleBackColor = true;
            this.btnRemoteTestLocalWS.Click += new System.EventHandler(this.btnRemoteTestLocalWS_Click);
            //
            // btnRemoteTestEmail
            //
            this.btnRemoteTestEmail.Location = new System.Drawing.Point(551, 381);
            this.btnRemoteTestEmail.Name = "btnRemoteTestEmail";
            this.btnRemoteTestEmail.Size = new System.Drawing.Size(90, 23);
            this.btnRemoteTestEmail.TabIndex = 16;
            this.btnRemoteTestEmail.TabStop = false;
            this.btnRemoteTestEmail.Text = "Test: E-mail";
            this.btnRemoteTestEmail.UseVisualStyleBackColor = true;
            this.btnRemoteTestEmail.Click += new System.EventHandler(this.btnRemoteTestEmail_Click);
            //
            // btnSendEmail
            //
            this.btnSendEmail.Location = new System.Drawing.Point(551, 342);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(190, 33);
            this.btnSendEmail.TabIndex = 0;
            this.btnSendEmail.TabStop = false;
            this.btnSendEmail.Text = "Create Test Message";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            //
            // groupBox6
            //
            this.groupBox6.Controls.Add(this.barNextRemote);
            this.groupBox6.Controls.Add(this.btnRemoteStop);
            this.groupBox6.Controls.Add(this.btnRemoteStart);
            this.groupBox6.Controls.Add(this.imgRemoteOnOff);
            this.groupBox6.Controls.Add(this.btnRemoteSave);
            this.groupBox6.Controls.Add(this.label107);
            this.groupBox6.Controls.Add(this.cmbRemotePeriod);
            this.groupBox6.Controls.Add(this.cmbRemoteType);
            this.groupBox6.Controls.Add(this.label106);
            this.groupBox6.Location = new System.Drawing.Point(551, 71);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(190, 263);
            this.groupBox6.TabIndex = 15;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Setup";
            //
            // barNextRemote
            //
            this.barNextRemote.Location = new System.Drawing.Point(18, 165);
            this.barNextRemote.Name = "barNextRemote";
            this.barNextRemote.Size = new System.Drawing.Size(155, 23);
            this.barNextRemote.TabIndex = 21;
            this.barNextRemote.Visible = false;
            //
            // btnRemoteStop
            //
            this.btnRemoteStop.Enabled = false;
            this.btnRemoteStop.Location = new System.Drawing.Point(98, 198);
            this.btnRemoteStop.Name = "btnRemoteStop";
            this.btnRemoteStop.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteStop.TabIndex = 20;
            this.btnRemoteStop.Text = "Stop";
            this.btnRemoteStop.UseVisualStyleBackColor = true;
            this.btnRemoteStop.Click += new System.EventHandler(this.btnRemoteStop_Click);
            //
            // btnRemoteStart
            //
            this.btnRemoteStart.Location = new System.Drawing.Point(18, 198);
            this.btnRemoteStart.Name = "btnRemoteStart";
            this.btnRemoteStart.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteStart.TabIndex = 20;
            this.btnRemoteStart.Text = "Start";
            this.btnRemoteStart.UseVisualStyleBackColor = true;
            this.btnRemoteStart.Click += new System.EventHandler(this.btnRemoteStart_Click);
            //
            // imgRemoteOnOff
            //
            this.imgRemoteOnOff.Image = global::valbeNex.Properties.Resources.off;
            this.imgRemoteOnOff.Location = new System.Drawing.Point(130, 233);
            this.imgRemoteOnOff.Name = "imgRemoteOnOff";
            this.imgRemoteOnOff.Size = new System.Drawing.Size(54, 24);
            this.imgRemoteOnOff.TabIndex = 19;
            this.imgRemoteOnOff.TabStop = false;
            //
            // btnRemoteSave
            //
            this.btnRemoteSave.Location = new System.Drawing.Point(58, 133);
            this.btnRemoteSave.Name = "btnRemoteSave";
            this.btnRemoteSave.Size = new System.Drawing.Size(75, 23);
            this.btnRemoteSave.TabIndex = 18;
            this.btnRemoteSave.Text = "Save";
            this.btnRemoteSave.UseVisualStyleBackColor = true;
            this.btnRemoteSave.Click += new System.EventHandler(this.btnRemoteSave_Click);
            //
            // label107
            //
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 80);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(82, 13);
            this.label107.TabIndex = 2;
            this.label107.Text = "Sending Period:";
            //
            // cmbRemotePeriod
            //
            this.cmbRemotePeriod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbRemotePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemotePeriod.FormattingEnabled = true;
            this.cmbRemotePeriod.Items.AddRange(new object[] {
            "5 minutes",
            "10 minutes",
            "30 minutes",
            "1 hour",
            "2 hours",
            "3 hours",
            "4 hours",
            "8 hours",
            "12 hours",
            "24 hours"});
            this.cmbRemotePeriod.Location = new System.Drawing.Point(9, 97);
            this.cmbRemotePeriod.Name = "cmbRemotePeriod";
            this.cmbRemotePeriod.Size = new System.Drawing.Size(173, 21);
            this.cmbRemotePeriod.TabIndex = 17;
            //
            // cmbRemoteType
            //
            this.cmbRemoteType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.cmbRemoteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemoteType.FormattingEnabled = true;
            this.cmbRemoteType.Items.AddRange(new object[] {
            "E-mail",
            "Account",
            "Local WebServer",
            "Online WebServer"});
            this.cmbRemoteType.Location = new System.Drawing.Point(9, 41);
            this.cmbRemoteType.Name = "cmbRemoteType";
            this.cmbRemoteType.Size = new System.Drawing.Size(173, 21);
            this.cmbRemoteType.TabIndex = 16;
            //
            // label106
            //
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 22);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(74, 13);
            this.label106.TabIndex = 0;
            this.label106.Text = "Remote Type:";
            //
            // grpRemoteOnline
            //
            this.grpRemoteOnline.Controls.Add(this.txtRemoteOnlineDescr);
            this.grpRemoteOnline.Controls.Add(this.picRemoteSelectedWeb);
            this.grpRemoteOnline.Controls.Add(this.pictureBox7);
            this.grpRemoteOnline.Controls.Add(this.label103);
            this.grpRemoteOnline.Controls.Add(this.label102);
            this.grpRemoteOnline.Controls.Add(this.label105);
            this.grpRemoteOnline.Controls.Add(this.label104);
            this.grpRemoteOnline.Controls.Add(this.txtRemoteOnlFtpHost);
            this.grpRemoteOnline.Controls.Add(this.label99);
        }
    }
}
