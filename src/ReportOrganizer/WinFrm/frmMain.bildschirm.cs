/*
 * Counts performance ticks in the status bar and periodically refreshes a status via a timer, each
 * handler pausing its own timer while it works; Dispose releases the form's components.
 */
using System;
using System.Windows.Forms;

#pragma warning disable 0162

namespace ReportOrganizer.WinFrm
{
    partial class frmMain
    {
        private void timer6Performance_OnTimer(object c, EventArgs d)
        {
            timer6Performance.Enabled = false;
            // Panel text must parse as an integer, e.g. "41" becomes "42"; otherwise Convert
            // throws and the timer stays disabled.
            ultraStatusBar1.Panels["Performance"].Text = (Convert.ToInt32(ultraStatusBar1.Panels["Performance"].Text) + 1).ToString();
            timer6Performance.Enabled = true;
        }

        private void timer7Service_OnTimer(object c, EventArgs d)
        {
            timer7Service.Enabled = false;
            rbBch_LadungssicherungStatusFuerViewKomplett_(null, 0);
            timer7Service.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
