/*
 * Appends timestamped lines to a log file only when enabled, opening the file in append mode and
 * closing it again for each entry.
 */
using System;

using System.IO;

namespace valbeNex
{
	internal class DebugLogger
	{
		private string filename;
		private bool enabled;
		public DebugLogger( bool logEnabled, string fileName)
		{
			filename = fileName;
			enabled = logEnabled;
		}

		public void AddLog( string text)
		{
			if(enabled)
			{
				text = "[ " + DateTime.Now.ToString() + " ] " + text;
				TextWriter writer = new StreamWriter( filename, true);
				writer.WriteLine(text);
				writer.Close();
			}
		}
	}
}
