/*
 * Shows report jobs in an Infragistics grid bound to a BindingList of JobViewModel and lets the
 * user create, edit, copy, delete, run, export and inspect them. The constructor loads the full
 * list once. After that, a one-second timer calls ReloadModsafeAgain, which runs QueryData on a
 * pool thread: it compares job IDs and Modstamp values with the database and applies the
 * differences to the list through Invoke on the UI thread. The IsLoading and NeedReloadAgain flags
 * merge overlapping reload requests, so at most one QueryData runs at a time. Most menu and button
 * handlers open a short-lived Bll, change the selected Job entities, pass the Bll to SaveChanges
 * and then request a reload; Benachrichtigen lets application-wide notifications reach the form.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Einfach;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.WinFrm.Properties;
using Infragistics.Win.UltraWinGrid;
using AutoMapper;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Threading.Tasks;
using TimeLineUserControl;

namespace ReportOrganizer.WinFrm
{
    /// <summary>
    /// Implements IBenachrichtigbar, so notifications such as new data, new permissions or a
    /// changed job status arrive through Benachrichtigen and are handled on whatever thread calls
    /// it.
    /// </summary>
    public class frmJob : frm, IBenachrichtigbar
    {
        /// <summary>
        /// Grid rows live here, reached through bindingSourceJobViewModels. LoadData replaces the
        /// instance; QueryData changes it in place inside Invoke, so the grid gets ListChanged
        /// events on the UI thread.
        /// </summary>
        private BindingList<JobViewModel> JobViewModels = new BindingList<JobViewModel>();
        /// <summary>
        /// Snapshot of a job taken by the "Einstellungen übernehmen" menu item and read by the
        /// three paste handlers. It stays null until that item is used, which is why the paste
        /// submenu starts disabled.
        /// </summary>
        private Job JobRightClick { get; set; }
        /// <summary>
        /// Replaced with a new Bll in the constructor and on each "Holen" click; the job mapped
        /// into JobRightClick is loaded through it.
        /// </summary>
        private Bll Bll;
        /// <summary>
        /// True from the moment ReloadModsafeAgain starts QueryData until QueryData finishes on any
        /// path, including its catch blocks; a second load is never started while it is set.
        /// </summary>
        private bool IsLoading { get; set; }
        /// <summary>
        /// Records that a reload was asked for while one was running. QueryData checks it at the
        /// end and starts another pass, so changes made during a load are not lost.
        /// </summary>
        private bool NeedReloadAgain { get; set; }
        /// <summary>
        /// Read at the end of a successful QueryData: when true it is cleared and the path check is
        /// started once.
        /// </summary>
        private bool CheckWarningsAfterReload = false;
        private IContainer components = null;
        private UltraGrid ueGridDataAllUltraGrid;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ucSuche ueSucheBasis;
        private BindingSource bindingSourceJobViewModels;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbUnternehmensBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGeo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRechnung;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLKR;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionNeu;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionBearbeiten;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionKopieren;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionLoeschen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionPrint;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionOK;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionHolen;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionEinfuegen;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionEinfuegenZeitplan;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionEinfuegenMail;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionView;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionPerformanceFun;
        private Infragistics.Win.Misc.UltraButton ultraButtonCopy;
        private Infragistics.Win.Misc.UltraButton ultraButtonDelete;
        private Infragistics.Win.Misc.UltraButton ultraButtonModify;
        private Infragistics.Win.Misc.UltraButton ultraButtonAdd;
        private Infragistics.Win.Misc.UltraButton ultraButtonExport;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionEinfuegenAusgaben;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionExport;
        private Infragistics.Win.Misc.UltraButton ultraButtonExportExcel;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionExcel;
        private ToolStripSeparator toolStripSeparator5;
        private Infragistics.Win.Misc.UltraButton ultraButtonPruefen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTech;
        /// <summary>
        /// Fires every 900 ms (enabled in the designer) to refresh the "NextIn" countdown text of
        /// every job.
        /// </summary>
        public Timer timer1NextIn;
        /// <summary>
        /// Interval of 1 ms; it only runs after the performance-test menu item turns it on, and it
        /// fills NextIn with random values.
        /// </summary>
        public Timer timer3PerformanceFun;
        /// <summary>
        /// One-second polling timer that drives ReloadModsafeAgain; the constructor enables it only
        /// after the first full load.
        /// </summary>
        public Timer timer2UpdateModstamp;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbInternCheckbox;
        public Infragistics.Win.Misc.UltraButton ultraButtonView;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbRnrNull;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionModifyMultiple;
        private ToolStripMenuItem ueGridDataAllUltraGridAktionExportEinzeln;

        /// <summary>
        /// Dispatches an application-wide notification. New data leads to an incremental reload,
        /// new permissions re-apply license flags and the print menu state, a job-status change
        /// recomputes the Status column, and a new job only refreshes and resizes the grid. A new
        /// layout resets the grid from a throwaway form's layout.
        /// </summary>
        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten:
                    ReloadModsafeAgain();
                    break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    setFeatureEnableDisable();
                    setVorherigActions();
                    break;
                case Benachrichtigungsart.NeueJobStatus:
                    SetStatus();
                    break;
                case Benachrichtigungsart.NeuerJob:
                    ueGridDataAllUltraGrid.Refresh();
                    ueGridDataAllUltraGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                    break;
                case Benachrichtigungsart.NeuesLayoutXml:
                    // A fresh frmJob supplies the designer's default grid layout, which is
                    // streamed into this grid; the using block disposes the helper form straight
                    // away.
                    using (frmJob f = new frmJob())
                        milelix.GridService.GridService.ResetDisplayLayoutViaStream(f.ueGridDataAllUltraGrid, ueGridDataAllUltraGrid);
                    break;
            }
        }

        /// <summary>
        /// true puts the three technical columns into the column chooser so users can show them;
        /// false hides them from the chooser. Column keys must match the designer's column names.
        /// </summary>
        private void SetColumnChooserColumns(bool erlaubt)
        {
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["TechInfo1"].ExcludeFromColumnChooser = erlaubt ? ExcludeFromColumnChooser.False : ExcludeFromColumnChooser.True;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["TechInfo2"].ExcludeFromColumnChooser = erlaubt ? ExcludeFromColumnChooser.False : ExcludeFromColumnChooser.True;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["TechInfo3"].ExcludeFromColumnChooser = erlaubt ? ExcludeFromColumnChooser.False : ExcludeFromColumnChooser.True;
        }

        /// <summary>
        /// Shows or hides the performance test, "modify multiple" and parallel export menu items
        /// together, depending on one license feature.
        /// </summary>
        private void SetExtendedMenuItemsVisible(bool visible)
        {
            ueGridDataAllUltraGridAktionPerformanceFun.Visible = visible;
            ueGridDataAllUltraGridAktionModifyMultiple.Visible = visible;
            ueGridDataAllUltraGridAktionExportEinzeln.Visible = visible;
        }

        /// <summary>
        /// Shared CheckedChanged handler for all seven checkboxes and also called by the
        /// constructor with null arguments. It recomputes every group's visibility from the current
        /// check states rather than toggling one, so the result does not depend on which box
        /// changed. With "Mit Rechnungsnr." unchecked, a filter keeps only rows whose RnrNull
        /// equals True; checking it removes that filter again.
        /// </summary>
        private void ucbGroup_CheckedChanged(object sender, EventArgs e)
        {
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Intern"].Hidden = !ucbInternCheckbox.Checked;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Unternehmensname"].Hidden = !ucbUnternehmensBox.Checked;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Geo"].Hidden = !ucbGeo.Checked;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["LKR"].Hidden = !ucbLKR.Checked;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Rechnung"].Hidden = !ucbRechnung.Checked;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Techn"].Hidden = !ucbTech.Checked;

            if (!ucbRnrNull.Checked)
                milelix.GridService.GridService.AddFilter(ueGridDataAllUltraGrid, "RnrNull", FilterComparisionOperator.Equals, FilterLogicalOperator.And, "True");
            else
                milelix.GridService.GridService.RemoveFilter(ueGridDataAllUltraGrid, "RnrNull");

            // Refresh and auto-resize are needed because hiding groups and changing filters
            // changes which columns are visible and how wide their content is.
            ueGridDataAllUltraGrid.Refresh();
            ueGridDataAllUltraGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        /// <summary>
        /// Marks each job "läuft" when its ID is in the main form's running list and clears the
        /// status otherwise. Every row is written on each call, so jobs that finished lose their
        /// marker.
        /// </summary>
        private void SetStatus()
        {
            List<int> runningJobs = Singleton.Instance.Einstellung.MainForm.RunningJobs;
            foreach (JobViewModel job in JobViewModels)
            {
                if (runningJobs.Contains(job.ID))
                    job.Status = "läuft";
                else
                    job.Status = "";
            }
        }

        private void setFeatureEnableDisable()
        {
            // License feature 04 controls the technical columns and feature 10 controls the
            // extended menu items; both are applied again whenever permissions change.
            SetColumnChooserColumns(Singleton.Instance.SroLicenseManager.License.EnableFeature04);
            SetExtendedMenuItemsVisible(Singleton.Instance.SroLicenseManager.License.EnableFeature10);
        }

        /// <summary>
        /// The Crystal Reports menu item is enabled only when the path setting is neither null nor
        /// empty; otherwise it stays disabled and its tooltip explains why. The same check is
        /// repeated in the click handler.
        /// </summary>
        private void setVorherigActions()
        {
            if (Singleton.Instance.Einstellung.CrystalReportsPath != null &&
                Singleton.Instance.Einstellung.CrystalReportsPath != "")
            {
                ueGridDataAllUltraGridAktionPrint.Enabled = true;
                ueGridDataAllUltraGridAktionPrint.ToolTipText = "";
            }
            else
            {
                ueGridDataAllUltraGridAktionPrint.Enabled = false;
                ueGridDataAllUltraGridAktionPrint.ToolTipText = "Der Pfad zu Crystal Reports ist in den Einstellungen nicht hinterlegt.";
            }
        }

        /// <summary>
        /// Full load used only by the constructor. The predicate p.ID == p.ID is true for every
        /// job, so all jobs are fetched. Because the list object is replaced, the binding source
        /// must be pointed at the new list and the grid rebound.
        /// </summary>
        private void LoadData()
        {
            using (var rMan = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                JobViewModels = rMan.GetAllJobViewModel(p => p.ID == p.ID);
            }
            bindingSourceJobViewModels.DataSource = JobViewModels;
            ueGridDataAllUltraGrid.DataBind();
            ueGridDataAllUltraGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        /// <summary>
        /// Entry point for all reloads. If a load is running, only NeedReloadAgain is set and the
        /// status panel turns red; otherwise the panel turns orange, the flag is cleared and
        /// QueryData starts on the thread pool. Example: two timer ticks during one slow load set
        /// the flag twice, but QueryData runs only one more pass when it finishes.
        /// </summary>
        private void ReloadModsafeAgain()
        {
            NeedReloadAgain = true;
            if (IsLoading)
            {
                Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["Timestamp"].Appearance.ForeColor = Color.Red;
            }
            else
            {
                Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["Timestamp"].Appearance.ForeColor = Color.Orange;
                NeedReloadAgain = false;
                IsLoading = true;
                Task.Factory.StartNew(QueryData);
            }
        }

        /// <summary>
        /// The pool task only posts CheckWarnings back to the UI thread, so the caller returns
        /// before the check has run.
        /// </summary>
        private void StartCheckWarnings()
        {
            Task.Factory.StartNew(CheckWarningsOnUiThread);
        }

        /// <summary>
        /// Selected rows are read here on the UI thread, because the grid must not be touched from
        /// the background task. One task then exports the jobs one after another with a single
        /// manager. Each job ends with a NeueDaten broadcast, whether the export succeeded or not.
        /// </summary>
        private void ExportSelectedJobs()
        {
            var jobs = new List<JobViewModel>();
            foreach (UltraGridRow selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
            {
                var job = (JobViewModel)selectedRow.ListObject;
                jobs.Add(job);
            }
            // StartNew with an async lambda returns at the first await. The outer task is not
            // awaited, so the button handler returns immediately.
            Task.Factory.StartNew(async () =>
            {
                using (var rMan = new ReportOrganizerManager(
                    Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
                {
                    foreach (var job in jobs)
                    {
                        try
                        {
                            await rMan.Delivery123_ExportJob_SetJobDelivered_SetJobNext(job.ID);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                // Invoke is needed to show the dialog on the UI thread. If the
                                // form is already closed Invoke throws, and the inner catch drops
                                // the message.
                                Invoke(new MethodInvoker(() => frmMessageBox.ShowDialog(ex.Message)));
                            }
                            catch
                            {
                            }
                        }
                        finally
                        {
                            try
                            {
                                // Broadcast through Invoke so every registered window, including
                                // this one, reloads on its own UI thread.
                                Invoke(new MethodInvoker(() => Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueDaten)));
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Same export as ExportSelectedJobs, but each selected job gets its own task and its own
        /// manager, so the exports run at the same time. Each task sends its own NeueDaten
        /// broadcast.
        /// </summary>
        private void ExportSelectedJobsEinzeln()
        {
            var jobs = new List<JobViewModel>();
            foreach (UltraGridRow selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
            {
                var job = (JobViewModel)selectedRow.ListObject;
                jobs.Add(job);
            }
            foreach (var job in jobs)
            {
                Task.Factory.StartNew(async () =>
                {
                    using (var rMan = new ReportOrganizerManager(
                        Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
                    {
                        try
                        {
                            await rMan.Delivery123_ExportJob_SetJobDelivered_SetJobNext(job.ID);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                Invoke(new MethodInvoker(() => frmMessageBox.ShowDialog(ex.Message)));
                            }
                            catch
                            {
                            }
                        }
                        finally
                        {
                            try
                            {
                                Invoke(new MethodInvoker(() => Singleton.Instance.FensterBenachrichtiger.Benachrichtigen(Benachrichtigungsart.NeueDaten)));
                            }
                            catch
                            {
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Replaces the current selection with the rows whose job ID is in jobIds.
        /// GetAllNonGroupByRows skips group-by header rows, so each ListObject is a JobViewModel.
        /// An empty list just clears the selection.
        /// </summary>
        public void External_SelectJobs(List<int> jobIds)
        {
            ueGridDataAllUltraGrid.Selected.Rows.Clear();

            foreach (UltraGridRow r in ueGridDataAllUltraGrid.Rows.GetAllNonGroupByRows())
            {
                var jobNeu = r.ListObject as JobViewModel;
                if (jobIds.Contains(jobNeu.ID))
                {
                    r.Selected = true;
                }
            }

        }

        /// <summary>
        /// Order matters: controls must exist before styling and license flags are applied, and
        /// LoadData binds the data before widths and formats are fixed. The polling timer starts
        /// last so that the first reload compares against a list that is already loaded.
        /// </summary>
        public frmJob()
        {
            InitializeComponent();
            // Applies shared style defaults to all controls; the setting name says numbers are not
            // right-aligned.
            milelix.StyleService.StyleService.Standards(Controls, milelix.StyleService.Einstellung.ZahlenNichtsRechtsbündig);
            
            Bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            setFeatureEnableDisable();
            setVorherigActions();
            LoadData();
            
            // The Geo group and the InvoiceNr column get a light green tint, the Rechnung group a
            // pale cyan one and the LKR group a pale pink one, so the column groups can be told
            // apart.
            var colGeo =ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Geo"];
            foreach (var column in colGeo.Columns)
                column.CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["InvoiceNr"].CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
            var colRechnung = ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["Rechnung"];
            foreach (var column in colRechnung.Columns)
                column.CellAppearance.BackColor = Color.FromArgb(245, 255, 254);
            var colLKR = ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Groups["LKR"];
            foreach (var column in colLKR.Columns)
                column.CellAppearance.BackColor = Color.FromArgb(255, 245, 254);
            // Setting Width, MinWidth and MaxWidth to the same value fixes the column size, so
            // auto-resize and users cannot change it.
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["InsertedAt"].Width = 110;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["InsertedAt"].MinWidth = 110;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["InsertedAt"].MaxWidth = 110;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["Active"].Width = 100;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["Active"].MinWidth = 75;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["Active"].MaxWidth = 100;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastExport"].Format = "dd.MM.yyyy HH:mm:ss";
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastImport"].Format = "dd.MM.yyyy HH:mm:ss";
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastPing"].Format = "dd.MM.yyyy HH:mm:ss";
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumNextExportAfter"].Format = "dd.MM.yyyy HH:mm";
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastExport"].Width = 115;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastExport"].MinWidth = 115;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastExport"].MaxWidth = 115;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastImport"].Width = 115;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastImport"].MinWidth = 115;
            ueGridDataAllUltraGrid.DisplayLayout.Bands[0].Columns["DatumLastImport"].MaxWidth = 115;
            timer2UpdateModstamp.Enabled = true;
            // Applies the checkboxes' initial state (Intern, Geo, Rechnung, LKR and RnrNull
            // checked; Techn and Unternehmensname unchecked) to the groups and the filter.
            ucbGroup_CheckedChanged(null, null);
        }
        /// <summary>
        /// Loads a saved grid layout only when the setting allows it and the file exists. A
        /// relative path is resolved against the current working directory.
        /// </summary>
        private void LoadLayout(string path)
        {
            if (Singleton.Instance.Einstellung.IsLoadJobLayout)
                if (File.Exists(path))
                milelix.GridService.GridService.LoadDisplayLayoutFromXml(ueGridDataAllUltraGrid, path); 
        }
        /// <summary>
        /// The search control is attached to the grid with "Name" as its main column and given
        /// focus. The saved layout is loaded here, after the constructor's styling, so user
        /// settings in the file win.
        /// </summary>
        private void frmJob_Load(object sender, EventArgs e)
        {
            ueSucheBasis.fSet(ueGridDataAllUltraGrid, "Name");
            ueSucheBasis.fSelectSucheTextFeld();
            LoadLayout(@"ueGridDataAllUltraGridLayout.xml");
        }

        /// <summary>
        /// Opens the active job's report file in the configured Crystal Reports executable. The
        /// full Job is fetched to get SourceFile, and the path is quoted so spaces do not split it
        /// into several arguments.
        /// </summary>
        private void ueGridDataAllUltraGridAktionPrint_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            if (Singleton.Instance.Einstellung.CrystalReportsPath == null ||
                Singleton.Instance.Einstellung.CrystalReportsPath == "")
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                var job = bll.GetJobByID(((JobViewModel)ueGridDataAllUltraGrid.ActiveRow.ListObject).ID);
                Process.Start(Singleton.Instance.Einstellung.CrystalReportsPath, "\"" + job.SourceFile + "\"");
            }
        }
        /// <summary>
        /// "Jetzt ausführen": sets each selected job's next export time to three seconds from now
        /// and updates its Modstamp, so the scheduler picks it up shortly and the next reload sees
        /// the change.
        /// </summary>
        private void ueGridDataAllUltraGridAktionOK_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel)selectedRow.ListObject).ID);
                    job.DatumNextExportAfter = DateTime.Now.AddSeconds(3);
                    job.Modstamp = DateTime.Now;
                }

                SaveChanges(bll);
            }
            ReloadModsafeAgain();
        }

        /// <summary>
        /// Remembers the active job as the source for the paste handlers and enables the paste
        /// submenu. Only the active row counts, even when several rows are selected.
        /// </summary>
        private void ueGridDataAllUltraGridAktionHolen_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            Bll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
            var jobOld = Bll.GetJobByID(((JobViewModel)ueGridDataAllUltraGrid.ActiveRow.ListObject).ID);
            JobRightClick = Mapper.Map<Job, Job>(jobOld); //Eine neue Instanz erzeugen. Nicht auf der aktuellen Arbeiten
            ueGridDataAllUltraGridAktionEinfuegen.Enabled = true;
            ueGridDataAllUltraGridAktionEinfuegen.ToolTipText = "";
        }

        /// <summary>
        /// Pastes the remembered schedule onto every selected job: the active flag, last and next
        /// export times, and all minute, hourly, daily, monthly, "Sec" and excluded-day settings.
        /// JobRightClick is set at this point because the submenu is enabled only by the "Holen"
        /// handler.
        /// </summary>
        private void ueGridDataAllUltraGridAktionEinfuegen_Click(object sender, System.EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel) selectedRow.ListObject).ID);
                    job.Active = JobRightClick.Active;
                    job.DatumLastExport = JobRightClick.DatumLastExport;
                    job.DatumNextExportAfter = JobRightClick.DatumNextExportAfter;
                    job.Day_IsDay = JobRightClick.Day_IsDay;
                    job.Day_DateTime = JobRightClick.Day_DateTime;
                    job.EveryMinute_DateTime = JobRightClick.EveryMinute_DateTime;
                    job.EveryMinute_Every_x_Minute = JobRightClick.EveryMinute_Every_x_Minute;
                    job.EveryMinute_IsEveryMinute = JobRightClick.EveryMinute_IsEveryMinute;
                    job.Hourly_DateTime = JobRightClick.Hourly_DateTime;
                    job.Hourly_DateTimeEnd = JobRightClick.Hourly_DateTimeEnd;
                    job.Hourly_Every_x_Hour = JobRightClick.Hourly_Every_x_Hour;
                    job.Hourly_IsHourly = JobRightClick.Hourly_IsHourly;
                    job.Daily_Every_x_Day = JobRightClick.Daily_Every_x_Day;
                    job.Daily_IsDaily = JobRightClick.Daily_IsDaily;
                    job.Daily_Time = JobRightClick.Daily_Time;
                    job.Daily_Weekday_Friday = JobRightClick.Daily_Weekday_Friday;
                    job.Daily_Weekday_Monday = JobRightClick.Daily_Weekday_Monday;
                    job.Daily_Weekday_Saturday = JobRightClick.Daily_Weekday_Saturday;
                    job.Daily_Weekday_Sunday = JobRightClick.Daily_Weekday_Sunday;
                    job.Daily_Weekday_Thursday = JobRightClick.Daily_Weekday_Thursday;
                    job.Daily_Weekday_Tuesday = JobRightClick.Daily_Weekday_Tuesday;
                    job.Daily_Weekday_Wednesday = JobRightClick.Daily_Weekday_Wednesday;
                    job.Monthly_IsMonthly = JobRightClick.Monthly_IsMonthly;
                    job.Monthly_Every_x_DayOfMonth = JobRightClick.Monthly_Every_x_DayOfMonth;
                    job.Monthly_Month_Jan = JobRightClick.Monthly_Month_Jan;
                    job.Monthly_Month_Feb = JobRightClick.Monthly_Month_Feb;
                    job.Monthly_Month_Mar = JobRightClick.Monthly_Month_Mar;
                    job.Monthly_Month_Apr = JobRightClick.Monthly_Month_Apr;
                    job.Monthly_Month_May = JobRightClick.Monthly_Month_May;
                    job.Monthly_Month_Jun = JobRightClick.Monthly_Month_Jun;
                    job.Monthly_Month_Jul = JobRightClick.Monthly_Month_Jul;
                    job.Monthly_Month_Aug = JobRightClick.Monthly_Month_Aug;
                    job.Monthly_Month_Sep = JobRightClick.Monthly_Month_Sep;
                    job.Monthly_Month_Oct = JobRightClick.Monthly_Month_Oct;
                    job.Monthly_Month_Nov = JobRightClick.Monthly_Month_Nov;
                    job.Monthly_Month_Dec = JobRightClick.Monthly_Month_Dec;
                    job.Monthly_Time = JobRightClick.Monthly_Time;
                    job.Monthly_IsLastDayOfMonth = JobRightClick.Monthly_IsLastDayOfMonth;
                    job.Sec_Jan = JobRightClick.Sec_Jan;
                    job.Sec_Feb = JobRightClick.Sec_Feb;
                    job.Sec_Mar = JobRightClick.Sec_Mar;
                    job.Sec_Apr = JobRightClick.Sec_Apr;
                    job.Sec_May = JobRightClick.Sec_May;
                    job.Sec_Jun = JobRightClick.Sec_Jun;
                    job.Sec_Jul = JobRightClick.Sec_Jul;
                    job.Sec_Aug = JobRightClick.Sec_Aug;
                    job.Sec_Sep = JobRightClick.Sec_Sep;
                    job.Sec_Oct = JobRightClick.Sec_Oct;
                    job.Sec_Nov = JobRightClick.Sec_Nov;
                    job.Sec_Dec = JobRightClick.Sec_Dec;
                    job.Sec_Endtime = JobRightClick.Sec_Endtime;
                    job.Sec_EXDOM = JobRightClick.Sec_EXDOM;
                    job.Sec_IsSec = JobRightClick.Sec_IsSec;
                    job.Sec_LDOFM = JobRightClick.Sec_LDOFM;
                    job.Sec_Starttime = JobRightClick.Sec_Starttime;
                    job.Sec_Mo = JobRightClick.Sec_Mo;
                    job.Sec_Tu = JobRightClick.Sec_Tu;
                    job.Sec_We = JobRightClick.Sec_We;
                    job.Sec_Th = JobRightClick.Sec_Th;
                    job.Sec_Fr = JobRightClick.Sec_Fr;
                    job.Sec_Sa = JobRightClick.Sec_Sa;
                    job.Sec_Su = JobRightClick.Sec_Su;
                    job.ExcludeDays = JobRightClick.ExcludeDays;
                    // Updating Modstamp on each changed job is what makes QueryData classify it as
                    // changed and reload its row.
                    job.Modstamp = DateTime.Now;
                }

                SaveChanges(bll);
            }
            ReloadModsafeAgain();
        }

        /// <summary>
        /// Pastes only the mail fields (sender, recipients, subject, HTML text) of the remembered
        /// job onto every selected job.
        /// </summary>
        private void ueGridDataAllUltraGridAktioneMail_Click(object sender, System.EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel) selectedRow.ListObject).ID);
                    job.MailBcc = JobRightClick.MailBcc;
                    job.MailCc = JobRightClick.MailCc;
                    job.MailFrom = JobRightClick.MailFrom;
                    job.MailSubject = JobRightClick.MailSubject;
                    job.MailTextHml = JobRightClick.MailTextHml;
                    job.MailTo = JobRightClick.MailTo;
                    job.Modstamp = DateTime.Now;
                }

                SaveChanges(bll);
            }
            ReloadModsafeAgain();
        }

        /// <summary>
        /// Replaces the output destinations of each selected job with copies of the remembered
        /// job's destinations, keeping the target job's own file name and path.
        /// </summary>
        private void ueGridDataAllUltraGridAktionAusgaben_Click(object sender, System.EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel) selectedRow.ListObject).ID);
                    string filename = "";
                    string path = "";
                    // ToList takes a copy first, because deleting a destination changes the
                    // collection being looped over. When a job has several destinations, the file
                    // name and path of the last one win; with none, both stay empty. Example:
                    // destinations in \A\x and \B\y make every pasted destination use \B\y.
                    foreach (var jobDestination in job.JobDestination.ToList())
                    {
                        bll.DeleteJobDestination(jobDestination);

                        filename = jobDestination.szFileName;
                        path = jobDestination.szPath;
                    }
                    foreach (var jobDestination in JobRightClick.JobDestination)
                    {
                        // New JobDestination objects are built field by field instead of reusing
                        // the snapshot's, so the remembered job's own rows are not moved to
                        // another job.
                        var jobNew = new JobDestination();
                        jobNew.AddCurrentDateAfterFileName = jobDestination.AddCurrentDateAfterFileName;
                        jobNew.AddParameterAfterFilename = jobDestination.AddParameterAfterFilename;
                        jobNew.AddParameterAfterMailSubject = jobDestination.AddParameterAfterMailSubject;
                        jobNew.AddJobIdAfterFilename = jobDestination.AddJobIdAfterFilename;
                        jobNew.FormatCsv = jobDestination.FormatCsv;
                        jobNew.FormatExcel = jobDestination.FormatExcel;
                        jobNew.FormatExcelDataOnly = jobDestination.FormatExcelDataOnly;
                        jobNew.FormatExcelWorkbook = jobDestination.FormatExcelWorkbook;
                        jobNew.FormatHtml = jobDestination.FormatHtml;
                        jobNew.FormatPdf = jobDestination.FormatPdf;
                        jobNew.FormatRpt = jobDestination.FormatRpt;
                        jobNew.FormatRtf = jobDestination.FormatRtf;
                        jobNew.FormatTabSeparatedText = jobDestination.FormatTabSeparatedText;
                        jobNew.FormatText = jobDestination.FormatText;
                        jobNew.FormatWord = jobDestination.FormatWord;
                        jobNew.FormatXml = jobDestination.FormatXml;
                        jobNew.PrinterName = jobDestination.PrinterName;
                        jobNew.SendMail = jobDestination.SendMail;
                        jobNew.szFileName = filename;
                        jobNew.szPath = path;
                        job.JobDestination.Add(jobNew);
                    }
                    job.Modstamp = DateTime.Now;
                }

                SaveChanges(bll);
            }
            ReloadModsafeAgain();
        }

        /// <summary>
        /// Starts or stops the random NextIn updates used as a grid performance test.
        /// </summary>
        private void ueGridDataAllUltraGridAktionPerformanceFun_Click(object sender, System.EventArgs e)
        {
            timer3PerformanceFun.Enabled = !timer3PerformanceFun.Enabled;
        }

        /// <summary>
        /// Collects the IDs of all selected jobs and opens the multi-edit dialog for them. A reload
        /// is requested only when the dialog returns OK, and the dialog is disposed in both cases.
        /// </summary>
        private void ueGridDataAllUltraGridAktionModifyMultiple_Click(object sender, System.EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            List<int> ids = new List<int>();
            foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
            {
                var job = (JobViewModel) selectedRow.ListObject;
                ids.Add(job.ID);
            }

            frmJobModMultiple f = new frmJobModMultiple();
            f.BearbeitenMehrere(ids);

            if (f.ShowDialog() == DialogResult.OK)
            {
                ReloadModsafeAgain();
            }
            f.Dispose();
        }

        private void ueGridDataAllUltraGridAktionExportEinzeln_Click(object sender, EventArgs e)
        {
            ExportSelectedJobsEinzeln();
        }

        /// <summary>
        /// A double-click on a row behaves exactly like the "Bearbeiten" button.
        /// </summary>
        private void ueGridDataAllUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            ultraButtonModify_Click(null, null);
        }

        /// <summary>
        /// Checks the job count allowed by license features 01 to 03 before opening the editor in
        /// "new" mode. When the maximum is reached, an info box shows the allowed count and no
        /// editor opens.
        /// </summary>
        public void ultraButtonAdd_Click(object sender, EventArgs e)
        {
            using (var rMan = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                var erlaubteJobs = rMan.IsErlaubteJobsAnzahlLautLizenz(
                    Singleton.Instance.SroLicenseManager.License.EnableFeature01,
                    Singleton.Instance.SroLicenseManager.License.EnableFeature02,
                    Singleton.Instance.SroLicenseManager.License.EnableFeature03);
                if (erlaubteJobs.MaxErreicht)
                {
                    frmMessageBox.ShowDialog(string.Format("Laut Lizenz sind maximal {0} Jobs erlaubt.", erlaubteJobs.AnzErlaubt), frmMessageBox.eTyps.Info);
                    return;
                }
            }

            frmJobMod f = new frmJobMod();
            f.Neu();
            if (f.ShowDialog() == DialogResult.OK)
                ReloadModsafeAgain();
            f.Dispose();
        }

        /// <summary>
        /// Opens the editor for the active row's job and requests a reload only when it closes with
        /// OK.
        /// </summary>
        public void ultraButtonModify_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            int id = ((JobViewModel)ueGridDataAllUltraGrid.ActiveRow.ListObject).ID;
            frmJobMod f = new frmJobMod();
            f.Bearbeiten(id);
            if (f.ShowDialog() == DialogResult.OK)
            {
                ReloadModsafeAgain();
            }
            f.Dispose();
        }

        /// <summary>
        /// Copies every selected job, with its parameters, their multiple values, destinations,
        /// their Excel format options and connections, as new database rows. The license check runs
        /// first and can cancel the whole copy.
        /// </summary>
        public void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            if (!milelix.SroService.SroService.PrüfeAnzahlErlauberJobs())
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel)selectedRow.ListObject).ID);

                    // Alle abhängigen Daten laden, damit sie mitkopiert werden
                    bll.db.Entry(job).Collection(p => p.JobParameter).Load();
                    // Loading these collections explicitly ensures they are populated when the
                    // mapper copies the job, so the child data is copied too.
                    bll.db.Entry(job).Collection(p => p.JobDestination).Load();
                    bll.db.Entry(job).Collection(p => p.JobConnection).Load();
                    foreach (var jobParameter in job.JobParameter)
                        bll.db.Entry(jobParameter).Collection(p => p.JobParameterMultipleValue).Load();
                    foreach (var jobDestination in job.JobDestination)
                        bll.db.Entry(jobDestination).Reference(p => p.JobDestinationExcelFormatOption).Load();

                    var jobNew = Mapper.Map<Job, Job>(job);
                    // Marking the copy and every child as Added makes Entity Framework insert new
                    // rows instead of updating the source job's rows.
                    bll.SetEntityState(jobNew, EntityState.Added);
                    foreach (var jobParameter in jobNew.JobParameter)
                        bll.SetEntityState(jobParameter, EntityState.Added);
                    foreach (var jobDestination in jobNew.JobDestination)
                        bll.SetEntityState(jobDestination, EntityState.Added);
                    foreach (var jobConnection in jobNew.JobConnection)
                        bll.SetEntityState(jobConnection, EntityState.Added);
                    foreach (var jobParameter in jobNew.JobParameter)
                        foreach (var multipleValue in jobParameter.JobParameterMultipleValue)
                            bll.SetEntityState(multipleValue, EntityState.Added);
                    foreach (var jobDestination in jobNew.JobDestination)
                    {
                        bll.SetEntityState(jobDestination, EntityState.Added);
                        if (jobDestination.JobDestinationExcelFormatOption != null)
                            bll.SetEntityState(jobDestination.JobDestinationExcelFormatOption, EntityState.Added);
                    }
                    bll.AddJob(jobNew);
                }

                SaveChanges(bll);
                ReloadModsafeAgain();
            }
        }

        /// <summary>
        /// Deletes the selected jobs after a confirmation. Children are deleted before their
        /// parents: multiple values, parameters, Excel format options, destinations, connections,
        /// then the job itself. Each collection is copied with ToList before deleting because
        /// removal changes it.
        /// </summary>
        public void ultraButtonDelete_Click(object sender, EventArgs e)
        {
            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            if (frmMessageBox.ShowDialog("Sollen die markierten Jobs gelöscht werden?", frmMessageBox.eTyps.Frage) != DialogResult.OK)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel)selectedRow.ListObject).ID);
                    if (job.JobParameter != null)
                        foreach (var jobParameter in job.JobParameter.ToList())
                            foreach (var multipleValue in jobParameter.JobParameterMultipleValue.ToList())
                                bll.DeleteJobParameterMultipleValue(multipleValue);
                    if (job.JobParameter != null)
                        foreach (var jobParameter in job.JobParameter.ToList())
                            bll.DeleteJobParameter(jobParameter);
                    if (job.JobDestination != null)
                        foreach (var jobDestination in job.JobDestination.ToList())
                        {
                            if (jobDestination.JobDestinationExcelFormatOption != null)
                                bll.DeleteJobDestinationExcelFormatOption(jobDestination.JobDestinationExcelFormatOption);
                            bll.DeleteJobDestination(jobDestination);
                        }
                    if (job.JobConnection != null)
                        foreach (var jobConnection in job.JobConnection.ToList())
                            bll.DeleteJobConnection(jobConnection);
                    bll.DeleteJob(job);
                }

                SaveChanges(bll);
            }
            ReloadModsafeAgain();
        }

        /// <summary>
        /// Runs the license check first, then opens one report viewer window per selected job. Five
        /// selected jobs open five viewers.
        /// </summary>
        public void ultraButtonView_Click(object sender, System.EventArgs e)
        {
            if (!milelix.SroService.SroService.PrüfeAnzahlErlauberJobs())
                return;

            if (ueGridDataAllUltraGrid.ActiveRow == null)
                return;

            using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                foreach (var selectedRow in ueGridDataAllUltraGrid.Selected.Rows)
                {
                    var job = bll.GetJobByID(((JobViewModel) selectedRow.ListObject).ID);
                    var frmReportViewerNew = new frmReportViewer();
                    frmReportViewerNew.Show();
                    frmReportViewerNew.ShowReportOverrideAll(job.ID);
                }
            }
        }

        /// <summary>
        /// Blocks the export when the license reports that the current job count is not allowed;
        /// otherwise it starts the sequential export of the selected jobs.
        /// </summary>
        public void ultraButtonExport_Click(object sender, EventArgs e)
        {
            using (var rMan = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                var erlaubteJobs = rMan.IsErlaubteJobsAnzahlLautLizenz(
                    Singleton.Instance.SroLicenseManager.License.EnableFeature01,
                    Singleton.Instance.SroLicenseManager.License.EnableFeature02,
                    Singleton.Instance.SroLicenseManager.License.EnableFeature03);
                if (!erlaubteJobs.IsErlaubt)
                {
                    frmMessageBox.ShowDialog(string.Format("Laut Lizenz sind maximal {0} Jobs erlaubt.", erlaubteJobs.AnzErlaubt), frmMessageBox.eTyps.Info);
                    return;
                }
            }
            ExportSelectedJobs();
        }

        /// <summary>
        /// Writes the visible grid to Jobs.xls in the current working directory, overwriting any
        /// earlier export, and opens it with Process.Start. Any error, such as the file being open
        /// in another program, is shown in a message box.
        /// </summary>
        public void ultraButtonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                string path = Environment.CurrentDirectory;
                ultraGridExcelExporter1.Export(ueGridDataAllUltraGrid, path + "\\Jobs.xls");
                Process process = new Process();
                process.StartInfo.FileName = path + "\\Jobs.xls";
                process.Start();
            }
            catch (Exception ex)
            {
                frmMessageBox.ShowDialog(ex.Message);
            }
        }

        private void ultraButtonPruefen_Click(object sender, EventArgs e)
        {
            StartCheckWarnings();
        }

        /// <summary>
        /// The timer is switched off while it formats, so a slow pass cannot overlap with the next
        /// tick. Example: Next 1 day, 2 hours, 3 minutes and 4 seconds ahead gives "1d 2h 3m 4s". A
        /// time 5 min 3 s in the past gives "0d 0h -5m -3s", because every component of a negative
        /// TimeSpan is negative.
        /// </summary>
        private void timer1NextIn_Tick(object sender, EventArgs e)
        {
            timer1NextIn.Enabled = false;
            foreach (var job in JobViewModels)
                if (job.Next != null)
                {
                    DateTime now = DateTime.Now;
                    var ts = job.Next - now;
                    job.NextIn = ts.Value.Days + "d " + ts.Value.Hours + "h " + ts.Value.Minutes + "m " + ts.Value.Seconds +
                                 "s";
                }
            timer1NextIn.Enabled = true;
        }
        /// <summary>
        /// Assigns each job a random NextIn between 0 and 499999 on every tick, to load the grid
        /// with constant cell updates. The cast works because LoadData set the binding source to a
        /// BindingList of JobViewModel.
        /// </summary>
        private void timer3PerformanceFun_Tick(object sender, EventArgs e)
        {
            Random rnd = new Random();
            foreach (var job in (BindingList<JobViewModel>)bindingSourceJobViewModels.DataSource)
            {

                int nextIn = rnd.Next(500000);
                job.NextIn = nextIn.ToString();
            }
        }
        /// <summary>
        /// Polling tick; if a load is still running, ReloadModsafeAgain only sets the flag to
        /// reload again.
        /// </summary>
        private void timer2UpdateModstamp_Tick(object sender, EventArgs e)
        {
            ReloadModsafeAgain();
        }

        /// <summary>
        /// The multi-edit menu item is enabled only when more than one row is selected, and its
        /// text shows the count, for example "3 Jobs gleichzeitig bearbeiten".
        /// </summary>
        private void ueGridDataAllUltraGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            int anzahl = ueGridDataAllUltraGrid.Selected.Rows.Count;
            if (anzahl > 1)
            {
                ueGridDataAllUltraGridAktionModifyMultiple.Enabled = true;
                ueGridDataAllUltraGridAktionModifyMultiple.Text = string.Format("{0} Jobs gleichzeitig bearbeiten", anzahl);
            }
            else
            {
                ueGridDataAllUltraGridAktionModifyMultiple.Enabled = false;
                ueGridDataAllUltraGridAktionModifyMultiple.Text = "Mehrere Jobs bearbeiten";
            }
        }

        /// <summary>
        /// Saves the grid layout to the same file that LoadLayout reads, but only when the layout
        /// setting is on.
        /// </summary>
        private void frmJob_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Singleton.Instance.Einstellung.IsLoadJobLayout)
                milelix.GridService.GridService.SaveDisplayLayoutAsXml(ueGridDataAllUltraGrid, "ueGridDataAllUltraGridLayout.xml");
        }
        /// <summary>
        /// Standard designer dispose: releases the components container, which owns the timers, the
        /// context menu, the binding source and the Excel exporter.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout code. The group keys (Intern, Geo, Rechnung, LKR, Techn,
        /// Unternehmensname) and column keys are looked up by string elsewhere in the form, so
        /// renaming them here breaks those lookups at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("JobViewModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", -1, null, 1045422547, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumLastPing");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data", -1, null, 1045422547, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status", -1, null, 1045422547, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TechInfo1", -1, null, 1045422551, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TechInfo2", -1, null, 1045422551, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TechInfo3", -1, null, 1045422551, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Unternehmensname", -1, null, 1045422552, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumLastExport", -1, null, 1045422548, 6, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumLastImport", -1, null, 1045422548, 7, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InsertedAt", -1, null, 1045422548, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R1", -1, null, 1045422549, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R2", -1, null, 1045422549, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R3", -1, null, 1045422549, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R4", -1, null, 1045422549, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("R5", -1, null, 1045422549, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RnrNull", -1, null, 1045422548, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DatumNextExportAfter", -1, null, 1045422548, 5, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LKR2", -1, null, 1045422550, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LKR3", -1, null, 1045422550, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LKR4", -1, null, 1045422550, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LKR5", -1, null, 1045422550, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LKR1", -1, null, 1045422550, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Warning", -1, null, 1045422547, 3, 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Geo", -1, null, 1045422548, 4, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNr", -1, null, 1045422548, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modstamp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active", -1, null, 1045422548, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextIn");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Intern", 1045422547);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Geo", 1045422548);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Rechnung", 1045422549);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("LKR", 1045422550);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Techn", 1045422551);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Unternehmensname", 1045422552);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ueGridDataAllUltraGridAktionNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionModifyMultiple = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionKopieren = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ueGridDataAllUltraGridAktionHolen = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionEinfuegen = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionEinfuegenMail = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ueGridDataAllUltraGridAktionPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ueGridDataAllUltraGridAktionExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ueGridDataAllUltraGridAktionOK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ueGridDataAllUltraGridAktionView = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionExport = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionExportEinzeln = new System.Windows.Forms.ToolStripMenuItem();
            this.ueGridDataAllUltraGridAktionPerformanceFun = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1NextIn = new System.Windows.Forms.Timer(this.components);
            this.timer3PerformanceFun = new System.Windows.Forms.Timer(this.components);
            this.ucbUnternehmensBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbGeo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRechnung = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbLKR = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ueGridDataAllUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.bindingSourceJobViewModels = new System.Windows.Forms.BindingSource(this.components);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonView = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonPruefen = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonExportExcel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonDelete = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonModify = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAdd = new Infragistics.Win.Misc.UltraButton();
            this.ueSucheBasis = new ucSuche();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.timer2UpdateModstamp = new System.Windows.Forms.Timer(this.components);
            this.ucbTech = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbInternCheckbox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucbRnrNull = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbUnternehmensBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbGeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLKR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueGridDataAllUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJobViewModels)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbTech)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbInternCheckbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRnrNull)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ueGridDataAllUltraGridAktionNeu,
            this.ueGridDataAllUltraGridAktionBearbeiten,
            this.ueGridDataAllUltraGridAktionModifyMultiple,
            this.ueGridDataAllUltraGridAktionKopieren,
            this.ueGridDataAllUltraGridAktionLoeschen,
            this.toolStripSeparator1,
            this.ueGridDataAllUltraGridAktionHolen,
            this.ueGridDataAllUltraGridAktionEinfuegen,
            this.toolStripSeparator2,
            this.ueGridDataAllUltraGridAktionPrint,
            this.toolStripSeparator3,
            this.ueGridDataAllUltraGridAktionExcel,
            this.toolStripSeparator4,
            this.ueGridDataAllUltraGridAktionOK,
            this.toolStripSeparator5,
            this.ueGridDataAllUltraGridAktionView,
            this.ueGridDataAllUltraGridAktionExport,
            this.ueGridDataAllUltraGridAktionExportEinzeln,
            this.ueGridDataAllUltraGridAktionPerformanceFun});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(336, 342);
            // 
            // ueGridDataAllUltraGridAktionNeu
            // 
            this.ueGridDataAllUltraGridAktionNeu.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            this.ueGridDataAllUltraGridAktionNeu.Name = "ueGridDataAllUltraGridAktionNeu";
            this.ueGridDataAllUltraGridAktionNeu.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionNeu.Text = "Neu";
            this.ueGridDataAllUltraGridAktionNeu.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ueGridDataAllUltraGridAktionBearbeiten
            // 
            this.ueGridDataAllUltraGridAktionBearbeiten.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.ueGridDataAllUltraGridAktionBearbeiten.Name = "ueGridDataAllUltraGridAktionBearbeiten";
            this.ueGridDataAllUltraGridAktionBearbeiten.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionBearbeiten.Text = "Bearbeiten";
            this.ueGridDataAllUltraGridAktionBearbeiten.Click += new System.EventHandler(this.ultraButtonModify_Click);
            // 
            // ueGridDataAllUltraGridAktionModifyMultiple
            // 
            this.ueGridDataAllUltraGridAktionModifyMultiple.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.ueGridDataAllUltraGridAktionModifyMultiple.Name = "ueGridDataAllUltraGridAktionModifyMultiple";
            this.ueGridDataAllUltraGridAktionModifyMultiple.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionModifyMultiple.Text = "Mehrere Jobs bearbeiten";
            this.ueGridDataAllUltraGridAktionModifyMultiple.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionModifyMultiple_Click);
            // 
            // ueGridDataAllUltraGridAktionKopieren
            // 
            this.ueGridDataAllUltraGridAktionKopieren.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            this.ueGridDataAllUltraGridAktionKopieren.Name = "ueGridDataAllUltraGridAktionKopieren";
            this.ueGridDataAllUltraGridAktionKopieren.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionKopieren.Text = "Kopieren";
            this.ueGridDataAllUltraGridAktionKopieren.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ueGridDataAllUltraGridAktionLoeschen
            // 
            this.ueGridDataAllUltraGridAktionLoeschen.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.ueGridDataAllUltraGridAktionLoeschen.Name = "ueGridDataAllUltraGridAktionLoeschen";
            this.ueGridDataAllUltraGridAktionLoeschen.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionLoeschen.Text = "Löschen";
            this.ueGridDataAllUltraGridAktionLoeschen.Click += new System.EventHandler(this.ultraButtonDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(332, 6);
            // 
            // ueGridDataAllUltraGridAktionHolen
            // 
            this.ueGridDataAllUltraGridAktionHolen.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.ueGridDataAllUltraGridAktionHolen.Name = "ueGridDataAllUltraGridAktionHolen";
            this.ueGridDataAllUltraGridAktionHolen.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionHolen.Text = "Einstellungen übernehmen";
            this.ueGridDataAllUltraGridAktionHolen.ToolTipText = "Einstellungen dieses Jobs merken, um sie in andere Jobs einzufügen";
            this.ueGridDataAllUltraGridAktionHolen.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionHolen_Click);
            // 
            // ueGridDataAllUltraGridAktionEinfuegen
            // 
            this.ueGridDataAllUltraGridAktionEinfuegen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan,
            this.ueGridDataAllUltraGridAktionEinfuegenMail,
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben});
            this.ueGridDataAllUltraGridAktionEinfuegen.Enabled = false;
            this.ueGridDataAllUltraGridAktionEinfuegen.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.ueGridDataAllUltraGridAktionEinfuegen.Name = "ueGridDataAllUltraGridAktionEinfuegen";
            this.ueGridDataAllUltraGridAktionEinfuegen.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionEinfuegen.Text = "Einstellungen einfügen";
            this.ueGridDataAllUltraGridAktionEinfuegen.ToolTipText = "Zuerst die Einstellungen eines Jobs übernehmen";
            // 
            // ueGridDataAllUltraGridAktionEinfuegenZeitplan
            // 
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan.Name = "ueGridDataAllUltraGridAktionEinfuegenZeitplan";
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan.Size = new System.Drawing.Size(209, 22);
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan.Text = "Zeitplan einfügen";
            this.ueGridDataAllUltraGridAktionEinfuegenZeitplan.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionEinfuegen_Click);
            // 
            // ueGridDataAllUltraGridAktionEinfuegenMail
            // 
            this.ueGridDataAllUltraGridAktionEinfuegenMail.Name = "ueGridDataAllUltraGridAktionEinfuegenMail";
            this.ueGridDataAllUltraGridAktionEinfuegenMail.Size = new System.Drawing.Size(209, 22);
            this.ueGridDataAllUltraGridAktionEinfuegenMail.Text = "E-Mail einfügen";
            this.ueGridDataAllUltraGridAktionEinfuegenMail.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktioneMail_Click);
            // 
            // ueGridDataAllUltraGridAktionEinfuegenAusgaben
            // 
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben.Name = "ueGridDataAllUltraGridAktionEinfuegenAusgaben";
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben.Size = new System.Drawing.Size(209, 22);
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben.Text = "Ausgaben einfügen";
            this.ueGridDataAllUltraGridAktionEinfuegenAusgaben.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionAusgaben_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(332, 6);
            // 
            // ueGridDataAllUltraGridAktionPrint
            // 
            this.ueGridDataAllUltraGridAktionPrint.Enabled = false;
            this.ueGridDataAllUltraGridAktionPrint.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Modify;
            this.ueGridDataAllUltraGridAktionPrint.Name = "ueGridDataAllUltraGridAktionPrint";
            this.ueGridDataAllUltraGridAktionPrint.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionPrint.Text = "Bericht in Crystal Reports öffnen";
            this.ueGridDataAllUltraGridAktionPrint.ToolTipText = "Der Pfad zu Crystal Reports ist in den Einstellungen nicht hinterlegt.";
            this.ueGridDataAllUltraGridAktionPrint.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionPrint_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(332, 6);
            // 
            // ueGridDataAllUltraGridAktionExcel
            // 
            this.ueGridDataAllUltraGridAktionExcel.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.ueGridDataAllUltraGridAktionExcel.Name = "ueGridDataAllUltraGridAktionExcel";
            this.ueGridDataAllUltraGridAktionExcel.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionExcel.Text = "Nach Excel exportieren";
            this.ueGridDataAllUltraGridAktionExcel.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(332, 6);
            // 
            // ueGridDataAllUltraGridAktionOK
            // 
            this.ueGridDataAllUltraGridAktionOK.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            this.ueGridDataAllUltraGridAktionOK.Name = "ueGridDataAllUltraGridAktionOK";
            this.ueGridDataAllUltraGridAktionOK.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionOK.Text = "Jetzt ausführen";
            this.ueGridDataAllUltraGridAktionOK.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionOK_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(332, 6);
            // 
            // ueGridDataAllUltraGridAktionView
            // 
            this.ueGridDataAllUltraGridAktionView.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.ueGridDataAllUltraGridAktionView.Name = "ueGridDataAllUltraGridAktionView";
            this.ueGridDataAllUltraGridAktionView.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionView.Text = "Ansicht";
            this.ueGridDataAllUltraGridAktionView.Click += new System.EventHandler(this.ultraButtonView_Click);
            // 
            // ueGridDataAllUltraGridAktionExport
            // 
            this.ueGridDataAllUltraGridAktionExport.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.ueGridDataAllUltraGridAktionExport.Name = "ueGridDataAllUltraGridAktionExport";
            this.ueGridDataAllUltraGridAktionExport.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionExport.Text = "Export";
            this.ueGridDataAllUltraGridAktionExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ueGridDataAllUltraGridAktionExportEinzeln
            // 
            this.ueGridDataAllUltraGridAktionExportEinzeln.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.ueGridDataAllUltraGridAktionExportEinzeln.Name = "ueGridDataAllUltraGridAktionExportEinzeln";
            this.ueGridDataAllUltraGridAktionExportEinzeln.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionExportEinzeln.Text = "Export parallel";
            this.ueGridDataAllUltraGridAktionExportEinzeln.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionExportEinzeln_Click);
            // 
            // ueGridDataAllUltraGridAktionPerformanceFun
            // 
            this.ueGridDataAllUltraGridAktionPerformanceFun.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Stop_32x32;
            this.ueGridDataAllUltraGridAktionPerformanceFun.Name = "ueGridDataAllUltraGridAktionPerformanceFun";
            this.ueGridDataAllUltraGridAktionPerformanceFun.Size = new System.Drawing.Size(335, 22);
            this.ueGridDataAllUltraGridAktionPerformanceFun.Text = "Performance-Test";
            this.ueGridDataAllUltraGridAktionPerformanceFun.Click += new System.EventHandler(this.ueGridDataAllUltraGridAktionPerformanceFun_Click);
            // 
            // timer1NextIn
            // 
            this.timer1NextIn.Enabled = true;
            this.timer1NextIn.Interval = 900;
            this.timer1NextIn.Tick += new System.EventHandler(this.timer1NextIn_Tick);
            // 
            // timer3PerformanceFun
            // 
            this.timer3PerformanceFun.Interval = 1;
            this.timer3PerformanceFun.Tick += new System.EventHandler(this.timer3PerformanceFun_Tick);
            // 
            // ucbUnternehmensBox
            // 
            this.ucbUnternehmensBox.AutoSize = true;
            this.ucbUnternehmensBox.Location = new System.Drawing.Point(753, 46);
            this.ucbUnternehmensBox.Name = "ucbUnternehmensBox";
            this.ucbUnternehmensBox.Size = new System.Drawing.Size(72, 17);
            this.ucbUnternehmensBox.TabIndex = 18;
            this.ucbUnternehmensBox.Text = "Unternehmensname";
            this.ucbUnternehmensBox.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(633, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(37, 14);
            this.ultraLabel1.TabIndex = 17;
            this.ultraLabel1.Text = "Spalten";
            // 
            // ucbGeo
            // 
            this.ucbGeo.AutoSize = true;
            this.ucbGeo.Checked = true;
            this.ucbGeo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ucbGeo.Location = new System.Drawing.Point(676, 46);
            this.ucbGeo.Name = "ucbGeo";
            this.ucbGeo.Size = new System.Drawing.Size(68, 17);
            this.ucbGeo.TabIndex = 14;
            this.ucbGeo.Text = "Geo";
            this.ucbGeo.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ucbRechnung
            // 
            this.ucbRechnung.AutoSize = true;
            this.ucbRechnung.Checked = true;
            this.ucbRechnung.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ucbRechnung.Location = new System.Drawing.Point(753, 12);
            this.ucbRechnung.Name = "ucbRechnung";
            this.ucbRechnung.Size = new System.Drawing.Size(74, 17);
            this.ucbRechnung.TabIndex = 15;
            this.ucbRechnung.Text = "Rechnung";
            this.ucbRechnung.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ucbLKR
            // 
            this.ucbLKR.AutoSize = true;
            this.ucbLKR.Checked = true;
            this.ucbLKR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ucbLKR.Location = new System.Drawing.Point(753, 29);
            this.ucbLKR.Name = "ucbLKR";
            this.ucbLKR.Size = new System.Drawing.Size(42, 17);
            this.ucbLKR.TabIndex = 16;
            this.ucbLKR.Text = "LKR";
            this.ucbLKR.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ueGridDataAllUltraGrid
            // 
            this.ueGridDataAllUltraGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.ueGridDataAllUltraGrid.DataSource = this.bindingSourceJobViewModels;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ueGridDataAllUltraGrid.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 27;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn5.Header.Caption = "Technik 1";
            ultraGridColumn6.Header.Caption = "Technik 2";
            ultraGridColumn7.Header.Caption = "Technik 3";
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "DatumLastImport";
            ultraGridColumn18.Header.Caption = "Nächster Export";
            ultraGridColumn18.Width = 72;
            ultraGridColumn19.Header.Caption = "LKR 2";
            ultraGridColumn20.Header.Caption = "LKR 3";
            appearance3.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn24.CellAppearance = appearance3;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridGroup1.Key = "Intern";
            ultraGridGroup1.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup2.Header.VisiblePosition = 2;
            ultraGridGroup2.Key = "Geo";
            ultraGridGroup2.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup3.Header.VisiblePosition = 3;
            ultraGridGroup3.Key = "Rechnung";
            ultraGridGroup3.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup4.Header.VisiblePosition = 4;
            ultraGridGroup4.Key = "LKR";
            ultraGridGroup4.RowLayoutGroupInfo.LabelSpan = 1;
            ultraGridGroup5.Header.VisiblePosition = 1;
            ultraGridGroup5.Hidden = true;
            ultraGridGroup5.Key = "Techn";
            ultraGridGroup6.Hidden = true;
            ultraGridGroup6.Key = "Unternehmensname";
            ultraGridBand1.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
            ultraGridGroup1,
            ultraGridGroup2,
            ultraGridGroup3,
            ultraGridGroup4,
            ultraGridGroup5,
            ultraGridGroup6});
            this.ueGridDataAllUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ueGridDataAllUltraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ueGridDataAllUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ueGridDataAllUltraGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ueGridDataAllUltraGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ueGridDataAllUltraGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ueGridDataAllUltraGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ueGridDataAllUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ueGridDataAllUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ueGridDataAllUltraGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ueGridDataAllUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ueGridDataAllUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ueGridDataAllUltraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ueGridDataAllUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ueGridDataAllUltraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ueGridDataAllUltraGrid.Location = new System.Drawing.Point(0, 75);
            this.ueGridDataAllUltraGrid.Name = "ueGridDataAllUltraGrid";
            this.ueGridDataAllUltraGrid.Size = new System.Drawing.Size(985, 284);
            this.ueGridDataAllUltraGrid.TabIndex = 11;
            this.ueGridDataAllUltraGrid.Text = "Jobs";
            this.ueGridDataAllUltraGrid.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ueGridDataAllUltraGrid_AfterSelectChange);
            this.ueGridDataAllUltraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ueGridDataAllUltraGrid_DoubleClickRow);
            // 
            // bindingSourceJobViewModels
            // 
            this.bindingSourceJobViewModels.DataSource = typeof(ReportOrganizer.Model.ViewModels.JobViewModel);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonView);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonPruefen);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonExportExcel);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonExport);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCopy);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonDelete);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonModify);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonAdd);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 359);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(985, 43);
            this.ultraPanel1.TabIndex = 12;
            // 
            // ultraButtonView
            // 
            appearance15.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Play_Green;
            this.ultraButtonView.Appearance = appearance15;
            this.ultraButtonView.Location = new System.Drawing.Point(351, 6);
            this.ultraButtonView.Name = "ultraButtonView";
            this.ultraButtonView.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonView.TabIndex = 20;
            this.ultraButtonView.Text = "Ansicht";
            this.ultraButtonView.Click += new System.EventHandler(this.ultraButtonView_Click);
            // 
            // ultraButtonPruefen
            // 
            appearance16.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCheck1;
            this.ultraButtonPruefen.Appearance = appearance16;
            this.ultraButtonPruefen.Location = new System.Drawing.Point(663, 6);
            this.ultraButtonPruefen.Name = "ultraButtonPruefen";
            this.ultraButtonPruefen.Size = new System.Drawing.Size(119, 30);
            this.ultraButtonPruefen.TabIndex = 19;
            this.ultraButtonPruefen.Text = "Pfade prüfen";
            this.ultraButtonPruefen.Click += new System.EventHandler(this.ultraButtonPruefen_Click);
            // 
            // ultraButtonExportExcel
            // 
            appearance17.Image = global::ReportOrganizer.WinFrm.Properties.Resources.Excelicon16;
            this.ultraButtonExportExcel.Appearance = appearance17;
            this.ultraButtonExportExcel.Location = new System.Drawing.Point(513, 6);
            this.ultraButtonExportExcel.Name = "ultraButtonExportExcel";
            this.ultraButtonExportExcel.Size = new System.Drawing.Size(144, 30);
            this.ultraButtonExportExcel.TabIndex = 14;
            this.ultraButtonExportExcel.Text = "Nach Excel exportieren";
            this.ultraButtonExportExcel.Click += new System.EventHandler(this.ultraButtonExportExcel_Click);
            // 
            // ultraButtonExport
            // 
            appearance18.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenPlay;
            this.ultraButtonExport.Appearance = appearance18;
            this.ultraButtonExport.Location = new System.Drawing.Point(432, 6);
            this.ultraButtonExport.Name = "ultraButtonExport";
            this.ultraButtonExport.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonExport.TabIndex = 13;
            this.ultraButtonExport.Text = "Export";
            this.ultraButtonExport.Click += new System.EventHandler(this.ultraButtonExport_Click);
            // 
            // ultraButtonCopy
            // 
            appearance19.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenCopy;
            this.ultraButtonCopy.Appearance = appearance19;
            this.ultraButtonCopy.Location = new System.Drawing.Point(255, 6);
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonCopy.TabIndex = 12;
            this.ultraButtonCopy.Text = "Kopieren";
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
            // 
            // ultraButtonDelete
            // 
            appearance20.Image = global::ReportOrganizer.WinFrm.Properties.Resources._16Delete;
            this.ultraButtonDelete.Appearance = appearance20;
            this.ultraButtonDelete.Location = new System.Drawing.Point(174, 6);
            this.ultraButtonDelete.Name = "ultraButtonDelete";
            this.ultraButtonDelete.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonDelete.TabIndex = 11;
            this.ultraButtonDelete.Text = "Löschen";
            this.ultraButtonDelete.Click += new System.EventHandler(this.ultraButtonDelete_Click);
            // 
            // ultraButtonModify
            // 
            appearance21.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenStop;
            this.ultraButtonModify.Appearance = appearance21;
            this.ultraButtonModify.Location = new System.Drawing.Point(93, 6);
            this.ultraButtonModify.Name = "ultraButtonModify";
            this.ultraButtonModify.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonModify.TabIndex = 10;
            this.ultraButtonModify.Text = "Bearbeiten";
            this.ultraButtonModify.Click += new System.EventHandler(this.ultraButtonModify_Click);
            // 
            // ultraButtonAdd
            // 
            appearance22.Image = global::ReportOrganizer.WinFrm.Properties.Resources.GreenAdd;
            this.ultraButtonAdd.Appearance = appearance22;
            this.ultraButtonAdd.Location = new System.Drawing.Point(12, 6);
            this.ultraButtonAdd.Name = "ultraButtonAdd";
            this.ultraButtonAdd.Size = new System.Drawing.Size(75, 30);
            this.ultraButtonAdd.TabIndex = 9;
            this.ultraButtonAdd.Text = "Neu";
            this.ultraButtonAdd.Click += new System.EventHandler(this.ultraButtonAdd_Click);
            // 
            // ueSucheBasis
            // 
            this.ueSucheBasis.Dock = System.Windows.Forms.DockStyle.Top;
            this.ueSucheBasis.Grid = null;
            this.ueSucheBasis.HauptSpalte = null;
            this.ueSucheBasis.Location = new System.Drawing.Point(0, 0);
            this.ueSucheBasis.Margin = new System.Windows.Forms.Padding(4);
            this.ueSucheBasis.Name = "ueSucheBasis";
            this.ueSucheBasis.ShowButtons = true;
            this.ueSucheBasis.ShowIcon = true;
            this.ueSucheBasis.ShowLabels = true;
            this.ueSucheBasis.Size = new System.Drawing.Size(985, 75);
            this.ueSucheBasis.TabIndex = 13;
            // 
            // timer2UpdateModstamp
            // 
            this.timer2UpdateModstamp.Interval = 1000;
            this.timer2UpdateModstamp.Tick += new System.EventHandler(this.timer2UpdateModstamp_Tick);
            // 
            // ucbTech
            // 
            this.ucbTech.AutoSize = true;
            this.ucbTech.Location = new System.Drawing.Point(676, 29);
            this.ucbTech.Name = "ucbTech";
            this.ucbTech.Size = new System.Drawing.Size(65, 17);
            this.ucbTech.TabIndex = 19;
            this.ucbTech.Text = "Techn";
            this.ucbTech.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ucbInternCheckbox
            // 
            this.ucbInternCheckbox.AutoSize = true;
            this.ucbInternCheckbox.Checked = true;
            this.ucbInternCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ucbInternCheckbox.Location = new System.Drawing.Point(676, 12);
            this.ucbInternCheckbox.Name = "ucbInternCheckbox";
            this.ucbInternCheckbox.Size = new System.Drawing.Size(39, 17);
            this.ucbInternCheckbox.TabIndex = 20;
            this.ucbInternCheckbox.Text = "Intern";
            this.ucbInternCheckbox.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // ucbRnrNull
            // 
            this.ucbRnrNull.AutoSize = true;
            this.ucbRnrNull.Checked = true;
            this.ucbRnrNull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ucbRnrNull.Location = new System.Drawing.Point(831, 46);
            this.ucbRnrNull.Name = "ucbRnrNull";
            this.ucbRnrNull.Size = new System.Drawing.Size(115, 17);
            this.ucbRnrNull.TabIndex = 21;
            this.ucbRnrNull.Text = "Mit Rechnungsnr.";
            this.ucbRnrNull.CheckedChanged += new System.EventHandler(this.ucbGroup_CheckedChanged);
            // 
            // frmJob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(985, 402);
            this.Controls.Add(this.ucbRnrNull);
            this.Controls.Add(this.ucbInternCheckbox);
            this.Controls.Add(this.ucbTech);
            this.Controls.Add(this.ucbUnternehmensBox);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ucbGeo);
            this.Controls.Add(this.ucbRechnung);
            this.Controls.Add(this.ucbLKR);
            this.Controls.Add(this.ueGridDataAllUltraGrid);
            this.Controls.Add(this.ueSucheBasis);
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmJob";
            this.Text = "Jobs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmJob_FormClosing);
            this.Load += new System.EventHandler(this.frmJob_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbUnternehmensBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbGeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbLKR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ueGridDataAllUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceJobViewModels)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucbTech)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbInternCheckbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbRnrNull)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs on a pool thread and builds three lists from (ID, Modstamp) pairs. Updated holds
        /// database pairs with no exact local match, added holds database IDs missing locally, and
        /// deleted holds local IDs missing from the database. A new ID therefore appears in both
        /// updated and added. Example: local {1@t1, 2@t2} and database {1@t1'} give updated {1},
        /// added {} and deleted {2}.
        /// </summary>
        private void QueryData()
        {
            DateTime dtTimelineStart = DateTime.Now;
            var jobsLocal = new List<JobModstampModel>();
            var jobsDb = new List<JobModstampModel>();
            var jobsAdded = new List<JobModstampModel>();
            var jobsUpdated = new List<JobModstampModel>();
            var jobsDeleted = new List<JobModstampModel>();

            // The local snapshot is taken before the query, so the comparison uses the list as it
            // was when this pass started.
            jobsLocal = JobViewModels.Select(j => new JobModstampModel { JobID = j.ID, Modstamp = j.Modstamp }).ToList();

            try
            {
                using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                {
                    jobsDb = bll.GetAllJobQueryable(null)
                        .Select(x => new JobModstampModel { JobID = x.ID, Modstamp = x.Modstamp })
                        .ToList();
                }
            }
            catch
            {
                // If the database query fails, the load flag is cleared and the pass ends. The
                // status panel stays orange until a later tick succeeds.
                IsLoading = false;
                return;
            }

            foreach (var j in jobsDb)
                if (jobsLocal.Where(p => p.JobID == j.JobID && p.Modstamp == j.Modstamp).FirstOrDefault() == null)
                    jobsUpdated.Add(j);

            foreach (var j in jobsDb)
                if (jobsLocal.Where(p => p.JobID == j.JobID).FirstOrDefault() == null)
                    jobsAdded.Add(j);

            foreach (var j in jobsLocal)
                if (jobsDb.Where(p => p.JobID == j.JobID).FirstOrDefault() == null)
                    jobsDeleted.Add(j);

            // If the form has been closed or the update fails, the exception is swallowed here.
            // IsLoading is reset in that case, so later reloads can still start.
            try
            {
                // All list changes run inside Invoke, because BindingList changes notify the grid
                // and must happen on the UI thread.
                Invoke(new MethodInvoker(() =>
                {
                    using (var rMan = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        foreach (var j in jobsUpdated)
                        {
                            var jobNew = rMan.GetAllJobViewModel(x => x.ID == j.JobID).FirstOrDefault();
                            var jobVorhanden = JobViewModels.Where(p => p.ID == j.JobID).FirstOrDefault();
                            // Mapping into the existing view model keeps the same object in the
                            // list, so the grid row and its selection stay in place while the
                            // values change.
                            Mapper.Map<JobViewModel, JobViewModel>(jobNew, jobVorhanden);
                        }
                    }

                    using (var rMan = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        foreach (var j in jobsAdded)
                            JobViewModels.Add(rMan.GetAllJobViewModel(x => x.ID == j.JobID).FirstOrDefault());
                    }

                    foreach (var j in jobsDeleted)
                        JobViewModels.Remove(JobViewModels.Where(p => p.ID == j.JobID).FirstOrDefault());

                    // Runs the path check once after this reload and then clears the flag.
                    if (CheckWarningsAfterReload)
                    {
                        CheckWarningsAfterReload = false;
                        StartCheckWarnings();
                    }

                    // The flag is cleared before the reload-again check, so ReloadModsafeAgain
                    // below can start a new task instead of only setting the flag again.
                    IsLoading = false;
                    var panel = Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["Timestamp"];
                    // The panel text is used as a counter of finished reloads: "41" becomes "42".
                    // It must hold an integer for Convert.ToInt32.
                    panel.Text = (Convert.ToInt32(panel.Text) + 1).ToString();
                    panel.Appearance.ForeColor = Color.LightGreen;

                    if (NeedReloadAgain)
                        ReloadModsafeAgain();

                    // When the admin timeline window is open, the milliseconds this pass took are
                    // added to its "LoadDataBase" timeline, which is created on first use.
                    var frmTimeline = (frmAdminTimeline)Singleton.Instance.Einstellung.MainForm.GetMdiChild(typeof(frmAdminTimeline), false);
                    if (frmTimeline != null)
                    {
                        var dt = DateTime.Now;
                        var ms = Convert.ToInt32((dt - dtTimelineStart).TotalMilliseconds);
                        var timeline = frmTimeline.ucTimeline1.Timelines.Where(p => p.Name == "LoadDataBase").FirstOrDefault();
                        if (timeline == null)
                        {
                            timeline = new Timeline
                            {
                                Name = "LoadDataBase",
                                Details = new List<TimelineTime>()
                            };
                            frmTimeline.ucTimeline1.Timelines.Add(timeline);
                        }

                        timeline.Details.Add(new TimelineTime
                        {
                            Color = Color.Black,
                            Millisekunden = ms,
                            Zeitpunkt = dt
                        });
                    }
                }));
            }
            catch
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Runs on the pool thread and waits for CheckWarnings on the UI thread. An exception, for
        /// example because the form is already disposed, is swallowed.
        /// </summary>
        private void CheckWarningsOnUiThread()
        {
            try
            {
                Invoke(new MethodInvoker(CheckWarnings));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds each job's Warning text from file, drive and destination checks and shows it in
        /// the grid's red Warning column. Messages are joined with '|' and the ends are trimmed.
        /// Example: a missing report file and no destinations give "Berichtsdatei nicht
        /// gefunden|Keine Ausgabe definiert".
        /// </summary>
        private void CheckWarnings()
        {
            // ToList iterates over a copy, so a change to the list cannot break this loop.
            foreach (var job in JobViewModels.ToList())
            {
                // All non-fixed drive roots, such as "E:\" for a removable or network drive, are
                // compared with Path.GetPathRoot of the report and output paths to flag storage
                // that is not local.
                var nichtLokaleLaufwerke = DriveInfo.GetDrives()
                    .Where(d => d.DriveType != DriveType.Fixed)
                    .Select(d => d.Name)
                    .ToList();
                job.Warning = "";
                try
                {
                    if (!File.Exists(job.SourceFile))
                    {
                        job.Warning += "Berichtsdatei nicht gefunden|";
                    }
                    if (nichtLokaleLaufwerke.Contains(Path.GetPathRoot(job.SourceFile)))
                    {
                        job.Warning += "Berichtsdatei liegt nicht auf einem lokalen Laufwerk|";
                    }
                    using (var bll = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        var jobDb = bll.GetJobByID(job.ID);
                        // Destinations are read from a freshly loaded Job, because the view model
                        // does not carry them. Each destination adds its own messages, so two
                        // missing folders produce the message twice.
                        if (jobDb.JobDestination.Count == 0)
                            job.Warning += "Keine Ausgabe definiert|";
                        foreach (var jobDestination in jobDb.JobDestination)
                        {
                            if (!Directory.Exists(jobDestination.szPath))
                                job.Warning += "Ausgabeverzeichnis nicht gefunden|";
                            if (nichtLokaleLaufwerke.Contains(Path.GetPathRoot(jobDestination.szPath)))
                                job.Warning += "Ausgabeverzeichnis liegt nicht auf einem lokalen Laufwerk|";
                        }
                    }
                    // An exception before this line skips the trim, so Warning keeps whatever text
                    // was collected up to that point, including a trailing '|'.
                    job.Warning = job.Warning.Trim('|');
                }
                catch (Exception)
                {
                }
            }
            // Refresh and auto-resize are needed because Warning values changed across many rows
            // at once.
            ueGridDataAllUltraGrid.Refresh();
            ueGridDataAllUltraGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }
    }
}
