/*
 * Periodically asks the main form to refresh from a lowest-priority background thread that sleeps
 * between calls; Start does nothing while already enabled.
 */
using System.Threading;

namespace valbeNex
{
	internal class Autorefresh
	{
		private bool enabled;
		private int interval;
		private Thread refreshThread;
		private mainForm mf;
		public Autorefresh( mainForm parent)
		{
			enabled = false;
			mf = parent;
		}

		public void Start( int minutes)
		{
			if(enabled) return;
			enabled = true;
			interval = minutes*60;
			refreshThread = new Thread(new ThreadStart(ARProcess));
			refreshThread.IsBackground = true;
			refreshThread.Priority = ThreadPriority.Lowest;
			refreshThread.Start();
		}

		public void Stop()
		{
			if(enabled)
			{
				enabled = false;
				refreshThread.Abort();
			}
		}
		
		private void ARProcess()
		{
			while(enabled)
			{
				// interval holds seconds, because Start multiplies the minutes by 60, so 5 minutes
				// sleeps 300*1000 ms before each refresh.
				Thread.Sleep(interval*1000);
				mf.RefreshInformation();
			}
		}

		public bool IsEnabled()
		{
			return enabled;
		}
	}
}
