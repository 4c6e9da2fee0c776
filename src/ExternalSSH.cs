using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace valbeNex
{
	internal class ExternalSSH
	{
		string application;
		string executionListFile;
		string passwordFile;

		bool enabled;
		Queue commands;

		string username, password;
		string	host, port;

		public ExternalSSH(string ssh_host, string ssh_port, string login_user, string login_password)
		{
			// - set application to call
			application 			= @"settings\putty_ssh.exe";
			executionListFile = @"temp\commandlist.txt";
			passwordFile = @"temp\sshpassword.txt";

			// - if application is not found set this execution class inactive
			enabled = true;
			commands = new Queue();

			username	= login_user;
			password = login_password;
			host		= ssh_host;
			port		= ssh_port;

			// A missing client shows an error once here and disables the class for good.
			if (!CheckApplication())
				enabled = false;
		}

		public void Disable()
		{
			enabled = false;
		}

		public bool CheckApplication()
		{
			bool exist = File.Exists(application);
			if (!exist)
				MessageBox.Show(application, "File not found:", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return exist;
		}

		public void AddCommand(string comm)
		{
			// Commands are dropped silently while a batch is running or the client is missing.
			if (enabled && !PuttyIsAlive())
			{	commands.Enqueue(comm);	}
		}

		public void EmptyCommandList()
		{
			if (enabled && !PuttyIsAlive())
			{	commands.Clear();	}
		}

		public void Execute()
		{
			// The busy check comes first so the user is warned even when disabled.
			if (PuttyIsAlive()) 
			{
				MessageBox.Show("SSH socket busy, try later!", "SSH Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// - if not enabled return
			if (!enabled) 
				return;
			if (commands.Count==0) 
				return;

			if (!CheckApplication())
				return;

			// - put all pending commands in a text file
			TextWriter tw = new StreamWriter(executionListFile);
			// Draining the queue means each batch is sent once; a failed start does not restore
			// it.
			while (commands.Count>0)
			{	tw.WriteLine(commands.Dequeue().ToString().Trim());	}
			tw.Close();

			// The password goes to the client in a file (-pwfile, its first line), not on the
			// command line that every user of the machine can list; the file goes when the client ends.
			File.WriteAllText(passwordFile, password + "\n");
			// - PARAMS-------------------------
			string args = "-ssh -l " + QuoteArgument(username) + " " + QuoteArgument(host) + ":" + QuoteArgument(port) + " -pwfile " + QuoteArgument(passwordFile) + " -m " + QuoteArgument(executionListFile);
			// ---------------------------------
			
			ProcessStartInfo psi = new ProcessStartInfo(application, args);
			// The window is hidden, so the client's output is never shown.
			psi.CreateNoWindow = true;
			psi.WindowStyle = ProcessWindowStyle.Hidden;
			
			// - execute putty-ssh
			Process p = Process.Start(psi);
			p.EnableRaisingEvents = true;
			p.Exited += delegate { File.Delete(passwordFile); };
		}

		public string GetPuttyName()
		{
			return Path.GetFileNameWithoutExtension(application);
		}

		private bool PuttyIsAlive()
		{
			string appName = Path.GetFileNameWithoutExtension(application);
			// Matches any process with the same image name, not only ones this class started.
			Process[] runningPutty = Process.GetProcessesByName(appName);
			return (runningPutty.Length>0);
		}

		private static string QuoteArgument(string value)
		{
			if (value == null)
				value = "";
			// Each run of backslashes before a quote is doubled and the quote escaped, so the
			// receiving program unescapes them back, e.g. a\"b becomes a\\\"b.
			string escaped = Regex.Replace(value, "(\\\\*)\"", "$1$1\\\"");
			// A trailing run of backslashes would escape the closing quote, so it is doubled.
			escaped = Regex.Replace(escaped, "(\\\\+)$", "$1$1");
			return "\"" + escaped + "\"";
		}
	}
}
