using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Shows the state of frmMain's AufgabenManager (queue, tasks, counters, memory), refreshed every
    /// 4 seconds like the delivery timer.
    /// </summary>
    public class frmAdminAufgabenManager : frm
    {
        private TextBox txtStatus;
        private Timer timerStatus;

        public frmAdminAufgabenManager()
        {
            txtStatus = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, Name = "txtStatus" };
            Controls.Add(txtStatus);
            Text = "AufgabenManager";
            timerStatus = new Timer { Interval = 4000 };
            timerStatus.Tick += (sender, e) => StatusAnzeigen();
            timerStatus.Start();
            FormClosed += (sender, e) => timerStatus.Dispose();
            StatusAnzeigen();
        }

        private void StatusAnzeigen()
        {
            var aufgabenManager = Singleton.Instance.Einstellung.MainForm.AufgabenManager;
            txtStatus.Text = aufgabenManager == null ? "" : aufgabenManager.GetStatus().Replace(", ", "\r\n");
        }
    }
}
