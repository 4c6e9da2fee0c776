using System;

using System.IO;

namespace valbeNex
{
	internal class DebugLogger
	{
		private string filename;
		private bool enabled;
		public DebugLogger( bool logEnabled, string fn)
		{
			filename = fn;
			enabled = logEnabled;
		}

		public void AddLog( string text)
		{
			if(enabled)
			{
				text = "[ " + DateTime.Now.ToString() + " ] " + text;
				TextWriter l = new StreamWriter( filename, true);
				l.WriteLine(text);
				l.Close();
			}
		}
	}
}
