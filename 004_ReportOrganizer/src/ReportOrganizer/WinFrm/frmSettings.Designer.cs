using System;
using Infragistics.Win.UltraWinTabControl;

namespace ReportOrganizer.WinFrm
{
    public partial class frmSettings : frm
    {
        private const string FirstTabKey = "TAB_KEY_1";
        private const string SecondTabKey = "TAB_KEY_2";

        private void optionSet_ValueChanged(object sender, EventArgs e)
        {
            if (iktPioJyIc.Value.ToString() == FirstTabKey)
            {
                ShowTab(FirstTabKey);
            }
            if (iktPioJyIc.Value.ToString() == SecondTabKey)
            {
                ShowTab(SecondTabKey);
            }
        }

        private void ShowTab(string key)
        {
            UltraTab tab = RRZP77dUam.Tabs[key];
            RRZP77dUam.SelectedTab = tab;
            RRZP77dUam.ActiveTab = tab;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && eEU6slEoMG != null)
            {
                eEU6slEoMG.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
