/*
 * Lists shared cards from the parent form and lets the user filter them by peer, provider,
 * distance, level and a keyword. InitResultList fills two lists from mainForm.TableShareInfo once:
 * lstResults is shown, and the hidden lstAllCards keeps every row as the master copy. It also adds
 * each distinct peer and provider name to its combo. After construction, any change to a combo or
 * the keyword box starts a filter thread. That thread passes the work to the form's thread, which
 * rebuilds lstResults from lstAllCards. Column clicks hand sorting to mainForm.listSorter.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;

namespace valbeNex
{
	public class CardsearchForm : Form
	{
		#region components

		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private ComboBox cmbProvider;
		private ComboBox cmbPeer;
		private ComboBox cmbDistance;
		private ComboBox cmbLevel;
		private ListView lstResults;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private ColumnHeader columnHeader7;
		private ColumnHeader columnHeader8;
		private Label label5;
		private TextBox txtKeywords;
		private Label label6;
		private ListView lstAllCards;
		private ColumnHeader columnHeader9;
		private ColumnHeader columnHeader10;
		private ColumnHeader columnHeader11;
		private ColumnHeader columnHeader12;
		private ColumnHeader columnHeader13;
		private ColumnHeader columnHeader14;
		private ColumnHeader columnHeader15;
		private ColumnHeader columnHeader16;

		/// <summary>
		/// Parent form that supplies TableShareInfo, TableIdentInfo and the column sorter.
		/// </summary>
		private mainForm mf;
		/// <summary>
		/// The latest filter thread; a new change aborts it if still running before starting
		/// another.
		/// </summary>
		Thread updateResults;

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
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CardsearchForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbProvider = new System.Windows.Forms.ComboBox();
			this.cmbPeer = new System.Windows.Forms.ComboBox();
			this.cmbDistance = new System.Windows.Forms.ComboBox();
			this.cmbLevel = new System.Windows.Forms.ComboBox();
			this.lstResults = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
			this.label5 = new System.Windows.Forms.Label();
			this.txtKeywords = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lstAllCards = new System.Windows.Forms.ListView();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Peer:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(410, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Distance:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(410, 34);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Level:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(12, 34);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 3;
			this.label4.Text = "Provider:";
			// 
			// cmbProvider
			// 
			this.cmbProvider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.cmbProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProvider.ForeColor = System.Drawing.Color.Black;
			this.cmbProvider.FormattingEnabled = true;
			this.cmbProvider.Items.AddRange(new object[] {
            "-- Any --"});
			this.cmbProvider.Location = new System.Drawing.Point(67, 31);
			this.cmbProvider.Name = "cmbProvider";
			this.cmbProvider.Size = new System.Drawing.Size(325, 21);
			this.cmbProvider.Sorted = true;
			this.cmbProvider.TabIndex = 4;
			this.cmbProvider.TabStop = false;
			this.cmbProvider.SelectedIndexChanged += new System.EventHandler(this.ChangeResults);
			// 
			// cmbPeer
			// 
			this.cmbPeer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.cmbPeer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPeer.ForeColor = System.Drawing.Color.Black;
			this.cmbPeer.FormattingEnabled = true;
			this.cmbPeer.Items.AddRange(new object[] {
            "-- Any --"});
			this.cmbPeer.Location = new System.Drawing.Point(67, 6);
			this.cmbPeer.Name = "cmbPeer";
			this.cmbPeer.Size = new System.Drawing.Size(325, 21);
			this.cmbPeer.Sorted = true;
			this.cmbPeer.TabIndex = 4;
			this.cmbPeer.TabStop = false;
			this.cmbPeer.SelectedIndexChanged += new System.EventHandler(this.ChangeResults);
			// 
			// cmbDistance
			// 
			this.cmbDistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.cmbDistance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDistance.ForeColor = System.Drawing.Color.Black;
			this.cmbDistance.FormattingEnabled = true;
			this.cmbDistance.Items.AddRange(new object[] {
            "-- Any --",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
			this.cmbDistance.Location = new System.Drawing.Point(468, 6);
			this.cmbDistance.Name = "cmbDistance";
			this.cmbDistance.Size = new System.Drawing.Size(121, 21);
			this.cmbDistance.TabIndex = 5;
			this.cmbDistance.TabStop = false;
			this.cmbDistance.SelectedIndexChanged += new System.EventHandler(this.ChangeResults);
			// 
			// cmbLevel
			// 
			this.cmbLevel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.cmbLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLevel.ForeColor = System.Drawing.Color.Black;
			this.cmbLevel.FormattingEnabled = true;
			this.cmbLevel.Items.AddRange(new object[] {
            "-- Any --",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cmbLevel.Location = new System.Drawing.Point(468, 31);
			this.cmbLevel.Name = "cmbLevel";
			this.cmbLevel.Size = new System.Drawing.Size(121, 21);
			this.cmbLevel.TabIndex = 5;
			this.cmbLevel.TabStop = false;
			this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.ChangeResults);
			// 
			// lstResults
			// 
			this.lstResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lstResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstResults.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader7,
            this.columnHeader6,
            this.columnHeader8});
			this.lstResults.ForeColor = System.Drawing.Color.Black;
			this.lstResults.FullRowSelect = true;
			this.lstResults.GridLines = true;
			this.lstResults.Location = new System.Drawing.Point(15, 58);
			this.lstResults.Name = "lstResults";
			this.lstResults.Size = new System.Drawing.Size(835, 589);
			this.lstResults.TabIndex = 6;
			this.lstResults.TabStop = false;
			this.lstResults.UseCompatibleStateImageBehavior = false;
			this.lstResults.View = System.Windows.Forms.View.Details;
			this.lstResults.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstResults_OnColumnClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Card ID";
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Peer";
			this.columnHeader2.Width = 160;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Box ID";
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Distance";
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Level";
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Slot";
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Provider";
			this.columnHeader6.Width = 84;
			// 
			// columnHeader8
			// 
			this.columnHeader8.Text = "Provider Name";
			this.columnHeader8.Width = 270;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(613, 9);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(51, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Keyword:";
			// 
			// txtKeywords
			// 
			this.txtKeywords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.txtKeywords.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtKeywords.ForeColor = System.Drawing.Color.Black;
			this.txtKeywords.Location = new System.Drawing.Point(670, 6);
			this.txtKeywords.Name = "txtKeywords";
			this.txtKeywords.Size = new System.Drawing.Size(180, 20);
			this.txtKeywords.TabIndex = 8;
			this.txtKeywords.TabStop = false;
			this.txtKeywords.TextChanged += new System.EventHandler(this.ChangeResults);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(634, 34);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(219, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "(search in peer, box id, provider id and name)";
			// 
			// lstAllCards
			// 
			this.lstAllCards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lstAllCards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstAllCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
			this.lstAllCards.ForeColor = System.Drawing.Color.Black;
			this.lstAllCards.FullRowSelect = true;
			this.lstAllCards.GridLines = true;
			this.lstAllCards.Location = new System.Drawing.Point(584, 89);
			this.lstAllCards.Name = "lstAllCards";
			this.lstAllCards.Size = new System.Drawing.Size(223, 172);
			this.lstAllCards.TabIndex = 10;
			this.lstAllCards.TabStop = false;
			this.lstAllCards.UseCompatibleStateImageBehavior = false;
			this.lstAllCards.View = System.Windows.Forms.View.Details;
			this.lstAllCards.Visible = false;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Card ID";
			// 
			// columnHeader10
			// 
			this.columnHeader10.Text = "Peer";
			this.columnHeader10.Width = 160;
			// 
			// columnHeader11
			// 
			this.columnHeader11.Text = "Box ID";
			// 
			// columnHeader12
			// 
			this.columnHeader12.Text = "Distance";
			// 
			// columnHeader13
			// 
			this.columnHeader13.Text = "Level";
			// 
			// columnHeader14
			// 
			this.columnHeader14.Text = "Slot";
			// 
			// columnHeader15
			// 
			this.columnHeader15.Text = "Provider";
			this.columnHeader15.Width = 84;
			// 
			// columnHeader16
			// 
			this.columnHeader16.Text = "Provider Name";
			this.columnHeader16.Width = 270;
			// 
			// CardsearchForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(862, 659);
			this.Controls.Add(this.lstAllCards);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtKeywords);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lstResults);
			this.Controls.Add(this.cmbLevel);
			this.Controls.Add(this.cmbDistance);
			this.Controls.Add(this.cmbPeer);
			this.Controls.Add(this.cmbProvider);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(870, 693);
			this.MinimumSize = new System.Drawing.Size(870, 693);
			this.Name = "CardsearchForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Priraro Manager: Card Search";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region constructor

		public CardsearchForm(mainForm parent)
		{
			InitializeComponent();

			mf = parent;
			
			InitResultList();
			// Set only after InitResultList, so the item adds and SelectedIndex assignments made
			// there, which raise ChangeResults, start no filtering.
			startFilter = true;
		}

		/// <summary>
		/// Initialize the result list with all patterns. Called once.
		/// </summary>
		private void InitResultList()
		{
			string[] arr = new string[8];
			lstResults.Items.Clear();
			lstAllCards.Items.Clear();
			
			valbeNex.shareInfoStruct si_card;
			foreach(string _key in mf.TableShareInfo.Keys)
			{
				si_card = (shareInfoStruct)mf.TableShareInfo[_key];

				arr[0] = si_card.card_id.ToString();
				arr[1] = si_card.address;
				arr[2] = si_card.box_id;
				arr[3] = si_card.distance.ToString();
				arr[4] = si_card.level.ToString();
				arr[5] = si_card.slot.ToString();
				arr[6] = si_card.prov_id;
				// Column 7 shows the provider name from TableIdentInfo, or repeats the provider id
				// when no name is known, so columns 6 and 7 are then equal.
				arr[7] = mf.TableIdentInfo.ContainsKey(si_card.prov_id)?mf.TableIdentInfo[si_card.prov_id].ToString():si_card.prov_id;

				lstResults.Items.Add(new ListViewItem(arr));
				lstAllCards.Items.Add(new ListViewItem(arr));
				
				// The Contains checks keep each peer and provider name in its combo once, however
				// many cards share it.
				if(!cmbPeer.Items.Contains(si_card.address))		cmbPeer.Items.Add(si_card.address);
				
				if(!cmbProvider.Items.Contains(arr[7]))			cmbProvider.Items.Add(arr[7]);
			}
			// Selects the first entry of each combo, which the filter treats as no restriction.
			cmbPeer.SelectedIndex = 0;
			cmbProvider.SelectedIndex = 0;
			cmbDistance.SelectedIndex = 0;
			cmbLevel.SelectedIndex = 0;
		}

		/*
		* CallBack for changing the values of comboboxes				*/
		private void ChangeResults(object sender, EventArgs e)
		{
			if(!startFilter) return;
			// Aborting the running filter leaves only the newest criteria to be applied.
			if(updateResults != null && updateResults.IsAlive) updateResults.Abort();

			updateResults = new Thread(new ThreadStart(ChangeResultsThread));
			updateResults.IsBackground = true;
			updateResults.Priority = ThreadPriority.Lowest;
			updateResults.Start();
		}

		/// <summary>
		/// The working thread for filtering and displaying results.
		/// </summary>
		private void ChangeResultsThread()
		{
			// The lists belong to the form's thread; a list changed from this one can break its painting.
			if (InvokeRequired)
			{
				// Runs the whole method again on the form's thread and waits for it, so the worker
				// thread only hands the work over.
				Invoke(new ThreadStart(ChangeResultsThread));
				return;
			}
			// BeginUpdate and EndUpdate hold off repainting while the list is cleared and
			// refilled.
			lstResults.BeginUpdate();
			lstResults.Items.Clear();
			
			/*
			* Search criteria is built from the contents of four comboboxes	*/
			string[] arrSearchCrit = new string[4];
			// Index 0 or no selection (-1) gives an empty criterion, meaning no restriction. Other
			// criteria must equal the row's text in columns 1, 3, 4 and 7 exactly.
			arrSearchCrit[0] = (cmbPeer.SelectedIndex <= 0)		? "":cmbPeer.Text;
			arrSearchCrit[1] = (cmbDistance.SelectedIndex <= 0)	? "":cmbDistance.Text;
			arrSearchCrit[2] = (cmbLevel.SelectedIndex <= 0)	? "":cmbLevel.Text;
			arrSearchCrit[3] = (cmbProvider.SelectedIndex <= 0)	? "":cmbProvider.Text;
			// Both sides are uppercased, so the keyword match ignores case and finds any
			// substring; for example, "abc" matches a peer "XABCY".
			string search = txtKeywords.Text.Trim().ToUpper();
			bool add;

			for(int i=0; i<lstAllCards.Items.Count; i++)
			{
				add = true;

				if(arrSearchCrit[0] != "")
				{
					if(arrSearchCrit[0] != lstAllCards.Items[i].SubItems[1].Text) 
						add = false;
				}
				if(arrSearchCrit[1] != "")
				{
					if(arrSearchCrit[1] != lstAllCards.Items[i].SubItems[3].Text)	
						add = false;
				}
				if(arrSearchCrit[2] != "")
				{
					if(arrSearchCrit[2] != lstAllCards.Items[i].SubItems[4].Text)	
						add = false;
				}
				if(arrSearchCrit[3] != "")
				{
					if(arrSearchCrit[3] != lstAllCards.Items[i].SubItems[7].Text)
						add = false;
				}
				/* 
				 * Search only in peer_id, box_id, prov_id and prov_name */
				if(search != "")
				{
					// The keyword passes if it appears in any of the peer, box id, provider id or
					// provider name columns; it and every set combo must all pass.
					if(lstAllCards.Items[i].SubItems[1].Text.ToUpper().IndexOf(search) < 0 &&
						lstAllCards.Items[i].SubItems[2].Text.ToUpper().IndexOf(search) < 0 &&
						lstAllCards.Items[i].SubItems[6].Text.ToUpper().IndexOf(search) < 0 &&
						lstAllCards.Items[i].SubItems[7].Text.ToUpper().IndexOf(search) < 0)
							add = false;
				}

				if(add)
				{
					string[] arr = new string[8];
					arr[0] = lstAllCards.Items[i].SubItems[0].Text;
					arr[1] = lstAllCards.Items[i].SubItems[1].Text;
					arr[2] = lstAllCards.Items[i].SubItems[2].Text;
					arr[3] = lstAllCards.Items[i].SubItems[3].Text;
					arr[4] = lstAllCards.Items[i].SubItems[4].Text;
					arr[5] = lstAllCards.Items[i].SubItems[5].Text;
					arr[6] = lstAllCards.Items[i].SubItems[6].Text;
					arr[7] = lstAllCards.Items[i].SubItems[7].Text;
					lstResults.Items.Add(new ListViewItem(arr));
				}
			}
			lstResults.EndUpdate();
		}
		#endregion
		#region static members

        // Determines what column to sort by
        int lstSort = -1;

        /* 
		* Make a table sortable			*/
        private void lstResults_OnColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
			// lstSort is passed by reference so the sorter keeps the last sorted column between
			// clicks; it starts at -1.
			mf.listSorter(sender, e, ref lstSort, false);
        }

		#endregion
		#region private members

		private System.ComponentModel.IContainer components = null;
		bool startFilter = false;
		#endregion
	}
}
