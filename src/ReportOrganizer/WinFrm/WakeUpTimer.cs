using System;
using System.Threading;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Raises Woken at the time set, on the thread that created the timer (the form's). Waking the
    /// machine from standby needs the Windows waitable timer, which this OS does not have.
    /// </summary>
    public class WakeUpTimer : IDisposable
    {
        private readonly SynchronizationContext m_Context = SynchronizationContext.Current;
        private Timer m_Timer;

        public event EventHandler Woken;

        public void SetWakeUpTime(DateTime dtWakeUp)
        {
            m_Timer?.Dispose();
            // Timer takes at most 2^32-2 ms (about 49 days) and no negative wait.
            double dMs = Math.Min(Math.Max((dtWakeUp - DateTime.Now).TotalMilliseconds, 0), uint.MaxValue - 1.0);
            m_Timer = new Timer(o =>
            {
                if (m_Context != null) m_Context.Post(x => Woken?.Invoke(this, EventArgs.Empty), null);
                else Woken?.Invoke(this, EventArgs.Empty);
            }, null, TimeSpan.FromMilliseconds(dMs), Timeout.InfiniteTimeSpan);
        }

        public void Dispose()
        {
            m_Timer?.Dispose();
        }
    }
}
