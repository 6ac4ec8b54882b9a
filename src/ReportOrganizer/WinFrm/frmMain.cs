/*
 * Part of the main MDI window that reacts to notifications, switches toolbar, ribbon, explorer-bar
 * and status-bar elements on or off, opens or reuses MDI child windows, migrates the database and
 * copies stored settings into the shared settings object. Notifications arrive through
 * Benachrichtigen, which maps each kind to job reloads or license-dependent Update methods. Child
 * windows created by GetMdiChild that can be notified are registered with the shared notifier and
 * unregistered when they close. MigrateDatabase and LoadDbSettings both take their connection
 * string from Singleton.Instance.Einstellung, so that value must be set before either runs.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinStatusBar;
using ReportOrganizer.WinFrm.Classes;

namespace ReportOrganizer.WinFrm
{
    public partial class frmMain : frm, IBenachrichtigbar
    {
        public List<int> RunningJobs = new List<int>();
        private milelix.AufgabenMananger.AufgabenManager _aufgabenManager;

        /// <summary>
        /// Plain read/write access to the task manager field; no other logic runs on get or set.
        /// </summary>
        public milelix.AufgabenMananger.AufgabenManager AufgabenManager
        {
            get { return _aufgabenManager; }
            set { _aufgabenManager = value; }
        }
        private List<JobScheduleViewModel> _jobSchedule = new List<JobScheduleViewModel>();
        private DateTime? _runningJobSearch = null;

        /// <summary>
        /// Getter and setter pair that wrap _runningJobSearch directly, without validation or side
        /// effects.
        /// </summary>
        private DateTime? _runningJobSearch_getter()
        {
            return _runningJobSearch;
        }

        private void _runningJobSearch_setter(DateTime? value)
        {
            _runningJobSearch = value;
        }

        private bool _statusBlinkt = true;

        private Bitmap _imgStatus;

        private IContainer components;
        private UltraExplorerBar ultraExplorerBar1;
        private UltraGrid ultraGrid1;
        private UltraSplitter ultraSplitter1;
        private UltraToolbarsManager ultraToolbarsManager1;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmMain_Toolbars_Dock_Area_Bottom;
        private UltraTabbedMdiManager ultraTabbedMdiManager1;
        private BindingSource bindingSource1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        public Timer timer4DbChange;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraLabel ultraLabel1;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStripTray;
        private ToolStripMenuItem trayMenuItem1;
        private ToolStripMenuItem trayMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem trayMenuItem3;
        public UltraStatusBar ultraStatusBar1;
        private ToolStripMenuItem trayMenuItem4;
        private ToolStripSeparator toolStripSeparator2;
        private UltraPanel ultraPanel3;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        public Timer timer2Queue;
        public Timer timer1Regelmäßig;
        public Timer timer3Delivery;
        public Timer timer6Performance;
        private UltraTrackBar ultraTrackBar1;
        public Timer timer7Service;
        private BindingSource bindingSource2;
        public UltraSplitter ultraSplitter2;
        

        /// <summary>
        /// Dispatches a notification from the shared notifier. NeueDaten reloads jobs;
        /// NeueBerechtigungen refreshes everything that depends on the license; JobGeändert and any
        /// unlisted value are ignored.
        /// </summary>
        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten: Update00_Jobs(); break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    // The license status is re-checked first so that the three Update calls below
                    // read the refreshed license rather than the previous state.
                    Singleton.Instance.SroLicenseManager.CheckLicenseStatus();
                    Update07_AdministratorSingletonLicense();
                    Update05_AnwendungsberechtigungenSingletonLicense();
                    Update06_TimerberechtigungenSingletonLicense();
                    break;
                case Benachrichtigungsart.JobGeändert: break;
                default:break;
            }

        }



        #region Zustundsverwaltung

        /// <summary>
        /// EnabledButtons
        /// </summary>
        /// <param name="enabled"></param>
        private void GeschützBearbeitung(bool enabled)
        {
            // Enables or disables the scheduler, job-list, settings, format, report and
            // user/computer tools together, and the whole explorer bar with them.
            this.ultraToolbarsManager1.Tools["SchedulerStart"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["SchedulerStop"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["BtnShowJobScheduler"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["BtnReLoadJobScheduler"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["BtnShowActiveJobs"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["BtnShowFinishedJobs"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["Setting"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["Format"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["Report"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["BenutzerComputer"].SharedProps.Enabled = enabled;
            this.ultraExplorerBar1.Enabled = enabled;
            
            // Unlike the tools above, the EditMandant item is hidden rather than just disabled
            // when enabled is false.
            this.ultraExplorerBar1.Groups["Mandant"].Items["EditMandant"].Visible = enabled;


        }
        /// <summary>
        /// EnabledButtons
        /// </summary>
        /// <param name="enabled"></param>
        private void GeschützVekehrsdatenSichten(bool enabled)
        {
            // Enables or disables the view edit/delete/create tools and the visibility combo.
            this.ultraToolbarsManager1.Tools["TvSichtenEdit"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["TvSichtenDelete"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["TvSichtenCreate"].SharedProps.Enabled = enabled;
            this.ultraToolbarsManager1.Tools["_combTvVisibility"].SharedProps.Enabled = enabled;
            // The info panel and ultraPanel3 are switched in opposite directions, so with enabled
            // true the info panel shows and ultraPanel3 hides, and with false the reverse.
            this.ultraStatusBar1.Panels["_pnInfo"].Visible = enabled;
            this.ultraPanel3.Visible = !enabled;

        }

        private void GeschützVerkehrsdatenMenu(bool enabled)
        {
        }

        /// <summary>
        ///  Sichten Filter
        /// </summary>
        /// <param name="enabled"></param>
        private void GeschützSichtenFilter(bool enabled)
        {
            // Enables or disables the whole Mandant group at once, including all of its items.
            this.ultraExplorerBar1.Groups["Mandant"].Enabled =enabled;
        }

        /// <summary>
        /// Ribonstatus
        /// </summary>
        /// <param name="visible"></param>
        private void GeschützOnOff(bool visible)
        {
      
             
            // Shows or hides the scheduler ribbon group, every Mandant item and the status-bar
            // panels for database, server, scheduler, user, service and job counters.
            this.ultraToolbarsManager1.Ribbon.Tabs["Tabs_Extras"].Groups["Gruppe_Scheduler"].Visible = visible;
            
            // This also sets EditMandant, so whichever of this method and GeschützBearbeitung runs
            // last decides that item's visibility.
            foreach (var item in ultraExplorerBar1.Groups["Mandant"].Items)
            {
                item.Visible = visible;
            }
            this.ultraStatusBar1.Panels["_pnDbname"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnDbServer"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnScheduler"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnDeliveryServer"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnDb"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnUsername"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnServiceStatus"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnAccumulatedJobs"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnActiveJobs"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnFinishedJobs"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnRunningList"].Visible = visible;
            this.ultraStatusBar1.Panels["_pnServerdatum"].Visible = visible;
            // This panel ignores the visible argument and follows only the license flag, so with
            // visible true it still stays hidden unless feature 10 is enabled.
            this.ultraStatusBar1.Panels["_pnFeature10"].Visible = Singleton.Instance.SroLicenseManager.License.EnableFeature10;

        }

     

        #endregion


        #region Fenster aufrufen

        /// <summary>
        /// Schaut ob das gegebene Fenster bereits als Ultrawin-Form existiert,
        /// falls es existiert, dann wird es zurückgegeben, ansonsten wird es neu erstellt 
        /// und als Rückgabewert geliefert.  
        /// </summary>
        /// <param name="formType">System.Type des gewünschten Fensters</param>
        /// <param name="createIfNull">Neues Fenster erstellen falls es noch nicht existiert.</param>
        /// <returns>Form falls das Fenster bereits existiert.
        /// Neue Form falls createIfNull===true und Form noch nicht existiert.
        /// null falls createIfNull===false und Form noch nicht existiert.
        /// </returns>
        public Form GetMdiChild(Type formType, bool createIfNull)
        {
            // Compares the exact runtime type, so a form of a derived type does not match; the
            // first matching child is returned unchanged and is not registered again.
            foreach (Form frm in this.MdiChildren)
            {
                if (frm.GetType() == formType)
                {
                    return frm;
                }
            }

            if (!createIfNull)
            {
                return null;
            }

            // Passing true lets Activator use a non-public parameterless constructor.
            Form newFrm = Activator.CreateInstance(formType, true) as Form;
            newFrm.MdiParent = this;

            // The form is shown before notifier registration, so it does not receive notifications
            // raised during its own Show.
            newFrm.Show();

            if (newFrm is IBenachrichtigbar)
            {
                Singleton.Instance.FensterBenachrichtiger.Anmelden((IBenachrichtigbar)newFrm);
                // Unregistering and disposing happen in FormClosed, so a cancelled close keeps the
                // registration; disposing is deferred until the close has finished.
                newFrm.FormClosed += new FormClosedEventHandler((object sender, FormClosedEventArgs e) =>
                {
                    Singleton.Instance.FensterBenachrichtiger.Abmelden((IBenachrichtigbar)sender);
                    this.BeginInvoke(new Action(((Form)sender).Dispose));
                });
            }

            return newFrm;
        }

        /// <summary>
        /// Erstellt ein Fenster falls dieses nocht nicht existiert und aktiviert es.
        /// </summary>
        /// <param name="formType"></param>
        public void CreateAndActivateForm(Type formType)
        {
            // Reuses an open window of that type or creates one, then brings it to the front.
            Form frm = this.GetMdiChild(formType, true);
            frm.Activate();

            // The log window is additionally split off into its own vertical tab group placed
            // last, so it sits beside the other open windows.
            if (formType == typeof(frmLog))
            {
                MdiTab Tab = this.ultraTabbedMdiManager1.ActiveTab;

                // Without an active tab, or when its form is not visible, there is nothing to
                // move, so the split is skipped.
                if (Tab == null || !Tab.IsFormVisible)
                {
                    return;
                }

                this.ultraTabbedMdiManager1.MoveToNewGroup(Tab, MdiTabGroupPosition.Last, Orientation.Vertical);
            }
        }

        #endregion
        #region Saves


        /// <summary>
        /// Datenbank auf die neueste Version migrieren.
        /// </summary>
        private void MigrateDatabase()
        {
            try
            {
                // The manager is disposed by the using block even when the migration throws.
                using (var mgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
                {
                    mgr.f01MigrateDatabaseToLatestVersion();
                }
            }
            catch (Exception ex)
            {
                // loginf becomes the declaring type's full name plus the method name, for example
                // ReportOrganizer.WinFrm.frmMain.MigrateDatabase, and prefixes the error text.
                MethodBase mb = MethodBase.GetCurrentMethod();
                string loginf = mb.ReflectedType.FullName + "." + mb.Name;


                frmMessageBox2.ShowDialogFormated("Fehler bei " + loginf + ": " + ex.Message, frmMessageBox2.eTyps.Fehlermeldung);
                // Up to two levels of inner exception are shown in separate dialogs, the outer one
                // first.
                if (ex.InnerException != null)
                {
                    frmMessageBox.ShowDialog(ex.InnerException.Message);
                }
                if (ex.InnerException != null && ex.InnerException.InnerException != null)
                {
                    frmMessageBox.ShowDialog(ex.InnerException.InnerException.Message);
                }
                // Any migration failure ends the whole process after the dialogs close, with exit
                // code 0, so the application never continues on a database that failed to migrate.
                Environment.Exit(0);
            }
        }


        /// <summary>
        /// Einstellungen aus der Datenbank einlesen
        /// </summary>
        private void LoadDbSettings()
        {
            // Reads the single stored Setting record and copies ten of its values into the
            // in-memory settings object.
            using (var mgr = new Bll(ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.ConnectionString))
            {
                Setting DbSetting = mgr.GetSetting();

                // When no settings record exists, the in-memory settings are left exactly as they
                // were.
                if (DbSetting == null) return;

                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.WakeUp = DbSetting.bWakeUp;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.CrystalReportsPath = DbSetting.CrystalReportsPath;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.EmptyReportHandlingOption = DbSetting.EmptyReportHandlingOption;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.EmptyReportNotifyBody = DbSetting.EmptyReportNotifyBody;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.EmptyReportNotifySubject = DbSetting.EmptyReportNotifySubject;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.DeliveryTasks = DbSetting.DeliveryTasks;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.MinimizeToTray = DbSetting.bMinimizeToTray;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.LoggingMode = DbSetting.LoggingMode;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.IsLoadJobLayout = DbSetting.IsLoadJobLayout;
                ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.IsLoadLogLayout = DbSetting.IsLoadLogLayout;
            }
        }

       #endregion




    }
}
