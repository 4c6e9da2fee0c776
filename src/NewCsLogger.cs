/*
 * Logs a console's trace output over TCP into a RichTextBox and sends it queued commands. Start
 * launches StartProcess, which connects to ip:tracePort and sends the password, prefixed by "auth
 * " when SetAuth(true) was called. It then starts NewCSLogReader and, every 500 ms, sends one
 * queued command. The reader splits received text into lines and appends them to the box. For
 * lines containing "(OK)", it adds a channel name looked up in tableChannelInfo. The logEnable
 * flag is shared by the UI, sender and reader threads: Stop, a send failure or a closed connection
 * clears it, after which the sender aborts the reader, closes the socket and re-enables the Start
 * button. The setters must be called before Start.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.IO;

namespace valbeNex
{
	class NewCsLogger
	{
		private Socket serverNewCS;
		/// <summary>
		/// These initial controls are replaced by the ones passed to the constructor.
		/// </summary>
		private RichTextBox rtb = new RichTextBox();
		private Button btnStart = new Button();
		private Button btnStop = new Button();
		
		private string ip;
		private string password;
		private int tracePort;
		/// <summary>
		/// Line count kept so the box can be trimmed once it passes 1400 lines.
		/// </summary>
		private int linesWritten;
		private bool logEnable;
		private bool sendAuth;

		private IPEndPoint ipPoint;
		private Thread newCsLogThread;
		/// <summary>
		/// Maps keys built from "(OK)" lines, such as "a:b:c", to a channel name.
		/// </summary>
		private SortedList tableChannelInfo = new SortedList();
		// Filled on the window's thread and emptied on the worker's.
		private Queue newcsCommands = Queue.Synchronized(new Queue(10));

		public NewCsLogger(RichTextBox _rtb, Button _start, Button _stop)
		{
			tracePort = 0;
			logEnable = false;
			linesWritten = 0;
			sendAuth = false;
			rtb = _rtb;
			btnStart = _start;
			btnStop = _stop;
		}
		public int GetTableChannelInfoCount()
		{
			return tableChannelInfo.Count;
		}
		public void TableChannelInfoClear()
		{
			tableChannelInfo.Clear();
		}
		public bool TableChannelInfoKeyExists(string key)
		{
			return tableChannelInfo.ContainsKey(key);
		}
		public void TableChannelInfoAdd(string key, string value)
		{
			// SortedList.Add throws ArgumentException for a key already present;
			// TableChannelInfoKeyExists allows a check first.
			tableChannelInfo.Add(key, value);
		}
		public bool GetLogEnable()
		{
			return logEnable;
		}
		public void SetIp(string val)
		{
			ip = val;
		}
		public void SetTracePort(int val)
		{
			tracePort = val;
		}
		public void SetPassword(string val)
		{
			password = val;
		}
		public void SetAuth(bool val)
		{
			sendAuth = val;
		}
		public void AddCommand(string command)
		{
			newcsCommands.Enqueue(command);
		}
		public void Clear()
		{
			linesWritten = 0;
			rtb.Clear();
		}
		public void Stop()
		{
			// Only clears the flag; the sender loop notices within its 500 ms sleep and does the
			// cleanup.
			logEnable = false;
		}
		public void Start()
		{
			logEnable = true;
			btnStart.Enabled = false;
			btnStop.Enabled = true;
			// Drops commands queued while no connection existed.
			newcsCommands.Clear();
			
			newCsLogThread = new Thread(new ThreadStart(StartProcess));
			newCsLogThread.IsBackground = true;
			newCsLogThread.Priority = ThreadPriority.Lowest;
			newCsLogThread.Start();
		}
		private void StartProcess()
		{
			byte[] sendBytes = new byte[1024];
			
			ipPoint = new IPEndPoint(IPAddress.Parse(ip), tracePort);
			
			serverNewCS = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			try
			{
				serverNewCS.Connect(ipPoint);
			}
			catch (SocketException se)
			{
				logEnable = false;
				serverNewCS.Close();
				OnUi(delegate
				{
					rtb.AppendText("Connection error: " + se.Message + "\r\n");
					btnStart.Enabled = true;
					btnStop.Enabled = false;
				});
				return;
			}
			try
			{
				if(!sendAuth)
				{
					sendBytes = Encoding.ASCII.GetBytes(password + "\n");
				}
				else
				{
					sendBytes = Encoding.ASCII.GetBytes("auth " + password + "\n");
				}
				serverNewCS.Send(sendBytes, sendBytes.Length, SocketFlags.None);
			}
			catch (SocketException se)
			{
				logEnable = false;
				serverNewCS.Close();
				OnUi(delegate
				{
					rtb.SelectionColor = Color.Red;
					rtb.AppendText("Error on seding message: " + se.Message);
					btnStart.Enabled = true;
					btnStop.Enabled = false;
				});
				return;
			}
			
			// The reader starts only after the password line has been sent.
			Thread newCSlogReader = new Thread(new ThreadStart(NewCSLogReader));
			newCSlogReader.IsBackground = true;
			newCSlogReader.Priority = ThreadPriority.Lowest;
			newCSlogReader.Start();
			while(logEnable)
			{
				if(newcsCommands.Count > 0)
				{
					// Each command goes out as one newline-terminated ASCII line.
					sendBytes = Encoding.ASCII.GetBytes(newcsCommands.Dequeue().ToString() + '\n');
					// A dropped connection ends the logging as Stop does.
					try { serverNewCS.Send(sendBytes, sendBytes.Length, SocketFlags.None); }
					catch (SocketException) { logEnable = false; }
				}
				Thread.Sleep(500);
			}
			// Ends the reader before the socket it reads from is closed.
			newCSlogReader.Abort();
			Thread.Sleep(100);
			// Closed before Start is enabled again, so a new start's socket is never the one closed here.
			serverNewCS.Close();
			OnUi(delegate
			{
				btnStart.Enabled = true;
				btnStop.Enabled = false;
			});
		}
		/// <summary>
		/// Listens the newcs trace output and fills the richtextbox with data.
		/// </summary>
		private void NewCSLogReader()
		{
			byte[] log = new byte[1024];
			int len;
			string buffer="", line="", card;
			int idx1, idx2;
			bool firstCommand=true;;

			OnUi(delegate
			{
				rtb.AppendText("\r\n");
				linesWritten = rtb.Lines.Length;
			});
			while(logEnable)
			{
				try { len = serverNewCS.Receive(log); }
				catch (SocketException) { len = 0; }
				// No bytes: the console has closed the connection, and the logging ends as Stop does.
				if (len == 0) { logEnable = false; break; }
				// Buffer keeps a trailing partial line between receives; only text up to each '\n'
				// is handled.
				buffer += Encoding.ASCII.GetString(log,0,len);
				
				idx1 = buffer.IndexOf('\n');
				while(idx1 >= 0)
				{
					line = buffer.Substring(0,idx1).Trim();
					buffer = buffer.Substring(idx1+1);
					idx1 = buffer.IndexOf('\n');
					// Only the first line starting with "?" is skipped; later ones are shown.
					if(firstCommand && line.StartsWith("?"))
					{
						firstCommand = false;
						continue;
					}
					if(line.StartsWith("->")) line = line.Substring(2).Trim();
					if (line == "") continue;
					card = "";
					idx2 = line.IndexOf("(OK)");

					if(idx2 > 0)
					{
						// Expects exactly three space-separated tokens after "(OK)"; repeated
						// spaces give empty tokens and a different count, leaving card empty. For
						// tokens "A", "1234", "B", the key "A:123400:B" is tried first, then
						// "A:1234:B". A six-character middle token is used as is, and a missing
						// key also leaves card empty.
						string[] arr = line.Substring(idx2+4).Trim().Split(' ');
						if(arr.Length == 3) 
						{
							if(arr[1].Length == 6)
								card = arr[0] + ":" + arr[1] + ":" + arr[2];
							else
							{
								card = arr[0] + ":" + arr[1] + "00:" + arr[2];
								if(!tableChannelInfo.ContainsKey(card))
									card = arr[0] + ":" + arr[1] + ":" + arr[2];
							}
							if(tableChannelInfo.ContainsKey(card))
								card = tableChannelInfo[card].ToString();
							else 
								card = "";
									
						}
					}
					// Invoke waits for the delegate, so it reads line, idx2 and card before the
					// loop changes them.
					OnUi(delegate
					{
						// Colouring needs at least two characters before "(OK)"; otherwise the
						// line is appended plain.
						if(idx2 > 1 && idx2 < line.Length)
						{
							/*
								* Color ( OK ) to green and write the rest		*/

							rtb.SelectionColor = Color.Black;
							rtb.AppendText(line.Substring(0,idx2));
							rtb.SelectionColor = Color.Green;
							rtb.AppendText("(OK)");
							rtb.SelectionColor = Color.Black;
							rtb.AppendText(line.Substring(idx2+4));
							rtb.SelectionColor = Color.Green;
							rtb.AppendText(" -> ");
							// Drops bracketed parts of the channel name; "News [HD]" becomes "News
							// ".
							card = removeBetween(card, "[", "]");
							rtb.SelectionColor = Color.Blue;
							rtb.AppendText(card + "\r\n");
							rtb.SelectionColor = Color.Black;
							linesWritten++;

						}
						else
						{
							rtb.AppendText(line + "\r\n");
							linesWritten++;
						}
						if(linesWritten > 1400)
						{
							/*
								* Possible errors if parsing a broken string			*/
							try
							{
								string rich = rtb.Rtf;
								// Cuts the RTF from just past its second \par to the first \par at
								// or after half its length, dropping about the older half of the
								// log.
								int st = rich.IndexOf("\\par", rich.IndexOf("\\par") + 1) + 4;
								int len2 = rich.IndexOf("\\par", rich.Length/2) - st;
								rtb.Rtf = rich.Remove(st, len2);
							}
							catch(Exception)
							{
								// A failed cut clears the whole box instead.
								rtb.Clear();
							}
							linesWritten = rtb.Lines.Length;
						}
					});

				}
			}

		}
		/// <summary>
		/// The console is read on worker threads; the controls are written on the thread that
		/// owns them (under Mono a write from another thread can hang the window once the log
		/// scrolls).
		/// </summary>
		private void OnUi(MethodInvoker work)
		{
			// Stops writing once the box is disposed, for example when its window has closed.
			if (rtb.IsDisposed) return;
			if (rtb.InvokeRequired) rtb.Invoke(work);
			else work();
		}
		/// <summary>
		/// Removes every part between start and stop, both markers included.
		/// </summary>
		
		internal static string removeBetween(string str, string start, string stop)
		{
			// Loops while the first stop marker lies after the first start marker; "]a[b]" is
			// returned unchanged, since its first "]" precedes "[".
			while(str.IndexOf(start) >= 0 && str.IndexOf(stop) > str.IndexOf(start))
			{
				str = str.Substring(0, str.IndexOf(start)) +
							(str.IndexOf(stop) < str.Length ? str.Substring(str.IndexOf(stop) + 1) : "");
			}
			return str;
		}
	}
}
