/*
 * Copies the files and folders selected in the local or remote list to the other side over FTP, in
 * the direction that `upload` picks. When the form is first shown, a background thread runs
 * StartProcess. It builds a folder list with CreateFolderString and a file list with GetFileList,
 * each as one separator-joined string split into an array, where a file entry is a path,
 * fileseparator, then a byte size. For uploads it lists each remote target folder once to find
 * files that already exist, creates the target folders, then copies files one by one, updating
 * both progress bars. When a file already exists, the panel buttons set `waiting`, `action` and
 * the "All" flags, which the worker polls. The parent's `interrupt` flag, set by Abort, is checked
 * between steps, and AbortProcess both ends a cancelled run and finishes a completed one.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace valbeNex {
	public class FTPCopyForm : System.Windows.Forms.Form {
		private System.Windows.Forms.ProgressBar barCurrent;
		private System.Windows.Forms.TextBox txtLog;
		private System.Windows.Forms.Button btnAbort;
		private System.Windows.Forms.Panel pnlFileExists;
		private System.Windows.Forms.ProgressBar barTotal;
		private System.Windows.Forms.Button btnSkip;
		private System.Windows.Forms.Button btnOverwriteAll;
		private System.Windows.Forms.Button btnOverwrite;
		private System.Windows.Forms.Label lblFilePath;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSkipAll;

		/// <summary>
		/// Parent form whose interrupt flag, FTP listing, directory creation and transfer methods
		/// drive the whole copy.
		/// </summary>
		private mainForm mf		= null;
		private ListView  lstLocal = null;
		private ListView  lstRemote= null;
		/// <summary>
		/// Base directories of both sides; paths are made relative by cutting off exactly their
		/// length.
		/// </summary>
		private string    currLocal= null;
		private string    currRemote= null;
		private bool      upload   = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Joins entries in the folder and file list strings; fileseparator splits a file entry's
		/// path from its size.
		/// </summary>
		private char	  separator  = '\u002A';
		private char	  fileseparator = '\u003E';

		/// <summary>
		/// Set by the "All" buttons so later conflicts are settled without showing the panel again.
		/// </summary>
		private bool	  flagOverwrite	= false;
		private bool	  flagSkip		= false;
		/// <summary>
		/// The worker loops while this is true; a panel button clears it on the UI thread.
		/// </summary>
		private bool	  waiting		= true;
		/// <summary>
		/// Last panel choice, "o" or "s"; only "s" stops the current file.
		/// </summary>
		private string	  action		= "";

		public FTPCopyForm(mainForm parent, ListView local, ListView remote, string pLocal, string pRemote, bool uploadEvent) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mf			= parent;
			lstLocal	= local;
			lstRemote	= remote;
			currLocal	= pLocal;
			currRemote	= pRemote;
			upload		= uploadEvent;

			// Cleared so an abort from an earlier run does not stop this one at StartProcess's
			// first check.
			mf.interrupt = false;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTPCopyForm));
			this.barCurrent = new System.Windows.Forms.ProgressBar();
			this.txtLog = new System.Windows.Forms.TextBox();
			this.btnAbort = new System.Windows.Forms.Button();
			this.pnlFileExists = new System.Windows.Forms.Panel();
			this.btnSkipAll = new System.Windows.Forms.Button();
			this.btnSkip = new System.Windows.Forms.Button();
			this.btnOverwriteAll = new System.Windows.Forms.Button();
			this.btnOverwrite = new System.Windows.Forms.Button();
			this.lblFilePath = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.barTotal = new System.Windows.Forms.ProgressBar();
			this.pnlFileExists.SuspendLayout();
			this.SuspendLayout();
			// 
			// barCurrent
			// 
			this.barCurrent.Location = new System.Drawing.Point(12, 12);
			this.barCurrent.Name = "barCurrent";
			this.barCurrent.Size = new System.Drawing.Size(668, 16);
			this.barCurrent.TabIndex = 0;
			// 
			// txtLog
			// 
			this.txtLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.txtLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLog.Font = new System.Drawing.Font("Courier New", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtLog.Location = new System.Drawing.Point(12, 56);
			this.txtLog.Multiline = true;
			this.txtLog.Name = "txtLog";
			this.txtLog.ReadOnly = true;
			this.txtLog.Size = new System.Drawing.Size(668, 270);
			this.txtLog.TabIndex = 1;
			this.txtLog.TabStop = false;
			// 
			// btnAbort
			// 
			this.btnAbort.Location = new System.Drawing.Point(309, 331);
			this.btnAbort.Name = "btnAbort";
			this.btnAbort.Size = new System.Drawing.Size(75, 23);
			this.btnAbort.TabIndex = 2;
			this.btnAbort.TabStop = false;
			this.btnAbort.Text = "Abort";
			this.btnAbort.UseVisualStyleBackColor = true;
			this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
			// 
			// pnlFileExists
			// 
			this.pnlFileExists.BackColor = System.Drawing.Color.Red;
			this.pnlFileExists.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlFileExists.Controls.Add(this.btnSkipAll);
			this.pnlFileExists.Controls.Add(this.btnSkip);
			this.pnlFileExists.Controls.Add(this.btnOverwriteAll);
			this.pnlFileExists.Controls.Add(this.btnOverwrite);
			this.pnlFileExists.Controls.Add(this.lblFilePath);
			this.pnlFileExists.Controls.Add(this.label1);
			this.pnlFileExists.Location = new System.Drawing.Point(180, 135);
			this.pnlFileExists.Name = "pnlFileExists";
			this.pnlFileExists.Size = new System.Drawing.Size(333, 97);
			this.pnlFileExists.TabIndex = 3;
			this.pnlFileExists.Visible = false;
			// 
			// btnSkipAll
			// 
			this.btnSkipAll.Location = new System.Drawing.Point(249, 60);
			this.btnSkipAll.Name = "btnSkipAll";
			this.btnSkipAll.Size = new System.Drawing.Size(75, 23);
			this.btnSkipAll.TabIndex = 2;
			this.btnSkipAll.TabStop = false;
			this.btnSkipAll.Text = "Skip All";
			this.btnSkipAll.UseVisualStyleBackColor = true;
			this.btnSkipAll.Click += new System.EventHandler(this.btnSkipAll_Click);
			// 
			// btnSkip
			// 
			this.btnSkip.Location = new System.Drawing.Point(168, 60);
			this.btnSkip.Name = "btnSkip";
			this.btnSkip.Size = new System.Drawing.Size(75, 23);
			this.btnSkip.TabIndex = 2;
			this.btnSkip.TabStop = false;
			this.btnSkip.Text = "Skip";
			this.btnSkip.UseVisualStyleBackColor = true;
			this.btnSkip.Click += new System.EventHandler(this.btnSkip_Click);
			// 
			// btnOverwriteAll
			// 
			this.btnOverwriteAll.Location = new System.Drawing.Point(87, 60);
			this.btnOverwriteAll.Name = "btnOverwriteAll";
			this.btnOverwriteAll.Size = new System.Drawing.Size(75, 23);
			this.btnOverwriteAll.TabIndex = 2;
			this.btnOverwriteAll.TabStop = false;
			this.btnOverwriteAll.Text = "Overwrite All";
			this.btnOverwriteAll.UseVisualStyleBackColor = true;
			this.btnOverwriteAll.Click += new System.EventHandler(this.btnOverwriteAll_Click);
			// 
			// btnOverwrite
			// 
			this.btnOverwrite.Location = new System.Drawing.Point(6, 60);
			this.btnOverwrite.Name = "btnOverwrite";
			this.btnOverwrite.Size = new System.Drawing.Size(75, 23);
			this.btnOverwrite.TabIndex = 2;
			this.btnOverwrite.TabStop = false;
			this.btnOverwrite.Text = "Overwrite";
			this.btnOverwrite.UseVisualStyleBackColor = true;
			this.btnOverwrite.Click += new System.EventHandler(this.btnOverwrite_Click);
			// 
			// lblFilePath
			// 
			this.lblFilePath.AutoSize = true;
			this.lblFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFilePath.ForeColor = System.Drawing.Color.Gainsboro;
			this.lblFilePath.Location = new System.Drawing.Point(12, 34);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(41, 13);
			this.lblFilePath.TabIndex = 1;
			this.lblFilePath.Text = "filepath";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(12, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(143, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "File already exists!";
			// 
			// barTotal
			// 
			this.barTotal.Location = new System.Drawing.Point(12, 34);
			this.barTotal.Name = "barTotal";
			this.barTotal.Size = new System.Drawing.Size(668, 16);
			this.barTotal.TabIndex = 0;
			// 
			// FTPCopyForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(692, 366);
			this.ControlBox = false;
			this.Controls.Add(this.pnlFileExists);
			this.Controls.Add(this.btnAbort);
			this.Controls.Add(this.txtLog);
			this.Controls.Add(this.barTotal);
			this.Controls.Add(this.barCurrent);
			this.ForeColor = System.Drawing.Color.Black;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(700, 400);
			this.MinimumSize = new System.Drawing.Size(700, 400);
			this.Name = "FTPCopyForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Priraro Manager: Copy";
			this.Shown += new System.EventHandler(this.FTPCopyForm_Shown);
			this.pnlFileExists.ResumeLayout(false);
			this.pnlFileExists.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void btnAbort_Click(object sender, System.EventArgs e) {
			// The worker sees this at its next check and calls AbortProcess, which closes the
			// form.
			mf.interrupt	= true;
			mf.EnableFtpClient();
		}

		private void AddLog(string text) {
			// Appends without a newline, so callers put "\r\n" where a new line is wanted.
			OnUi(delegate { txtLog.AppendText(text); });
		}
		/// <summary>
		/// The copy runs on a worker thread; the form's controls are written on the thread that
		/// owns them.
		/// </summary>
		private void OnUi(MethodInvoker work) {
			if (InvokeRequired) Invoke(work);
			else work();
		}
		/// <summary>
		/// Both sides get a trailing directory separator, so root "C:\m\" does not match "C:\m2\x", while a
		/// path equal to the root counts as inside. An empty currLocal means the current directory.
		/// </summary>
		private bool IsInsideLocal(string path) {
			string root	= Path.GetFullPath(String.IsNullOrEmpty(currLocal) ? "." : currLocal);
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString())) root += Path.DirectorySeparatorChar;
			// GetFullPath resolves "..": with currLocal "C:\m\", the path "C:\m\..\x" becomes
			// "C:\x\" and is rejected.
			string full	= Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
		}
		private string ClearSeparator(string text) {
			// Collapses doubled "**" marks into one separator until none remain, so an empty entry
			// never survives the Split.
			while (text.IndexOf("**")>=0)
				text = text.Replace("**",separator.ToString());

			// Entries are appended with a leading separator, so the first one is dropped here; a
			// lone separator becomes "".
			if (text.StartsWith(separator.ToString()))
				text = (text.Length==1) ? "" : text.Substring(1,text.Length-1);
			if (text.EndsWith(separator.ToString()))
				text = (text.Length==1) ? "" : text.Substring(0,text.Length-1);

			return text;
		}

		private void FTPCopyForm_Shown(object sender, System.EventArgs e) {
			// Background thread so an open copy does not keep the process alive; it is started on
			// Shown so the form is visible before logging begins.
			System.Threading.Thread copyThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartProcess));
			copyThread.IsBackground	= true;
			copyThread.Priority		= System.Threading.ThreadPriority.Lowest;
			copyThread.Start();
		}
		private void StartProcess() {
			AddLog("Creating folder list... ");
			string[] folders	= GetFolderList();
			// A null list means nothing was selected, counted as zero.
			int foldercnt		= (folders!=null) ? folders.Length : 0;
			AddLog("done (" + foldercnt + " folder" + ((foldercnt!=1) ? "s" : "") + ")\r\n");
			if (mf.interrupt) { AbortProcess(); return; }

			AddLog("Creating file list... ");
			string[] files		= GetFileList(folders);
			int filecnt			= (files!=null) ? files.Length : 0;
			AddLog("done (" + filecnt + " file" + ((filecnt!=1) ? "s" : "") + ")\r\n");
			if (mf.interrupt) { AbortProcess(); return; }

			ulong totalsize		= 0;
			if (files!=null) {
				foreach (string f in files) {
					string[] temp	= f.Split(fileseparator);
					// temp[1] is the size text after fileseparator; the sum is the base for the
					// overall percentage.
					totalsize		+= Convert.ToUInt64(temp[1]);
				}
			}

			// For example, 3145728 bytes prints as 3 MBytes.
			AddLog("Total Size: "+totalsize+" Bytes ("+Math.Round(((float)totalsize/1024/1024),2)+" MBytes)\r\n");
			if (mf.interrupt) { AbortProcess(); return; }

			AddLog("Checking files...\r\n");
			// listedFolders makes each remote folder be listed only once. remoteFiles holds
			// upper-cased "dir/NAME" of remote regular files, so the overwrite check ignores case.
			Hashtable listedFolders		= new Hashtable();
			Hashtable remoteFiles		= new Hashtable();
			if (upload && files!=null) {
				foreach (string fpath in files) {
					string path			= fpath.Substring(0, (fpath.IndexOf(fileseparator))); // path_of '>' file_length
					string remoteFolder	= Path.GetDirectoryName(path);
					if (mf.interrupt) { AbortProcess(); return; }

					// Example: currLocal "C:\m\" and file "C:\m\sub\a.txt" give directory
					// "C:\m\sub", then "sub", then currRemote + "sub". A file directly in the base
					// gives "C:\m", shorter than the base, so only currRemote is left.
					remoteFolder	= (remoteFolder.Length < currLocal.Length) ? "" : remoteFolder.Substring(currLocal.Length);
					remoteFolder	= remoteFolder.Replace("\\","/");
					remoteFolder	= currRemote + remoteFolder;
					// Trimmed so the key built below has the same form as the directory part of
					// remotePath at the copy step.
					if (remoteFolder.EndsWith("/")) remoteFolder = remoteFolder.Substring(0,remoteFolder.Length-1);

					if (!listedFolders.ContainsKey(remoteFolder)) {
						listedFolders[remoteFolder]		= true;

						// A null listing leaves that folder with no known files, so nothing in it
						// prompts.
						string[] temp		= mf.GetFTPFiles(remoteFolder);
						if (temp!=null) {
							Queue dirInfo		= mf.CreateFileTable(temp);
							foreach (fileInfo fInfo in dirInfo) {
								if (mf.interrupt) { AbortProcess(); return; }

								// Only regular files (attribute text starting with "-") can
								// conflict; directories and links are ignored.
								if (fInfo.attr.StartsWith("-")) {
									// Upper-cased to match remotePath.ToUpper() in the upload
									// loop, e.g. "/PUB/SUB/A.TXT".
									string tPath			= remoteFolder.ToUpper() + "/" + fInfo.name.ToUpper();
									if (!remoteFiles.ContainsKey(tPath)) {
										remoteFiles[tPath]		= true;
									}
								}
							}
						}
					}
				}
			}
			if (mf.interrupt) { AbortProcess(); return; }

			// Both bars count percent, 0 to 100.
			OnUi(delegate {
				barTotal.Minimum	= 0;
				barTotal.Maximum	= 100;
				barCurrent.Minimum	= 0;
				barCurrent.Maximum	= 100;
			});

			AddLog("Create folders...");
			if (upload) {
				if (folders!=null) {
					// CreateFolderString emits each folder before its children, so parents are
					// created first.
					foreach (string f in folders) {
						string remoteFolder	= f;
						// Folder entries end with the directory separator, so the converted path ends with "/"
						// and is trimmed.
						remoteFolder	= (remoteFolder.Length < currLocal.Length) ? "" : remoteFolder.Substring(currLocal.Length);
						remoteFolder	= remoteFolder.Replace("\\","/");
						if (remoteFolder.EndsWith("/")) remoteFolder = remoteFolder.Substring(0,remoteFolder.Length-1);
						remoteFolder	= currRemote + remoteFolder;
						mf.FTPMakeDirectory(remoteFolder, false);
						if (mf.interrupt) { AbortProcess(); return; }
					}
				}
			} else {
				if (folders!=null) {
					foreach (string f in folders) {
						string localFolder	= f;
						// Remote folder entries start with currRemote, as CreateFolderString
						// builds them from it.
						localFolder	= localFolder.Substring(currRemote.Length);
						localFolder	= localFolder.Replace('/',Path.DirectorySeparatorChar);
						if (localFolder.EndsWith(Path.DirectorySeparatorChar.ToString())) localFolder = localFolder.Substring(0,localFolder.Length-1);
						localFolder	= currLocal + localFolder;
						// Folders that resolve outside the local base are not created.
						if (!IsInsideLocal(localFolder)) continue;
						if (!Directory.Exists(localFolder)) Directory.CreateDirectory(localFolder);
					}
				}
			}
			if (mf.interrupt) { AbortProcess(); return; }

			ulong copiedSize		= 0;
			if (upload) {
				int p				= 0;
				if (files!=null) {
					foreach (string f in files) {
						string[] temp	= f.Split(fileseparator);
						string remotePath	= temp[0];
						// Every upload entry starts with currLocal, since GetFileList builds it
						// from currLocal or from folder entries that do.
						remotePath	= remotePath.Substring(currLocal.Length);
						remotePath	= remotePath.Replace("\\","/");
						remotePath	= currRemote + remotePath;

						p++;
						AddLog("\r\n" + p + " of " + filecnt + " Copy " + remotePath + " (" + temp[1] + " bytes) ");

						bool go		= true;
						if (remoteFiles.ContainsKey(remotePath.ToUpper())) {
							if (!flagSkip && !flagOverwrite) {
								// Shows the panel, then blocks this worker in 100 ms steps until a
								// button clears `waiting` or Abort is pressed.
								OnUi(delegate {
									pnlFileExists.Visible	= true;
									// Long paths keep 27 characters from each end: an 80-character
									// path shows as 59 characters.
									lblFilePath.Text		= (remotePath.Length<60) ? remotePath : remotePath.Substring(0,27) + " ... " + remotePath.Substring(remotePath.Length-27);
								});
								waiting					= true;
								while (waiting) {
									System.Threading.Thread.Sleep(100);
									Application.DoEvents();
									if (mf.interrupt) { AbortProcess(); return; }
								}
								OnUi(delegate { pnlFileExists.Visible	= false; });

								if (action=="s") go		= false;
							} else {
								// With Overwrite All set, `go` stays true and the file is replaced
								// without asking.
								if (flagSkip) go		= false;
							}
						}

						if (go) {
							mf.FTPUpload(temp[0],remotePath,"",barCurrent);
						}
						if (mf.interrupt) { AbortProcess(); return; }

						// Skipped files still count, so the total bar reaches 100 at the end.
						copiedSize	+= Convert.ToUInt64(temp[1]);
						// Example: 512 of 2048 bytes gives 25; an empty total shows 100.
						OnUi(delegate { barTotal.Value	= (totalsize>0) ? (int)Math.Round((float)copiedSize * 100 / totalsize) : 100; });
					}
				}
			} else {
				int p				= 0;
				if (files!=null) {
					foreach (string f in files) {
						string[] temp	= f.Split(fileseparator);
						string localPath	= temp[0];
						localPath	= localPath.Substring(currRemote.Length);
						localPath	= localPath.Replace('/',Path.DirectorySeparatorChar);
						localPath	= currLocal + localPath;

						p++;
						AddLog("\r\n" + p + " of " + filecnt + " Copy " + localPath + " (" + temp[1] + " bytes) ");

						// A target outside the local base is skipped without a prompt but still
						// counted as copied.
						bool go		= IsInsideLocal(localPath);
						if (go && File.Exists(localPath)) {
							if (!flagSkip && !flagOverwrite) {
								OnUi(delegate {
									pnlFileExists.Visible	= true;
									lblFilePath.Text		= (localPath.Length<60) ? localPath : localPath.Substring(0,27) + " ... " + localPath.Substring(localPath.Length-27);
								});
								waiting					= true;
								while (waiting) {
									System.Threading.Thread.Sleep(100);
									Application.DoEvents();
									if (mf.interrupt) { AbortProcess(); return; }
								}
								OnUi(delegate { pnlFileExists.Visible	= false; });

								if (action=="s") go		= false;
							} else {
								if (flagSkip) go		= false;
							}
						}

						if (go) {
							mf.FTPDownload(localPath,temp[0],true,barCurrent);
						}
						if (mf.interrupt) { AbortProcess(); return; }

						copiedSize	+= Convert.ToUInt64(temp[1]);
						OnUi(delegate { barTotal.Value	= (totalsize>0) ? (int)Math.Round((float)copiedSize * 100 / totalsize) : 100; });
					}
				}
			}
			AddLog("\r\nFinish.");
			// A normal finish uses the same exit: re-enable the client and close.
			AbortProcess();
		}
		private void AbortProcess() {
			mf.EnableFtpClient();
			// Called from the worker, so Close is marshalled to the UI thread.
			OnUi(delegate { Close(); });
		}
		private string[] GetFolderList() {
			string folderList	= CreateFolderString("");
			folderList			= ClearSeparator(folderList);
			// Null when no folder was selected.
			return (folderList!="") ? folderList.Split(separator) : null;
		}
		private string[] GetFileList(string[] folders) {
			string fileList		= "";
			if (upload) {
				for (int i=0;i<lstLocal.SelectedItems.Count;i++) {
					// Selected folders are handled through the folder list; a selected file's size
					// is the text of its second column.
					if (lstLocal.SelectedItems[i].ImageKey!="folder")
						fileList	+= separator + currLocal + lstLocal.SelectedItems[i].SubItems[0].Text + fileseparator + lstLocal.SelectedItems[i].SubItems[1].Text;
				}
				if (folders!=null) {
					for (int i=0;i<folders.Length;i++) {
						// Folder entries end with the directory separator, so file names are
						// appended directly.
						DirectoryInfo di		= new DirectoryInfo(folders[i]);
						FileInfo[] fi			= di.GetFiles();
						foreach (FileInfo file in fi) {
							// Hidden and system files are skipped by looking for the flag names in
							// the attribute text.
							if (file.Attributes.ToString().IndexOf("Hidden")>=0) continue;
							if (file.Attributes.ToString().IndexOf("System")>=0) continue;
							fileList			+= separator + folders[i] + file.Name + fileseparator + file.Length;
						}
					}
				}
			} else {
				for (int i=0;i<lstRemote.SelectedItems.Count;i++) {
					// Entries keyed "folder_link" are neither listed as files here nor walked by
					// CreateFolderString, which recurses only into "folder".
					if (lstRemote.SelectedItems[i].ImageKey!="folder" && lstRemote.SelectedItems[i].ImageKey!="folder_link")
						fileList	+= separator + currRemote + lstRemote.SelectedItems[i].SubItems[0].Text + fileseparator + lstRemote.SelectedItems[i].SubItems[1].Text;
				}
				if (folders!=null) {
					for (int i=0;i<folders.Length;i++) {
						string[] list		= mf.GetFTPFiles(folders[i]);
						if (list!=null) {
							Queue dirInfo		= mf.CreateFileTable(list);
                            foreach (fileInfo f in dirInfo) {
								// Only regular files are taken from each remote folder listing;
								// subfolders are already separate folder entries.
								if (f.attr.StartsWith("-")) {
									fileList	+= separator + folders[i] + f.name + fileseparator + f.size;
								}
							}
						}
					}
				}
			}
			fileList	= ClearSeparator(fileList);
			return (fileList!="") ? fileList.Split(separator) : null;
		}
		/// <summary>
		/// With an empty path, walks the selected folders, except "..". Otherwise emits this path
		/// and recurses. Local paths end with the directory separator and remote paths with "/", so child names are
		/// appended directly.
		/// </summary>
		private string CreateFolderString(string path) {
			string folder		= "";
			if (upload) {
				if (path=="") {
					for (int i=0;i<lstLocal.SelectedItems.Count;i++) {
						if (lstLocal.SelectedItems[i].ImageKey=="folder" && lstLocal.SelectedItems[i].SubItems[0].Text != "..") {
							folder	+= CreateFolderString(currLocal + lstLocal.SelectedItems[i].SubItems[0].Text+Path.DirectorySeparatorChar);
						}
					}
				} else {
					// This folder is emitted before recursing, which gives the parent-first order
					// that folder creation relies on.
					folder			+= separator + path;
					DirectoryInfo di	= new DirectoryInfo(path);
					DirectoryInfo[] dii	= di.GetDirectories();
					foreach (DirectoryInfo d in dii) {
						if (d.Attributes.ToString().IndexOf("Hidden")>=0) continue;
						if (d.Attributes.ToString().IndexOf("System")>=0) continue;

						folder		+= CreateFolderString(path + d.Name + Path.DirectorySeparatorChar);
					}
				}
			} else {
				if (path=="") {
					for (int i=0;i<lstRemote.SelectedItems.Count;i++) {
						if (lstRemote.SelectedItems[i].ImageKey=="folder" && lstRemote.SelectedItems[i].SubItems[0].Text != "..") {
							folder	+= CreateFolderString(currRemote + lstRemote.SelectedItems[i].SubItems[0].Text+"/");
						}
					}
				} else {
					folder			+= separator + path;
					string[] list	= mf.GetFTPFiles(path);
					if (list!=null) {
						Queue dirInfo		= mf.CreateFileTable(list);
                        foreach (fileInfo d in dirInfo) {
							// Attribute text starting with "d" marks a subdirectory, listed with
							// one GetFTPFiles call per level.
							if (d.attr.StartsWith("d")) {
								folder	+= CreateFolderString(path + d.name + "/");
							}
						}
					}
				}
			}

			return folder;
		}

		private void btnOverwrite_Click(object sender, System.EventArgs e) {
			pnlFileExists.Visible	= false;
			// Releases the worker's wait loop; the worker then reads `action`.
			waiting					= false;
			action					= "o";
		}

		private void btnOverwriteAll_Click(object sender, System.EventArgs e) {
			pnlFileExists.Visible	= false;
			waiting					= false;
			action					= "o";
			// Also sets the flag, so every later conflict is overwritten without a prompt.
			flagOverwrite			= true;
		}

		private void btnSkip_Click(object sender, System.EventArgs e) {
			pnlFileExists.Visible	= false;
			waiting					= false;
			action					= "s";
		}

		private void btnSkipAll_Click(object sender, System.EventArgs e) {
			pnlFileExists.Visible	= false;
			waiting					= false;
			action					= "s";
			// Also sets the flag, so every later conflict is skipped without a prompt.
			flagSkip				= true;
		}
	}
}
