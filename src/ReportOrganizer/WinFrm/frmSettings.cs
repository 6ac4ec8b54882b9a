/*
 * Provides the modal settings dialog for Report Organizer. Bearbeiten loads the single Setting
 * record through Bll and hands it to the binding source, so the designer-bound editors edit that
 * object directly. When the dialog is first displayed, controls are refreshed and parts of the UI
 * are shown or hidden by license. Saving first rejects conflicting autostart flags and then closes
 * the dialog with OK. Other buttons act at once: clearing logs or statistics, deleting cached data
 * and layout files, or putting the machine into standby with a scheduled wake-up.
 */
namespace ReportOrganizer.WinFrm
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using milelix.StyleService;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinExplorerBar;
    using Infragistics.Win.UltraWinTabbedMdi;
    using Infragistics.Win.UltraWinTabControl;
    using Model.Models;
    using Setting = Model.Models.Setting;

    public partial class frmSettings : frm
    {
        /// <summary>
        /// Business-layer access built from the connection string in the shared Singleton settings;
        /// all loading, saving and deleting in this dialog goes through it.
        /// </summary>
        private Bll _bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
        // The designer (frmSettings.Designer.cs) creates these controls under other names.
        private BindingSource _bindingSource => settingBindingSource2;
        private UltraTabbedMdiManager ultraTabbedMdiManager;
        private OpenFileDialog crpdOpenFileDialog => openFileDialog1;
        private UltraTextEditor ultraTextEditor1;
        private UltraTextEditor ultraTextEditor2;
        private UltraTextEditor ultraTextEditor3;
        private UltraTextEditor ultraTextEditor4;
        private UltraTextEditor ultraTextEditor5;
        private UltraTextEditor ultraTextEditor6;
        private UltraButton cmdStandbyNow;
        private UltraLabel lblReaktiviert => ultraLabel6;
        private UltraLabel lblStandby => ultraLabel5;
        private UltraCheckEditor ultraCheckEditor1;
        private UltraTextEditor ultraTextEditor7;
        private CheckBox checkBox1;
        private UltraNumericEditor ultraNumericEditor1;
        private UltraButton btnCrpdBrowse;
        private UltraTextEditor ultraTextEditor8;
        private UltraOptionSet optCpdBerechtigung;
        private UltraTextEditor txtCpdGroupName;
        private UltraTextEditor txtCpdGroupSID;
        private UltraTextEditor ultraTextEditor9;
        private UltraTextEditor ultraTextEditor10;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraButton btnFormateZurueckgesetztEntfernen;
        private UltraTextEditor ultraTextEditor11;
        private UltraTextEditor ultraTextEditor12;
        private UltraPanel ultraPanel1 => panel1;
        private UltraButton BtnSpeichern;
        private UltraButton btnAbbrechen;
        private UltraPanel ultraPanel2 => panel2;
        private UltraTabControl mastertabcontrol => ultraTabControl2;
        private UltraExplorerBar explorer => ultraExplorerBar1;
        private UltraPanel ultraPanel3;
        private UltraPictureBox ultraPictureBox1;
        private UltraPanel ultraPanel4;
        private UltraPictureBox ultraPictureBox2;
        private UltraPanel ultraPanel5;
        private UltraPictureBox ultraPictureBox3;
        private UltraPanel ultraPanel6;
        private UltraPanel ultraPanel7;
        private UltraNumericEditor ultraNumericEditor2;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraPanel ultraPanel8;
        private UltraPictureBox ultraPictureBox4;
        private UltraNumericEditor ultraNumericEditor3;
        private UltraPictureBox ultraPictureBox5;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraTextEditor ultraTextEditor13;
        private UltraPictureBox ultraPictureBox6;
        private UltraPanel ultraPanel9;
        private UltraPictureBox ultraPictureBox7;
        private UltraOptionSet ultraOptionSet2;
        private UltraCheckEditor ultraCheckEditor5;
        private UltraButton btnDeleteAllLogEntries;
        private UltraButton btnDeleteAllStatistics;
        private UltraComboEditor ComboColorAssign;
        private UltraCheckEditor ultraCheckEditor6;
        private UltraCheckEditor ultraCheckEditor7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraPanel ultraPanel10;
        private UltraPictureBox ultraPictureBox8;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private UltraLabel ultraLabel4;
        private UltraButton btnRecreateLayoutsXml;
        private UltraCheckEditor ultraCheckEditor8;
        private UltraTextEditor ultraTextEditor14;
        private UltraTextEditor ultraTextEditor15;
        private UltraTextEditor ultraTextEditor16;
        private UltraTextEditor ultraTextEditor17;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraOptionSet optFeatureOptions;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;

        /// <summary>
        /// The settings object being edited. It stays null until Bearbeiten runs, and the save and
        /// browse handlers dereference it, so Bearbeiten must be called before the dialog is shown.
        /// </summary>
        private Setting Setting1 { get; set; }

        /// <summary>
        /// Runs from the Shown handler, after the designer layout exists, so the repaint and the
        /// license-based visibility act on fully created controls.
        /// </summary>
        private void RefreshControls()
        {
            mastertabcontrol.Select();
            mastertabcontrol.Refresh();
            ultraPanel1.Refresh();
            ultraPanel2.Refresh();
            ultraTabPageControl3.Refresh();
            ultraTabPageControl1.Refresh();
            ultraTabPageControl4.Refresh();
            ultraTabPageControl2.Refresh();
            ultraTabPageControl5.Refresh();
            // Applied last, so visibility changes are not undone by the refreshes above.
            ApplyLicenseFeatures();
        }

        private void ApplyLicenseFeatures()
        {
            // Without feature 01, every item in the explorer group keyed "Erweitert" is hidden.
            // With it, the items of the first group (index 0) are made visible.
            if (!Singleton.Instance.SroLicenseManager.License.EnableFeature01)
            {
                foreach (UltraExplorerBarItem item in explorer.Groups["Erweitert"].Items)
                    item.Visible = false;
            }
            else
            {
                foreach (UltraExplorerBarItem item in explorer.Groups[0].Items)
                    item.Visible = true;
            }

            // Feature may be null, so it is checked before Contains. Only a license whose Feature
            // contains "Feature02" shows the advanced tab and the feature option set.
            if (Singleton.Instance.SroLicenseManager.License.Feature != null &&
                Singleton.Instance.SroLicenseManager.License.Feature.Contains("Feature02"))
            {
                ultraTabControl1.Tabs["Erweitert"].Visible = true;
                optFeatureOptions.Visible = true;
            }
            else
            {
                ultraTabControl1.Tabs["Erweitert"].Visible = false;
                optFeatureOptions.Visible = false;
                // When the options are hidden, the value is forced to "Standard", so a choice the
                // user can no longer see is not kept.
                optFeatureOptions.Value = "Standard";
            }
        }

        /// <summary>
        /// Binds the whole form to one Setting instance. Edits write straight into Setting1 through
        /// the binding, and SaveChanges later persists that same object.
        /// </summary>
        public void Bearbeiten()
        {
            Setting1 = _bll.GetSetting();
            _bindingSource.Add(Setting1);
        }

        public frmSettings()
        {
            InitializeComponent();
            StyleService.Standards(Controls);
            _bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            // Preselects the first item of the first explorer group so the navigation starts with
            // a highlighted entry.
            explorer.ActiveItem = explorer.Groups[0].Items[0];
            ComboColorAssign.Items.Clear();
            ComboColorAssign.Items.Add("PMO, Grafikerliste", "PMO, Grafikerliste");
            ComboColorAssign.Items.Add("PMO, Designerliste", "PMO, Designerliste");
            ComboColorAssign.Items.Add("Programmliste", "Programmliste");
            // The fourth color-assignment target is only offered when the license Feature value
            // contains "IstHundeAbteilung". Otherwise the combo holds exactly three entries.
            if (Singleton.Instance.SroLicenseManager.License.Feature != null) {
                if (Singleton.Instance.SroLicenseManager.License.Feature.Contains("IstHundeAbteilung"))
                {
                    ComboColorAssign.Items.Add("Trainingsplan, Uebung_Status", "Trainingsplan, Uebung_Status");
                }
            }

            // Index 0 always exists, because the three fixed entries are added unconditionally
            // above.
            ComboColorAssign.Items[0].CheckState = CheckState.Checked;
        }

        private void frmSettings_Shown(object sender, EventArgs e)
        {
            RefreshControls();
        }

        private void BtnSpeichern_Click(object c, EventArgs d)
        {
            // Starting both programs automatically at boot is rejected. DialogResult stays unset,
            // so the modal dialog remains open and the user can clear one of the two checkboxes.
            if (Setting1.bStartOnStartup && Setting1.bSro32StartOnStartup)
            {
                frmMessageBox.ShowDialog("Fehler:\r\n\"Sro40 automatisch nach dem Hochfahren starten\" und \"Sro32 automatisch nach dem Hochfahren starten\" bitte nur ein Häkchen setzen.");
            }
            else
            {
                SaveChanges(_bll);
                // Setting DialogResult on a modal form closes it, so this happens only after
                // SaveChanges has returned.
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbrechen_Click(object c, EventArgs d)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void cmdStandbyNow_Click(object c, EventArgs d)
        {
            if (frmMessageBox.ShowDialog("Wollen Sie den Computer jetzt in den Standby versetzen?",
                frmMessageBox.eTyps.Frage) == DialogResult.OK)
            {
                // The wake time is one minute from now. For example, confirming at 14:30:00
                // schedules the wake-up for 14:31:00, and that time is shown in lblStandby.
                var T = DateTime.Now.AddMinutes(1);
                lblStandby.Text = $@"Geplantes Hochfahren am: {T.ToShortDateString()}, {T.ToLongTimeString()}";
                var StandbyTimer = new WakeUpTimer();
                StandbyTimer.Woken += StandbyTimerOnTick;
                StandbyTimer.SetWakeUpTime(T);
                // force is false, so applications can be notified before suspend. disableWakeEvent
                // is false so the scheduled wake timer can resume the machine.
                Application.SetSuspendState(PowerState.Suspend, force: false, disableWakeEvent: false);
            }
        }

        /// <summary>
        /// Handles the WakeUpTimer's Woken event and records the actual resume time next to the
        /// planned one.
        /// </summary>
        private void StandbyTimerOnTick(object Sender, EventArgs eventArgs)
        {
            lblReaktiviert.Text = $@"Reaktiviert am : {DateTime.Now.ToShortDateString()}, {DateTime.Now.ToLongTimeString()}";
        }

        /// <summary>
        /// Updates the model, not the text box. The binding source is reset afterwards so the bound
        /// editor shows the new path. The reset also runs when the dialog was cancelled.
        /// </summary>
        private void btnCrpdBrowse_Click(object c, EventArgs d)
        {
            if (crpdOpenFileDialog.ShowDialog() == DialogResult.OK)
                Setting1.CrystalReportsPath = crpdOpenFileDialog.FileName;
            _bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Group name and SID can only be entered when the selected permission option has data
        /// value 3. Any other option disables both fields. The cast assumes an option is checked
        /// and holds an int.
        /// </summary>
        private void optCpdBerechtigung_ValueChanged(object c, EventArgs d)
        {
            txtCpdGroupName.Enabled = (int)optCpdBerechtigung.CheckedItem.DataValue == 3;
            txtCpdGroupSID.Enabled = (int)optCpdBerechtigung.CheckedItem.DataValue == 3;
        }

        /// <summary>
        /// async void event handler, so the try/catch keeps any exception from the deletion from
        /// escaping into the message loop.
        /// </summary>
        private async void btnFormateZurueckgesetztEntfernen_Click(object c, EventArgs d)
        {
            try
            {
                if (MessageBox.Show("Wirklich löschen?", "Achtung", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Builds the Data folder under the application's common application-data path,
                    // which holds the stored formats that are removed here.
                    var dataFolder = Application.CommonAppDataPath + "\\" + "Data";
                    // The recursive delete runs on a worker thread so the UI stays responsive. A
                    // missing folder simply returns, so pressing the button twice is harmless.
                    await Task.Run(() =>
                    {
                        if (!Directory.Exists(dataFolder))
                            return;
                        var Dir = new DirectoryInfo(dataFolder);
                        Dir.Delete(true);
                    });
                }
            }
            catch (Exception ex)
            {
                ex.Message.ToString();
            }
        }

        /// <summary>
        /// Each explorer item key matches the key of a tab page in the master tab control. A key
        /// not listed here leaves the current tab unchanged.
        /// </summary>
        private void Explorer_ItemClick(object sender, ItemEventArgs e)
        {
            switch (e.Item.Key)
            {
                case "Allgemein":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Allgemein"];
                    break;
                case "Anzeigeeinstellungen":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Anzeigeeinstellungen"];
                    break;
                case "Agenda":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Agenda"];
                    break;
                case "Dateien":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Dateien"];
                    break;
                case "Extras":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Extras"];
                    break;
                case "Umzug":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Umzug"];
                    break;
                case "Automatisierung":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["Automatisierung"];
                    break;
                case "EmailErweitert":
                    mastertabcontrol.SelectedTab = mastertabcontrol.Tabs["EmailErweitert"];
                    break;
            }
        }

        private void btnDeleteAllLogEntries_Click(object sender, EventArgs e)
        {
            // The delete runs only after the user confirms with OK. Any other answer leaves the
            // log untouched.
            if (frmMessageBox.ShowDialog("Alle Einträge löschen?", frmMessageBox.eTyps.Frage) ==
                DialogResult.OK)
                _bll.DeleteAllLog();
        }

        private void btnDeleteAllStatistics_Click(object sender, EventArgs e)
        {
            // Same confirmation as for the log, but it removes all statistics entries through Bll.
            if (frmMessageBox.ShowDialog("Alle Einträge löschen?", frmMessageBox.eTyps.Frage) ==
                DialogResult.OK)
                _bll.DeleteAllStats();
        }

        private void btnRecreateLayoutsXml_Click(object sender, EventArgs e)
        {
            // Both file names are relative, so they resolve against the process's current working
            // directory. Each file is deleted only if it exists, so a missing cache file is no
            // error.
            if (File.Exists("GroupsXmlSerialized.bin"))
                File.Delete("GroupsXmlSerialized.bin");
            if (File.Exists("LayoutsJsonSerialized.bin"))
                File.Delete("LayoutsJsonSerialized.bin");
            // After the cached layout files are removed, the shared notifier broadcasts
            // NeuesLayoutXml so that listening windows can rebuild their layouts.
            Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeuesLayoutXml);
        }
    }
}
