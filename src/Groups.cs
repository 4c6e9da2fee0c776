/*
 * Shows a window for naming peer groups and giving each shared peer a group by box ID, and keeps
 * both in a text file of bracketed sections. The [groups] section lists group names one per line,
 * and the section named by the address and password hash holds boxId=group lines for this user.
 * When initForm is true, the constructor builds the peer table from the shared-peer list and then
 * reads the file to fill the group list and each row's group column. Every edit rewrites the file
 * and hands the group list and the box-to-group table to the main form through InitGroups.
 * GetGroups and GetPeersGroup read the same file without using any control.
 */
using System;
using System.Windows.Forms;

using System.Collections;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace valbeNex
{
	public class Groups : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpGroups;
		private System.Windows.Forms.ListView lstPeerTable;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnAddGroup;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtGroupName;
		private System.Windows.Forms.ListBox lstGroups;
		private System.Windows.Forms.Button btnRemoveGroup;
		private System.Windows.Forms.ColumnHeader clmAddress;
		private System.Windows.Forms.ColumnHeader clmBoxId;
		private System.Windows.Forms.ColumnHeader clmGroup;
		private System.Windows.Forms.GroupBox grpInfo;
		private System.Windows.Forms.TextBox txtInfo;
		private System.Windows.Forms.ImageList imlPeerTable;
		private System.Windows.Forms.ContextMenuStrip cmsGroupMenu;
		private System.Windows.Forms.ToolStripMenuItem changeGroupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeGroupToolStripMenuItem;
		private System.Windows.Forms.Panel pnlChangeGroup;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblSelectedPeers;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbGroups;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private mainForm mf;
		private string fileName;
		private string myAddress;
		private string myPasswordHash;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Groups));
			this.grpGroups = new System.Windows.Forms.GroupBox();
			this.btnRemoveGroup = new System.Windows.Forms.Button();
			this.lstGroups = new System.Windows.Forms.ListBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnAddGroup = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtGroupName = new System.Windows.Forms.TextBox();
			this.lstPeerTable = new System.Windows.Forms.ListView();
			this.clmAddress = new System.Windows.Forms.ColumnHeader();
			this.clmBoxId = new System.Windows.Forms.ColumnHeader();
			this.clmGroup = new System.Windows.Forms.ColumnHeader();
			this.cmsGroupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.changeGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imlPeerTable = new System.Windows.Forms.ImageList(this.components);
			this.grpInfo = new System.Windows.Forms.GroupBox();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.pnlChangeGroup = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.cmbGroups = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblSelectedPeers = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grpGroups.SuspendLayout();
			this.cmsGroupMenu.SuspendLayout();
			this.grpInfo.SuspendLayout();
			this.pnlChangeGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpGroups
			// 
			this.grpGroups.Controls.Add(this.btnRemoveGroup);
			this.grpGroups.Controls.Add(this.lstGroups);
			this.grpGroups.Controls.Add(this.label2);
			this.grpGroups.Controls.Add(this.btnAddGroup);
			this.grpGroups.Controls.Add(this.label1);
			this.grpGroups.Controls.Add(this.txtGroupName);
			this.grpGroups.Location = new System.Drawing.Point(12, 12);
			this.grpGroups.Name = "grpGroups";
			this.grpGroups.Size = new System.Drawing.Size(200, 265);
			this.grpGroups.TabIndex = 0;
			this.grpGroups.TabStop = false;
			this.grpGroups.Text = "Groups";
			// 
			// btnRemoveGroup
			// 
			this.btnRemoveGroup.Location = new System.Drawing.Point(6, 236);
			this.btnRemoveGroup.Name = "btnRemoveGroup";
			this.btnRemoveGroup.Size = new System.Drawing.Size(188, 23);
			this.btnRemoveGroup.TabIndex = 7;
			this.btnRemoveGroup.TabStop = false;
			this.btnRemoveGroup.Text = "Remove selected Group";
			this.btnRemoveGroup.UseVisualStyleBackColor = true;
			this.btnRemoveGroup.Click += new System.EventHandler(this.btnRemoveGroup_Click);
			// 
			// lstGroups
			// 
			this.lstGroups.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(234)), ((System.Byte)(234)));
			this.lstGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstGroups.FormattingEnabled = true;
			this.lstGroups.Items.AddRange(new object[] {
            "a_item",
            "item1",
            "item2",
            "item3",
            "item4"});
			this.lstGroups.Location = new System.Drawing.Point(6, 76);
			this.lstGroups.Name = "lstGroups";
			this.lstGroups.ScrollAlwaysVisible = true;
			this.lstGroups.Size = new System.Drawing.Size(188, 158);
			this.lstGroups.Sorted = true;
			this.lstGroups.TabIndex = 6;
			this.lstGroups.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Group List:";
			// 
			// btnAddGroup
			// 
			this.btnAddGroup.Location = new System.Drawing.Point(153, 30);
			this.btnAddGroup.Name = "btnAddGroup";
			this.btnAddGroup.Size = new System.Drawing.Size(41, 23);
			this.btnAddGroup.TabIndex = 4;
			this.btnAddGroup.TabStop = false;
			this.btnAddGroup.Text = "Add";
			this.btnAddGroup.UseVisualStyleBackColor = true;
			this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(105, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Create a new Group:";
			// 
			// txtGroupName
			// 
			this.txtGroupName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(234)), ((System.Byte)(234)));
			this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtGroupName.Location = new System.Drawing.Point(6, 32);
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(141, 20);
			this.txtGroupName.TabIndex = 2;
			this.txtGroupName.TabStop = false;
			// 
			// lstPeerTable
			// 
			this.lstPeerTable.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(234)), ((System.Byte)(234)));
			this.lstPeerTable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstPeerTable.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmAddress,
            this.clmBoxId,
            this.clmGroup});
			this.lstPeerTable.ContextMenuStrip = this.cmsGroupMenu;
			this.lstPeerTable.ForeColor = System.Drawing.Color.Black;
			this.lstPeerTable.FullRowSelect = true;
			this.lstPeerTable.GridLines = true;
			this.lstPeerTable.HideSelection = false;
			this.lstPeerTable.Location = new System.Drawing.Point(218, 12);
			this.lstPeerTable.Name = "lstPeerTable";
			this.lstPeerTable.Size = new System.Drawing.Size(430, 370);
			this.lstPeerTable.SmallImageList = this.imlPeerTable;
			this.lstPeerTable.TabIndex = 1;
			this.lstPeerTable.TabStop = false;
			this.lstPeerTable.UseCompatibleStateImageBehavior = false;
			this.lstPeerTable.View = System.Windows.Forms.View.Details;
			this.lstPeerTable.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstPeerTable_ColumnClick);
			// 
			// clmAddress
			// 
			this.clmAddress.Text = "Peer Address";
			this.clmAddress.Width = 250;
			// 
			// clmBoxId
			// 
			this.clmBoxId.Text = "BoxID";
			this.clmBoxId.Width = 50;
			// 
			// clmGroup
			// 
			this.clmGroup.Text = "Group";
			this.clmGroup.Width = 110;
			// 
			// cmsGroupMenu
			// 
			this.cmsGroupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeGroupToolStripMenuItem,
            this.removeGroupToolStripMenuItem});
			this.cmsGroupMenu.Name = "cmsGroupMenu";
			this.cmsGroupMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.cmsGroupMenu.ShowImageMargin = false;
			this.cmsGroupMenu.Size = new System.Drawing.Size(132, 48);
			// 
			// changeGroupToolStripMenuItem
			// 
			this.changeGroupToolStripMenuItem.Name = "changeGroupToolStripMenuItem";
			this.changeGroupToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.changeGroupToolStripMenuItem.Text = "Change Group";
			this.changeGroupToolStripMenuItem.Click += new System.EventHandler(this.changeGroupToolStripMenuItem_Click);
			// 
			// removeGroupToolStripMenuItem
			// 
			this.removeGroupToolStripMenuItem.Name = "removeGroupToolStripMenuItem";
			this.removeGroupToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
			this.removeGroupToolStripMenuItem.Text = "Remove Group";
			this.removeGroupToolStripMenuItem.Click += new System.EventHandler(this.removeGroupToolStripMenuItem_Click);
			// 
			// imlPeerTable
			// 
			this.imlPeerTable.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imlPeerTable.ImageSize = new System.Drawing.Size(1, 18);
			this.imlPeerTable.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// grpInfo
			// 
			this.grpInfo.Controls.Add(this.txtInfo);
			this.grpInfo.Location = new System.Drawing.Point(12, 283);
			this.grpInfo.Name = "grpInfo";
			this.grpInfo.Size = new System.Drawing.Size(200, 99);
			this.grpInfo.TabIndex = 2;
			this.grpInfo.TabStop = false;
			this.grpInfo.Text = "Info";
			// 
			// txtInfo
			// 
			this.txtInfo.BackColor = System.Drawing.Color.White;
			this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInfo.ForeColor = System.Drawing.Color.Gray;
			this.txtInfo.Location = new System.Drawing.Point(3, 16);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInfo.Size = new System.Drawing.Size(194, 80);
			this.txtInfo.TabIndex = 0;
			this.txtInfo.TabStop = false;
			this.txtInfo.Text = "To add or change the peer\'s group:\r\n1. Select preffered peer(s)\r\n2. Right click on" +
    " the list\r\n3. Use \"Change Group\"\r\n4. Select the group\r\n5. Save";
			// 
			// pnlChangeGroup
			// 
			this.pnlChangeGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlChangeGroup.Controls.Add(this.btnCancel);
			this.pnlChangeGroup.Controls.Add(this.btnSave);
			this.pnlChangeGroup.Controls.Add(this.cmbGroups);
			this.pnlChangeGroup.Controls.Add(this.label5);
			this.pnlChangeGroup.Controls.Add(this.lblSelectedPeers);
			this.pnlChangeGroup.Controls.Add(this.label4);
			this.pnlChangeGroup.Controls.Add(this.label3);
			this.pnlChangeGroup.Location = new System.Drawing.Point(246, 97);
			this.pnlChangeGroup.Name = "pnlChangeGroup";
			this.pnlChangeGroup.Size = new System.Drawing.Size(319, 137);
			this.pnlChangeGroup.TabIndex = 4;
			this.pnlChangeGroup.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(178, 100);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(65, 100);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 5;
			this.btnSave.TabStop = false;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// cmbGroups
			// 
			this.cmbGroups.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(234)), ((System.Byte)(234)), ((System.Byte)(234)));
			this.cmbGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGroups.ForeColor = System.Drawing.Color.Black;
			this.cmbGroups.FormattingEnabled = true;
			this.cmbGroups.Location = new System.Drawing.Point(122, 63);
			this.cmbGroups.Name = "cmbGroups";
			this.cmbGroups.Size = new System.Drawing.Size(164, 21);
			this.cmbGroups.TabIndex = 4;
			this.cmbGroups.TabStop = false;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(32, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(78, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Choose Group:";
			// 
			// lblSelectedPeers
			// 
			this.lblSelectedPeers.AutoSize = true;
			this.lblSelectedPeers.Location = new System.Drawing.Point(119, 39);
			this.lblSelectedPeers.Name = "lblSelectedPeers";
			this.lblSelectedPeers.Size = new System.Drawing.Size(13, 13);
			this.lblSelectedPeers.TabIndex = 2;
			this.lblSelectedPeers.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(32, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 13);
			this.label4.TabIndex = 1;
			this.label4.Text = "Selected peers:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(12, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "Change Group";
			// 
			// Groups
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(660, 394);
			this.Controls.Add(this.grpInfo);
			this.Controls.Add(this.pnlChangeGroup);
			this.Controls.Add(this.lstPeerTable);
			this.Controls.Add(this.grpGroups);
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(668, 428);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(668, 428);
			this.Name = "Groups";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PRIRARO Manager: Peer Group";
			this.grpGroups.ResumeLayout(false);
			this.grpGroups.PerformLayout();
			this.cmsGroupMenu.ResumeLayout(false);
			this.grpInfo.ResumeLayout(false);
			this.grpInfo.PerformLayout();
			this.pnlChangeGroup.ResumeLayout(false);
			this.pnlChangeGroup.PerformLayout();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Shared-peer list from the caller, holding shareOnlStruct values; its key order sets the
		/// row order of the peer table.
		/// </summary>
		private SortedList shOnl = new SortedList();
		/// <summary>
		/// Maps a box ID to the rows that carry it as a comma-separated string, e.g. "0,3" when
		/// rows 0 and 3 share a box ID.
		/// </summary>
		private Hashtable boxindex = new Hashtable();
		/// <summary>
		/// Last sorted column, passed by ref to the main form's sorter; it is -1 before any sort.
		/// </summary>
		private int lastSort = -1;
		public Groups( mainForm parent, bool initForm, string filePath, string address, string password, SortedList shareOnl)
		{
			mf = parent;
			fileName = filePath;
			myAddress = address;
			// The peer's block in the groups file is named by a hash of the password (salted with the
			// address), never by the password.
			myPasswordHash = BitConverter.ToString(new Rfc2898DeriveBytes(password ?? "", Encoding.UTF8.GetBytes("groups file/" + address), 10000).GetBytes(20)).Replace("-", "");
			shOnl = shareOnl;
			// CreatePeerTable must run before ExtractFromFile, which finds rows through boxindex.
			// Without initForm no controls exist, so only GetGroups and GetPeersGroup can be used.
			if( initForm)
			{
				InitializeComponent();
				CreatePeerTable();
				ExtractFromFile();
			}
		}

		/// <summary>
		/// Adds one row per shared peer (address, box ID, empty group) and appends each row index
		/// to that box ID's entry in boxindex.
		/// </summary>
		private void CreatePeerTable()
		{
			lstPeerTable.Items.Clear();
			int i = 0;
			shareOnlStruct s;
			foreach(string key in shOnl.Keys)
			{
				s = (shareOnlStruct) shOnl[key];
				lstPeerTable.Items.Add(new ListViewItem(new string[] { s.address, s.box_id, "" }));
				if( !boxindex.ContainsKey(s.box_id) ) boxindex.Add(s.box_id, i.ToString());
				else boxindex[s.box_id] = boxindex[s.box_id].ToString() + "," + i.ToString();
				i++;
			}
		}

		/// <summary>
		/// Tracks the current section in what: lines under [groups] become group names, lines under
		/// this user's section set the group column of every row with that box ID, and lines under
		/// any other header are ignored.
		/// </summary>
		private void ExtractFromFile()
		{
			lstGroups.Items.Clear();
			if( !File.Exists( fileName)) return;
			string rline;
			string peerSection = "[" + myAddress + "/" + myPasswordHash + "]", what = "nothing";
			StreamReader s = new StreamReader( fileName);
			while( null != (rline = s.ReadLine()))
			{
				rline = rline.Trim();
				if( rline == "") continue;
				if( rline.StartsWith( "["))
				{
					if( rline == "[groups]")
						what = "groups";
					else if( rline == peerSection)
						what = "peers";
					else
						what = "nothing";
				}
				else
				{
					switch( what)
					{
						case "groups":
							lstGroups.Items.Add(rline);
							break;
						case "peers":
							string[] g = rline.Split('=');
							// A line counts only if it has exactly one '=' with both sides
							// non-empty, a box ID present in the table and a group already listed.
							// A [groups] section placed after this user's section therefore leaves
							// those assignments unapplied.
							if(g.Length == 2)
							{
								if( (g[0] != "") && (g[1] != ""))
								{
									if(boxindex.ContainsKey(g[0]))
									{
										if(lstGroups.Items.Contains(g[1]))
										{
											int[] t;
											string[] ts;
											// Turns the boxindex string into row indexes, e.g.
											// "0,3" gives {0, 3} and "2" gives {2}.
											if(boxindex[g[0]].ToString().Contains(","))
											{
												ts = boxindex[g[0]].ToString().Split(',');
												t = new int[ts.Length];
												for(int h=0;h<ts.Length;h++) t[h] = Convert.ToInt16(ts[h]);
											}
											else
											{
												t = new int[1];
												t[0] = Convert.ToInt16(boxindex[g[0]].ToString());
											}
											for(int i=0;i<t.Length;i++)
												lstPeerTable.Items[t[i]].SubItems[2] = new ListViewItem.ListViewSubItem(lstPeerTable.Items[t[i]], g[1]);
										}
									}
								}
							}
							break;
						default:
							break;
					}
				}
			}
			s.Close();
			CopyGroups();
		}

		/// <summary>
		/// Mirrors lstGroups into cmbGroups so the change-group choices match the listed groups; it
		/// runs after every change to the list.
		/// </summary>
		private void CopyGroups()
		{
			cmbGroups.Items.Clear();
			for(int i=0;i<lstGroups.Items.Count;i++)
				cmbGroups.Items.Add(lstGroups.Items[i]);
		}

		/// <summary>
		/// Opens the panel with the selection count and no group preselected, so Save needs an
		/// explicit choice.
		/// </summary>
		private void changeGroupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			pnlChangeGroup.Visible = true;
			lblSelectedPeers.Text = lstPeerTable.SelectedItems.Count.ToString();
			cmbGroups.SelectedIndex = -1;
			cmbGroups.Focus();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			pnlChangeGroup.Visible = false;
		}

		/// <summary>
		/// Rejects empty or duplicate names and names containing '=', '[' or ']', because those
		/// characters would break the boxId=group lines and section headers when the file is
		/// parsed.
		/// </summary>
		private void btnAddGroup_Click(object sender, EventArgs e)
		{
			string group_name = txtGroupName.Text.Trim();
			if(group_name == "")
				MessageBox.Show("Enter the group name!", "PRIRARO Manager: Add group error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else if(group_name.Contains("=") || group_name.Contains("[") || group_name.Contains("]"))
				MessageBox.Show("The group name can't contain the =,[,] characters!", "PRIRARO Manager: Add group error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else if(lstGroups.Items.Contains(group_name))
				MessageBox.Show("The entered group already exists!", "PRIRARO Manager: Add group error!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
			{
				lstGroups.Items.Add(group_name);
				CopyGroups();
				txtGroupName.Text = "";
				// add group in the file
				string fileContent = mf.getFileContent(fileName, false).Trim();
				string[] fLines = fileContent.Split('\n');
				TextWriter s = new StreamWriter(fileName);
				bool added = false;
				for( int i=0;i<fLines.Length;i++)
				{
					fLines[i] = fLines[i].Trim();
					if(fLines[i] == "") continue;
					s.WriteLine(fLines[i]);
					if(!added && fLines[i] == "[groups]")
					{
						s.WriteLine(group_name);
						added = true;
					}
				}
				if(!added)
				{
					s.WriteLine("[groups]");
					s.WriteLine(group_name);
				}
				s.Close();
				UpdateParentData();
			}
		}

		private void btnRemoveGroup_Click(object sender, EventArgs e)
		{
			if(lstGroups.SelectedItems.Count == 0) return;
			if(MessageBox.Show("Do you really want to remove the selected group?", "PRIRARO Manager: Remove Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// remove it from list
				string group_name = lstGroups.SelectedItems[0].ToString();
				// Group names can't contain '=', so any line ending in "=name" is an assignment to
				// this group; such lines are dropped from every section.
				string toRem = "=" + group_name;
				lstGroups.Items.Remove(lstGroups.SelectedItems[0]);
				CopyGroups();
				// remove it from the file
				string fileContent = mf.getFileContent(fileName, false).Trim();
				string[] fLines = fileContent.Split('\n');
				TextWriter s = new StreamWriter(fileName);
				for( int i=0;i<fLines.Length;i++)
				{
					fLines[i] = fLines[i].Trim();
					if(fLines[i] == group_name) continue;
					if(fLines[i].EndsWith(toRem)) continue;
					s.WriteLine(fLines[i]);
				}
				s.Close();
				// change peers groups
				for(int i=0;i<lstPeerTable.Items.Count;i++)
				{
					if(lstPeerTable.Items[i].SubItems[2].Text == group_name)
					{
						lstPeerTable.Items[i].SubItems[2].Text = "";
					}
				}
				UpdateParentData();
			}
		}

		/// <summary>
		/// Gives the chosen group to every selected row, then rewrites this user's section from the
		/// whole table.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if(cmbGroups.SelectedIndex < 0)
				MessageBox.Show("Choose one group!", "PRIRARO Manager: Group change error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			else
			{
				string selgroup = cmbGroups.Text;
				for(int i=0;i<lstPeerTable.SelectedItems.Count;i++)
				{
					lstPeerTable.SelectedItems[i].SubItems[2].Text = selgroup;
				}
				lstPeerTable.SelectedItems.Clear();
				pnlChangeGroup.Visible = false;
				SavePeersGroup();
			}
		}

		/// <summary>
		/// Clears the group of the selected rows and saves, which drops those box IDs from this
		/// user's section.
		/// </summary>
		private void removeGroupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for(int i=0;i<lstPeerTable.SelectedItems.Count;i++)
				lstPeerTable.SelectedItems[i].SubItems[2].Text = "";
			lstPeerTable.SelectedItems.Clear();
			SavePeersGroup();
		}

		/// <summary>
		/// Copies the file line by line but leaves out the lines inside this user's section and
		/// writes one boxId=group line for each row that has a group in their place. writeData is
		/// false inside that section, and writeEnd remembers it, so the next header, which the copy
		/// step skipped, is written when the section is left.
		/// </summary>
		private void SavePeersGroup()
		{
			string fileContent = mf.getFileContent(fileName, false).Trim();
			string[] fLines = fileContent.Split('\n');
			string peerSection = "[" + myAddress + "/" + myPasswordHash + "]";
			bool writeData = true, writeEnd = true, wroteData = false;
			TextWriter s = new StreamWriter(fileName);
			for(int i=0;i<fLines.Length;i++)
			{
				fLines[i] = fLines[i].Trim();
				if(writeData) s.WriteLine(fLines[i]);
				if(fLines[i].StartsWith("["))
				{
					writeData = (fLines[i] == peerSection ? false : true);
					if(writeData && !writeEnd) s.WriteLine(fLines[i]);
					writeEnd = writeData;				
					// The replacement lines are written once, right after this user's header.
					if(!writeData && !wroteData)
					{
						wroteData = true;
						for(int j=0;j<lstPeerTable.Items.Count;j++)
						{
							if(lstPeerTable.Items[j].SubItems[2].Text == "") continue;
							s.WriteLine(lstPeerTable.Items[j].SubItems[1].Text + "=" + lstPeerTable.Items[j].SubItems[2].Text);
						}
					}
				}
			}
			// new peer making update
			if(!wroteData)
			{
				s.WriteLine(peerSection);
				for(int j=0;j<lstPeerTable.Items.Count;j++)
				{
					if(lstPeerTable.Items[j].SubItems[2].Text == "") continue;
					s.WriteLine(lstPeerTable.Items[j].SubItems[1].Text + "=" + lstPeerTable.Items[j].SubItems[2].Text);
				}
			}
			s.Close();
			UpdateParentData();
		}

		/// <summary>
		/// Hands the main form the group names joined by commas, e.g. "a,b", plus a box ID to group
		/// table in which the first row with a group wins when rows share a box ID.
		/// </summary>
		private void UpdateParentData()
		{
			string groups = "";
			Hashtable pg = new Hashtable();
			for(int i=0;i<lstGroups.Items.Count;i++)
				groups += (groups == "" ? "" : ",") + lstGroups.Items[i].ToString();
			for(int i=0;i<lstPeerTable.Items.Count;i++)
			{
				if(lstPeerTable.Items[i].SubItems[2].Text != "")
					if(!pg.ContainsKey(lstPeerTable.Items[i].SubItems[1].Text))
						pg.Add(lstPeerTable.Items[i].SubItems[1].Text, lstPeerTable.Items[i].SubItems[2].Text);
			}
			mf.InitGroups(groups, pg);
		}

		/// <summary>
		/// Collects only the [groups] section into a comma-separated string, which is empty when
		/// the file is missing.
		/// </summary>
		public string GetGroups()
		{
			string g = "";
			if( !File.Exists( fileName)) return g;
			string rline;
			bool read = false;
			StreamReader s = new StreamReader( fileName);
			while( null != (rline = s.ReadLine()))
			{
				rline = rline.Trim();
				if( rline == "") continue;
				if( rline.StartsWith( "["))
					read = (rline == "[groups]" ? true : false);
				else if(read)
					g += (g == "" ? rline : "," + rline);
			}
			s.Close();
			return g;
		}

		/// <summary>
		/// Reads this user's section into a box ID to group table. It skips lines without exactly
		/// one '=' and keeps the first entry for a repeated box ID.
		/// </summary>
		public Hashtable GetPeersGroup()
		{
			Hashtable pg = new Hashtable();
			if( !File.Exists( fileName)) return pg;
			string rline;
			string peerSection = "[" + myAddress + "/" + myPasswordHash + "]";
			bool read = false;
			StreamReader s = new StreamReader( fileName);
			while( null != (rline = s.ReadLine()))
			{
				rline = rline.Trim();
				if( rline == "") continue;
				if( rline.StartsWith( "["))
					read = (rline == peerSection ? true : false);
				else if(read)
				{
					string[] g = rline.Split('=');
					if(g.Length != 2) continue;
					if(pg.ContainsKey(g[0])) continue;
					pg.Add(g[0], g[1]);
				}
			}
			s.Close();
			return pg;
		}

		/// <summary>
		/// The main form does the sorting and tracks the previous column through lastSort.
		/// </summary>
		private void lstPeerTable_ColumnClick( object sender, System.Windows.Forms.ColumnClickEventArgs e)
		{
			mf.listSorter( sender, e, ref lastSort, false);
		}
	}
}
