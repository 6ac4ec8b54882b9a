using System;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Shows the run times that frmMain's and frmJob's timers add to ucTimeline1, the last minute,
    /// redrawn every second.
    /// </summary>
    public class frmAdminTimeline : frm
    {
        public TimeLineUserControl.ucTimeline ucTimeline1;
        private Timer timerZeichnen;

        public frmAdminTimeline()
        {
            ucTimeline1 = new TimeLineUserControl.ucTimeline { Dock = DockStyle.Fill, Name = "ucTimeline1" };
            Controls.Add(ucTimeline1);
            Text = "Timeline";
            timerZeichnen = new Timer { Interval = 1000 };
            timerZeichnen.Tick += (sender, e) => ucTimeline1.DrawMe(DateTime.Now.AddSeconds(-60), 60);
            timerZeichnen.Start();
            FormClosed += (sender, e) => timerZeichnen.Dispose();
        }
    }
}
