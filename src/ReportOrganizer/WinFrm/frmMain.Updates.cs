/*
 * Runs the main form's periodic upkeep and refreshes its status, menus and timers from the
 * database, the license and the shared settings. DatenbankActionLogs makes three database passes,
 * each with its own Bll and one save. It copies the global empty-report settings onto due jobs,
 * deletes Excel format options that no destination references, and fills default Excel values into
 * destinations without an area type. The queue refresh replaces the DataSource of bindingSource2,
 * which the constructor binds to the grid. The license method calls the scheduling on/off methods,
 * which flip Singleton.Instance.Einstellung.WinformSchedulingActive and the matching login/logout
 * menu and tray items.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Einfach;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Arbeitsthread auf Laufen setzen
        /// </summary>
        private void StartmWorkThreadDoWorkAsync()
        {
            // The flag is set before the task is created. StartNew runs AnimateStatusPicture on a
            // thread-pool thread, and this method returns at once without waiting for it.
            _statusBlinkt = true;
            Task t = Task.Factory.StartNew(this.AnimateStatusPicture);
        }

        #region baslDb_Tick

        private void DatenbankActionLogs()
        {
            // A job counts as due when it has never been given a next-export time or that time has
            // already passed.
            List<Job> jobs;
            using (Bll blmig = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                jobs = blmig.GetAllJob().Where(x => x.DatumNextExportAfter == null || x.DatumNextExportAfter < DateTime.Now).ToList();
                if (jobs.Count > 0)
                {
                    // The same three empty-report values from the single Setting row are copied
                    // onto every due job. If no Setting exists, the jobs are left unchanged.
                    Setting setting = blmig.GetSetting();
                    if (setting != null)
                    {
                        foreach (Job job in jobs)
                        {
                            job.EmptyReportHandlingOption = setting.EmptyReportHandlingOption;
                            job.EmptyReportNotifyBody = setting.EmptyReportNotifyBody;
                            job.EmptyReportNotifySubject = setting.EmptyReportNotifySubject;
                        }
                    }
                    // The save runs whenever at least one job is due, even if no setting was
                    // copied.
                    blmig._SaveChanges();
                }
            }
            using (Bll blmig = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                // The second pass uses a new Bll, so the job changes above are already saved
                // before the orphaned options are checked.
                var jobdestinationExcelFormatOptions = blmig.GetAllJobDestinationExcelFormatOptionQueryable(null).ToList();
                if (jobdestinationExcelFormatOptions.Count > 0)
                {
                    foreach (JobDestinationExcelFormatOption o in jobdestinationExcelFormatOptions)
                    {
                        // FirstOrDefault returning null means no JobDestination still points at
                        // this option's ID. Only then is the option deleted.
                        var areAnyWithForeignIdLeft = blmig.GetAllJobDestinationQueryable(x => x.JobDestinationExcelFormatOptionID == o.ID).FirstOrDefault();
                        // Deletions are only marked inside the loop. The single _SaveChanges after
                        // it writes all of them together.
                        if (areAnyWithForeignIdLeft == null) blmig.DeleteJobDestinationExcelFormatOption(o);
                    }
                    blmig._SaveChanges();
                }
            }
            using (Bll blmigDATA = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                // A null EfoExcelAreaType marks a destination whose Excel options were never
                // filled in. Each one selected gets the default set below.
                var jobDestinations = blmigDATA.GetAllJobDestinationQueryable(x => x.EfoExcelAreaType == null).ToList();
                if (jobDestinations.Count > 0)
                {
                    foreach (JobDestination o in jobDestinations)
                    {
                        o.EfoConvertDateValuesToString = false;
                        o.EfoExcelAreaGroupNumber = 1;
                        // Setting the area type to a non-null value means the same destination is
                        // not picked up again on the next pass.
                        o.EfoExcelAreaType = JobDestination.eEfoExcelAreaType.ReportOnly.ToString();
                        o.EfoExcelConstantColumnWidth = 36d;
                        o.EfoExcelTabHasColumnHeadings = true;
                        o.EfoExcelUseConstantColumnWidth = false;
                        o.EfoExportPageBreaksForEachPage = false;
                        o.EfoExportPageHeadersAndFooters = JobDestination.eEfoExportPageHeadersAndFooters.No.ToString();
                        o.EfoFirstPageNumber = 1;
                        o.EfoLastPageNumber = 1;
                        o.EfoShowGridLines = false;
                        o.EfoUsePageRange = false;
                    }
                    blmigDATA._SaveChanges();
                }
            }
        }
        #endregion

        #region lbl_ActiveJobQueue update
        /// <summary>
        /// Lädt die ausstehenden Jobs ins Grid und aktualisiert die Statusanzeige.
        /// </summary>
        private void UltraLabelpendingJobs_ActiveJobQueue()
        {
            using (ReportOrganizerManager mgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                List<JobScheduleViewModel> jobScheduleViewModels = new List<JobScheduleViewModel>();
                // When the license does not pass, the list stays empty. The grid is then cleared
                // and the label shows no pending count.
                if (Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
                {
                    // Pending jobs are sorted by JobActivityStarted so the grid lists them in the
                    // order their activity began.
                    jobScheduleViewModels = mgr.GetPendingJobs(DateTime.Now).OrderBy(x => x.JobActivityStarted).ToList();
                }
                
                foreach (var item in jobScheduleViewModels)
                {
                    // A job ID found in RunningJobs is shown as "Running". Every other pending job
                    // is shown as "In Queue".
                    if (RunningJobs.Contains(item.JobID))
                        item.QueueStatus = "Running";
                    else
                        item.QueueStatus = "In Queue";
                }

                bindingSource2.DataSource = jobScheduleViewModels;
                ultraGrid1.Refresh();
                ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                // Setting BackColor2 equal to BackColor removes any colour left from the last
                // refresh. The branches below only override it in the cases they cover.
                ultraPanel2.Appearance.BackColor2 = ultraPanel2.Appearance.BackColor;
                ultraLabel1.Text = "Scheduling AUS";

                // Both scheduling flags on takes precedence over the job count. The panel turns
                // red and the label reads "Scheduling AUS (Service UND UI)".
                if (Singleton.Instance.Einstellung.WinformSchedulingActive && Singleton.Instance.Einstellung.ServiceSchedulingActive)
                {
                    ultraPanel2.Appearance.BackColor2 = Color.Red;
                    ultraLabel1.Text += " (Service UND UI)";
                }
                else if (jobScheduleViewModels.Count > 0)
                {
                    // Example: with 3 pending jobs and only UI scheduling on, the label reads "3
                    // Job(s) ausstehend." on dark green. If neither flag is on, " (KEIN
                    // Scheduling!)" is appended and the panel turns red. With zero pending jobs,
                    // the label stays "Scheduling AUS" with no highlight.
                    ultraLabel1.Text = jobScheduleViewModels.Count().ToString() + " Job(s) ausstehend.";

                    if (Singleton.Instance.Einstellung.WinformSchedulingActive == false && Singleton.Instance.Einstellung.ServiceSchedulingActive == false)
                    {
                        ultraPanel2.Appearance.BackColor2 = Color.Red;
                        ultraLabel1.Text += " (KEIN Scheduling!)";
                    }
                    else if (Singleton.Instance.Einstellung.WinformSchedulingActive == true)
                        ultraPanel2.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
                    else if (Singleton.Instance.Einstellung.ServiceSchedulingActive == true)
                    {
                        ultraPanel2.Appearance.BackColor2 = System.Drawing.Color.DarkGreen;
                    }
                }
            }
        }

        #endregion

        #region Menüzustände updating - Menü Einschaltungen

        /// <summary>
        /// Aktiviert die Werkzeuge der Ribbon-Gruppen und blendet die Tabs passend zum aktiven MDI-Tab ein.
        /// </summary>
        private void AktualisierenRibbonLautAktivemTab()
        {
            // When no MDI tab is active, both flags stay false. All tools in the two groups are
            // then disabled and both ribbon tabs hidden.
            bool istJobsTab = false;
            bool istGruppe2Tab = false;
            if (ultraTabbedMdiManager1.ActiveTab != null)
            {
                // The active tab is matched by its resolved text against the group keys. A tab
                // with any other text enables neither group.
                istJobsTab = ultraTabbedMdiManager1.ActiveTab.TextResolved == "toolbar_ribbon_group_15";
                istGruppe2Tab = ultraTabbedMdiManager1.ActiveTab.TextResolved == "toolbar_ribbon_group_2";
            }

            foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_15"].Tools) t.SharedProps.Enabled = istJobsTab;

            ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_2"].Tools["toolbar_ribbon_tool_1"].SharedProps.Enabled = istGruppe2Tab;
            ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_2"].Tools["toolbar_ribbon_tool_2"].SharedProps.Enabled = istGruppe2Tab;
            ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_group_15"].Visible = istJobsTab;
            ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_group_2"].Visible = istGruppe2Tab;
        }

        #region Vorber2_Licenze Feature-Freischaltung capturing
        /// <summary>
        /// Schaltet Menüs, Scheduling und Ribbon-Gruppen laut Lizenz frei.
        /// </summary>
        public void Update05_AnwendungsberechtigungenSingletonLicense()
        {
            // Each license feature flag is passed to its own enabling method, so each menu area
            // follows exactly one flag.
            hhmmUserAccessFeatures(Singleton.Instance.SroLicenseManager.License.EnableFeature01);
            hhmmAdminAccessFeatures(Singleton.Instance.SroLicenseManager.License.EnableFeature02);
            hhmmServiceAccessFeatures(Singleton.Instance.SroLicenseManager.License.EnableFeature03);
            Bibliothek67Access(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
            Logs(Singleton.Instance.SroLicenseManager.License.EnableFeature10);

            // The scheduling menu state is only changed when the license passes and feature 01 is
            // enabled. Otherwise the login/logout items keep their current state.
            if (Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll && Singleton.Instance.SroLicenseManager.License.EnableFeature01)
            {
                // The stored setting chooses the path. A true setting goes through the full
                // switch-on, including the job-count check, and a false one switches scheduling
                // off.
                if (Singleton.Instance.Einstellung.WinformSchedulingActive)
                    ToolbarsManagerUlm09SchedulingWindows();
                else
                    ToolbarsManagerUlm09SchedulingAus();
            }

            this.Text = "sroReportOrganizer (" + Singleton.Instance.SroLicenseManager.License.LicenseName + " )";

            // Only the exact license name "Standard Master" gives group 3 the caption
            // "Kundenpraxis". Every other name gives "Standard".
            ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_3"].Caption = Singleton.Instance.SroLicenseManager.License.LicenseName == "Standard Master" ? "Kundenpraxis" : "Standard";

            // This block runs after the scheduling toggle above, so an expired license overrides
            // whatever that toggle enabled. Both scheduling flags are cleared and the listed menu,
            // tray and ribbon tools are disabled.
            if (Singleton.Instance.SroLicenseManager.License.EnableExpirateDate && Singleton.Instance.SroLicenseManager.License.ExpirationDate < DateTime.Now)
            {
                Singleton.Instance.Einstellung.WinformSchedulingActive = false;
                Singleton.Instance.Einstellung.ServiceSchedulingActive = false;
                ultraToolbarsManager1.Tools["menu_2_2_Login"].SharedProps.Enabled = false;
                ultraToolbarsManager1.Tools["menu_2_3_Logout"].SharedProps.Enabled = false;
                trayMenuItem2.Enabled = false;
                trayMenuItem3.Enabled = false;

                foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_4"].Tools) t.SharedProps.Enabled = false;
                foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_3"].Tools) t.SharedProps.Enabled = false;
                foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_15"].Tools) t.SharedProps.Enabled = false;
                foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_2"].Tools) t.SharedProps.Enabled = false;
                foreach (ToolBase t in ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_5"].Tools) t.SharedProps.Enabled = false;

                ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_4"].Caption = "Login";
                ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_3"].Caption = "Login";
                ultraToolbarsManager1.Ribbon.Tabs["toolbar_ribbon_tab_1"].Groups["toolbar_ribbon_group_15"].Caption = "Jobs";
            }
        }
        #endregion

        #region Vorber2_Licenze Zeit Update
        /// <summary>
        /// Setzt Intervalle und Aktivierung der Timer laut Lizenzstatus.
        /// </summary>
        public void Update06_TimerberechtigungenSingletonLicense()
        {
            // Without a connection string, no timer is touched and each keeps its previous
            // interval and state.
            if (Singleton.Instance.Einstellung.ConnectionString == null) return;
            // Intervals are in milliseconds: 4000 means every 4 seconds, 1000 every second, 100
            // ten times a second, and 10000 every 10 seconds.
            timer1Regelmäßig.Interval = 4000;
            timer2Queue.Interval = 4000;
            timer3Delivery.Interval = 1000;
            timer4DbChange.Interval = 4000;
            timer6Performance.Interval = 100;
            timer7Service.Interval = 10000;
            // Four timers run only while the license passes. timer7Service follows feature 02
            // instead, and timer4DbChange only gets an interval here.
            timer1Regelmäßig.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;
            timer2Queue.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;
            timer3Delivery.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;
            timer6Performance.Enabled = Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll;
            timer7Service.Enabled = Singleton.Instance.SroLicenseManager.License.EnableFeature02;
        }
        #endregion

        /// <summary>
        /// Schaltet das Scheduling in der Anwendung ein, sofern die Lizenz es erlaubt und der Dienst nicht schon plant.
        /// </summary>
        private void ToolbarsManagerUlm09SchedulingWindows()
        {
            using (ReportOrganizerManager mgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                // The allowed job count is checked against the three feature flags first. If too
                // many jobs exist, the user sees the permitted number and nothing is switched on.
                ErlaubteJobsAnzahlLautLizenzModel erlaubteJobs = mgr.IsErlaubteJobsAnzahlLautLizenz(Singleton.Instance.SroLicenseManager.License.EnableFeature01, Singleton.Instance.SroLicenseManager.License.EnableFeature02, Singleton.Instance.SroLicenseManager.License.EnableFeature03);
                if (!erlaubteJobs.IsErlaubt)
                {
                    frmMessageBox.ShowDialog(string.Format("Laut Lizenz sind nur {0} Jobs erlaubt.", erlaubteJobs.AnzErlaubt), frmMessageBox.eTyps.Info);
                    return;
                }
            }

            // Scheduling is never turned on in the UI while the service already schedules. In that
            // case only a message is shown and the flag is left unchanged.
            if (Singleton.Instance.Einstellung.ServiceSchedulingActive)
            {
                frmMessageBox.ShowDialog("Das Scheduling ist bereits im Windows-Dienst aktiv.");
            }
            else
            {
                Singleton.Instance.Einstellung.WinformSchedulingActive = true;
                // While UI scheduling runs, Login is disabled and Logout enabled, and the two tray
                // items mirror that pair.
                ultraToolbarsManager1.Tools["menu_2_2_Login"].SharedProps.Enabled = false;
                ultraToolbarsManager1.Tools["menu_2_3_Logout"].SharedProps.Enabled = true;
                trayMenuItem2.Enabled = false;
                trayMenuItem3.Enabled = true;
            }
        }

        /// <summary>
        /// Schaltet das Scheduling in der Anwendung aus.
        /// </summary>
        private void ToolbarsManagerUlm09SchedulingAus()
        {
            // This is the exact inverse of the switch-on: the flag is cleared, Login and its tray
            // item are enabled, and Logout and its tray item are disabled.
            Singleton.Instance.Einstellung.WinformSchedulingActive = false;
            ultraToolbarsManager1.Tools["menu_2_2_Login"].SharedProps.Enabled = true;
            ultraToolbarsManager1.Tools["menu_2_3_Logout"].SharedProps.Enabled = false;
            trayMenuItem2.Enabled = true;
            trayMenuItem3.Enabled = false;
        }

        #endregion

        public frmMain()
        {
            InitializeComponent();
            milelix.StyleService.StyleService.Standards(this.Controls, milelix.StyleService.Einstellung.ZahlenNichtsRechtsbündig);
            milelix.StyleService.StyleService.StyleLaden("Standard");
            // The grid is bound through bindingSource2, so the queue refresh only swaps that binding
            // source's DataSource and the grid follows it.
            bindingSource2.DataSource = _jobSchedule;
            ultraGrid1.DataSource = bindingSource2;
            ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.SeparateElement;
            ultraTabbedMdiManager1.SplitterWidth = 18;
        }
    }
}
