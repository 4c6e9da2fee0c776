/*
 * Saves the main window's position and size to the ini file, debounced. Each Save resets a pause
 * counter; a single background thread waits until three one-second ticks pass with no new Save,
 * then rewrites the "window=" line. The inLoop flag keeps to one waiting thread, and enabled gates
 * everything.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO;

namespace valbeNex
{
	class SaveWindow
	{
		private bool enabled;
		private bool inLoop;
		private int pause;
		private mainForm mf;
		public SaveWindow(mainForm frm)
		{
			pause = 0;
			enabled = false;
			inLoop = false;
			mf = frm;
		}
		public void SetEnable(bool val)
		{
			enabled = val;
		}
		public void Save()
		{
			if(!enabled) return;

			// Resetting pause restarts an already waiting thread's count; calls at 0 s and 2 s
			// save at about 5 s.
			pause = 0;
			if(!inLoop)
			{
				// Set here, not only in the thread, so a second call before it starts makes no second thread.
				inLoop = true;
				Thread t = new Thread(new ThreadStart(SaveProcess));
				t.IsBackground = true;
				t.Priority = ThreadPriority.Lowest;
				t.Start();
			}
		}
		private void SaveProcess()
		{
			inLoop = true;
			while(pause < 3)
			{
				Thread.Sleep(1000);
				pause++;
			}
			SaveParameters();
			inLoop = false;
		}
		/// <summary>
		/// Update ini-file when the window have been moved or resized
		/// </summary>

		
		private void SaveParameters()
		{
			// Do not save if program is minimized
			if(mf.WindowState == FormWindowState.Minimized) return;
			
			int iLeft = mf.Left;
			int iTop = mf.Top;
			int iWidth = mf.Width;
			int iHeight = mf.Height;
			string data = "";

			if(mf.WindowState == FormWindowState.Normal) 
			{
				// Normal windows store "window=left,top;WxH", for example "window=10,20;800x600".
				data = 	"window=" + iLeft + "," + iTop + ";" +
						iWidth + "x" + iHeight;			
			}
			else if(mf.WindowState == FormWindowState.Maximized) 
			{
				data = "window=maxim";
			}
			
			string iniContent = mf.getFileContent(mf.Config["ini"].ToString()).Trim();
			string[] arr = iniContent.Split("\n".ToCharArray());
			string str = "";
			bool saved = false;
			// Every "window=" line is replaced by data and other lines are kept trimmed. When none
			// exists, data is appended; the final Trim drops the last CRLF.
			for(int i=0; i<arr.Length; i++)
			{
				arr[i] = arr[i].Trim();
				if(!arr[i].StartsWith("window="))
				{
					str += arr[i] + "\r\n";
					continue;
				}
				str += data + "\r\n";
				saved = true;
			}
			if(!saved)
			{
				str += data + "\r\n";
			}

			TextWriter writer = new StreamWriter(mf.Config["ini"].ToString()); 
			writer.Write(str.Trim());
			writer.Close();

		}

	

	}
}
