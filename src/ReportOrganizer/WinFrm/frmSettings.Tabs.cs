/*
 * Shows the settings tab that optFeatureOptions selects: when its value equals one of the two tab
 * keys, that tab becomes both the selected and the active tab of ultraTabControl1, and any other
 * value leaves the tabs as they are.
 */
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
            if (optFeatureOptions.Value.ToString() == FirstTabKey)
            {
                ShowTab(FirstTabKey);
            }
            if (optFeatureOptions.Value.ToString() == SecondTabKey)
            {
                ShowTab(SecondTabKey);
            }
        }

        private void ShowTab(string key)
        {
            UltraTab tab = ultraTabControl1.Tabs[key];
            ultraTabControl1.SelectedTab = tab;
            ultraTabControl1.ActiveTab = tab;
        }
    }
}
