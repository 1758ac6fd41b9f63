// Stand-in for MPS.TMultimediaTimer, the wrapper around the Windows multimedia timer (winmm,
// timeSetEvent/timeKillEvent) that drives the real-time loops. The real timer is not available
// here. This stand-in calls OnTimer every Interval ms from a System.Windows.Forms.Timer, so the
// callbacks run on the UI thread, where they may read and write the forms' controls. Its period
// is only as exact as the message loop allows.
using System.Windows.Forms;

namespace MPS
{
	public class TMultimediaTimer
	{
		public delegate void TMultimediaTimerCallback(TMultimediaTimer sender);

		public TMultimediaTimerCallback OnTimer;

		/// <summary>
		/// Period in ms. It takes effect at the next Enable.
		/// </summary>
		public uint Interval;

		private Timer timer = new Timer();

		public TMultimediaTimer(Control owner)
		{
			timer.Tick += delegate { OnTimer(this); };
		}

		public void Enable()
		{
			timer.Stop();
			// A Forms timer needs at least 1 ms.
			timer.Interval = Interval > 0 ? (int)Interval : 1;
			timer.Start();
		}

		public void Disable()
		{
			timer.Stop();
		}

		public bool Enabled
		{
			get { return timer.Enabled; }
			set { if (value) Enable(); else Disable(); }
		}
	}
}
