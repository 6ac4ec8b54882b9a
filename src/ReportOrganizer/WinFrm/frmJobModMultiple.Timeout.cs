/*
 * Converts an interval typed into the hours, minutes or days editor into seconds in
 * numIntervalValue when Return is pressed, and fills or clears the other unit editors. Each
 * handler then refreshes jobBindingSource so bound controls show the data source again; the form
 * also toggles a day-of-month editor and disposes its designer components.
 */
namespace ReportOrganizer.WinFrm
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    
    

    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;

    #endregion
    
    public partial class frmJobModMultiple : frm, IBenachrichtigbar
    {
        private void nudTimeOutHours_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The unboxing cast below needs the stored value to be an int. For example, 2
                // hours gives 7200 seconds and 120 minutes.
                if (numIntervalHours.Value != null && numIntervalHours.Value.GetType() != typeof(System.DBNull))
                {
                    numIntervalValue.Value = (int)numIntervalHours.Value * 60 * 60;
                    numIntervalMinutes.Value = (int)numIntervalHours.Value * 60;
                    numIntervalDays.Value = DBNull.Value;      
                }
                // Runs even when the editor was empty; false means only values are re-read, not
                // the schema.
                jobBindingSource.ResetBindings(false);
                // Marks Return as consumed so no further key handling runs for it.
                e.Handled = true;
            }
        }
        private void nudTimeOutSeconds_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numIntervalMinutes.Value != null && numIntervalMinutes.Value.GetType() != typeof(System.DBNull))
                {
                    // For example, 5 minutes gives 300 seconds; the hours and days editors are
                    // emptied.
                    numIntervalValue.Value = (int)numIntervalMinutes.Value * 60;
                    numIntervalHours.Value = DBNull.Value;
                    numIntervalDays.Value = DBNull.Value;
                }
                jobBindingSource.ResetBindings(false);
                e.Handled = true;
            }
        }
        private void nudTimeOutDays_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (numIntervalDays.Value != null && numIntervalDays.Value.GetType() != typeof(System.DBNull))
                {
                    // For example, 1 day gives 86400 seconds, 1440 minutes and 24 hours, and the
                    // days value stays.
                    numIntervalValue.Value = (int)numIntervalDays.Value * 24 * 60 * 60;
                    numIntervalMinutes.Value = (int)numIntervalDays.Value * 24 * 60;
                    numIntervalHours.Value = (int)numIntervalDays.Value * 24;
                }
                jobBindingSource.ResetBindings(false);
                e.Handled = true;
            }
        }
        private void chkTimeoutDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The day-of-month editor is usable only while the last-day-of-month box is unchecked.
            numIntervalDayOfMonth.Enabled = !checkIntervalLastDayOfMonth.Checked;     
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
