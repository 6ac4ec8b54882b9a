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
                // Empty editors hold DBNull rather than null, so both are checked before the
                // unboxing cast; with no value only the binding refresh runs.
                if (UfpieFRiCC.Value != null && UfpieFRiCC.Value.GetType() != typeof(System.DBNull))
                {
                    // Hours convert to seconds and minutes, e.g. 2 hours gives 7200 seconds and
                    // 120 minutes; days are cleared since hours need not divide evenly.
                    a8C7go4Me8.Value = (int)UfpieFRiCC.Value * 60 * 60;
                    HMhi81Eef4.Value = (int)UfpieFRiCC.Value * 60;
                    faKiZcdqeS.Value = DBNull.Value;      
                }
                // Pushes the converted values to the bound controls even when no conversion ran.
                BxGdzb00BM.ResetBindings(false);
                // Marks Enter as consumed so the form does not act on it further.
                e.Handled = true;
            }
        }
        private void nudTimeOutSeconds_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // This handler reads the minutes editor; 90 minutes yields 5400 seconds, and hours
                // and days are cleared.
                if (HMhi81Eef4.Value != null && HMhi81Eef4.Value.GetType() != typeof(System.DBNull))
                {
                    a8C7go4Me8.Value = (int)HMhi81Eef4.Value * 60;
                    UfpieFRiCC.Value = DBNull.Value;
                    faKiZcdqeS.Value = DBNull.Value;
                }
                BxGdzb00BM.ResetBindings(false);
                e.Handled = true;
            }
        }
        private void nudTimeOutDays_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (faKiZcdqeS.Value != null && faKiZcdqeS.Value.GetType() != typeof(System.DBNull))
                {
                    // One day gives 86400 seconds, 1440 minutes and 24 hours, so every unit is
                    // filled.
                    a8C7go4Me8.Value = (int)faKiZcdqeS.Value * 24 * 60 * 60;
                    HMhi81Eef4.Value = (int)faKiZcdqeS.Value * 24 * 60;
                    UfpieFRiCC.Value = (int)faKiZcdqeS.Value * 24;
                }
                BxGdzb00BM.ResetBindings(false);
                e.Handled = true;
            }
        }
        private void chkTimeoutDefault_CheckedChanged(object sender, EventArgs e)
        {
            kP3ifCMDs5.Enabled = !C5li4w7uVm.Checked;     
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.vBLdS5ptRs != null))
            {
                this.vBLdS5ptRs.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
