using System.Threading;

namespace valbeNex
{
	internal class Autorefresh
	{
		private bool enabled;
		private int interval;
		private Thread proc;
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
			proc = new Thread(new ThreadStart(ARProcess));
			proc.IsBackground = true;
			proc.Priority = ThreadPriority.Lowest;
			proc.Start();
		}

		public void Stop()
		{
			if(enabled)
			{
				enabled = false;
				proc.Abort();
			}
		}
		
		private void ARProcess()
		{
			while(enabled)
			{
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
