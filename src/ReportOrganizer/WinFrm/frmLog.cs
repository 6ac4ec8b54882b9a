/*
 * Shows log entries in a grid bound to an in-memory list of log view models and keeps that list in
 * step with the database by polling once per second. Each poll reads ID and modstamp pairs on a
 * background task and compares them with the pairs held in memory to find updated, added and
 * removed entries. It then applies those changes on the UI thread and recolours the status cells.
 * Two nullable flags shared by the timer and the task stop a second poll from starting while one
 * runs, and make a request that arrives meanwhile run again afterwards. Buttons and a context menu
 * delete logs, export to Excel or open the jobs of selected rows, and check boxes show or hide
 * column groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using milelix.GridService;
using Infragistics.Win.UltraWinTabbedMdi;
using ReportOrganizer.Model.Models;
using Sro.Mig.Extension;
using ReportOrganizer.Model.ViewModels;
using AutoMapper;
using System.Data.SqlClient;

namespace ReportOrganizer.WinFrm
{
    public partial class frmLog : frm, IBenachrichtigbar
    {
        #region private

        /// <summary>
        /// Datenquelle
        /// </summary>
        Bll mBll = new Bll(Singleton.Instance.Einstellung.ConnectionString);
        /// <summary>
        /// The grid's data. RefreshJobs reads its ID and modstamp pairs as the baseline for each
        /// poll and changes it only inside Invoke, on the UI thread.
        /// </summary>
        BindingList<LogViewModel> mLogs = new BindingList<LogViewModel>();
        /// <summary>
        /// _isupd is true while a poll is running. _istp is set on every poll request and cleared
        /// once a poll really starts, so if it is still true when a poll ends, another request came
        /// in. Checks use == true, so null acts as false.
        /// </summary>
        bool? _isupd = null, _istp = null;
        bool? _isupd1
        {
            get { return _isupd; }
            set { _isupd = value; }
        }
        bool? _istp1
        {
            get { return _istp; }
            set { _istp = value; }
        }

        /// <summary>
        /// Colours only the Status cell, by substring. The checks run in order, so a status
        /// containing both SUCCESS and ERROR ends up red. A null status or one with no match leaves
        /// the cell's colour as it was.
        /// </summary>
        void HighlightRows()
        {
            foreach (UltraGridRow xRow in Grid.Rows)
            {
                var log = xRow.ListObject as LogViewModel;
                if (log != null)
                {
                    if (log.Status != null && log.Status.Contains("SUCCESS")) xRow.Cells["Status"].Appearance.ForeColor = Color.DarkGreen;
                    if (log.Status != null && log.Status.Contains("ERROR")) xRow.Cells["Status"].Appearance.ForeColor = Color.Red;
                    if (log.Status != null && log.Status.Contains("CANCELLED")) xRow.Cells["Status"].Appearance.ForeColor = Color.Orange;
                }
            }
        }

        /// <summary>
        /// New data triggers an immediate poll through the same path as the timer. New permissions
        /// are ignored here.
        /// </summary>
        public void Benachrichtigen(Benachrichtigungsart benachrichtigungsart)
        {
            switch (benachrichtigungsart)
            {
                case Benachrichtigungsart.NeueDaten:
                    RefreshJobs();
                    break;
                case Benachrichtigungsart.NeueBerechtigungen:
                    break;
            }
        }

        /// <summary>
        /// Full load that replaces mLogs with a new list. The binding source must then be pointed
        /// at the new instance, or the grid would keep showing the old list.
        /// </summary>
        public void fUpdateErststart()
        {
            using (var xMgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
            {
                mLogs = xMgr.GetAllLogViewModel();
            }
            this.logViewModelBindingSource.DataSource = mLogs;
            Grid.DataBind();
            this.Grid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
        }

        /// <summary>
        /// Beim Statustimer die Status holen
        /// </summary>
        void RefreshJobs()
        {
            // Recorded before the busy check, so an early return leaves it set and the running
            // poll repeats itself at its end.
            this._istp1 = true;

            if (this._isupd1 == true)
            {
                // A red status panel shows that a request was deferred.
                Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["infUpdLogs"].Appearance.ForeColor = Color.Red;
                return;
            }

            Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["infUpdLogs"].Appearance.ForeColor = Color.Orange;

            // Clearing the request and setting busy happen on the UI thread before the task
            // starts, so the next tick sees the poll as running.
            this._istp1 = false;
            this._isupd1 = true;
            Task.Factory.StartNew(() =>
            {

                var xDtStart = DateTime.Now;
                List<LogModstampModel> logModstamps = new List<LogModstampModel>();
                List<LogModstampModel> logModstampsDatenbank = new List<LogModstampModel>();
                var logsAdded = new List<LogModstampModel>();
                var logsUpdated = new List<LogModstampModel>();
                var logsDeleted = new List<LogModstampModel>();

                // Snapshot of what the grid currently holds, used as the comparison baseline.
                logModstamps = mLogs.OfType<LogViewModel>().Select(j => new LogModstampModel
                {
                    LogID = j.ID,
                    Modstamp = j.Modstamp
                }).ToList();

                int iLogAb = 0;
                // Lower bound for the database query. For example, in-memory IDs 40 to 90 fetch
                // only rows with ID 40 or higher. An empty list leaves 0, which fetches every
                // Level 1 row.
                if (logModstamps.Count() > 0) iLogAb = logModstamps.Min(p => p.LogID);

                try
                {
                using (var xMgr = new Bll(Singleton.Instance.Einstellung.ConnectionString))
                {
                    logModstampsDatenbank = xMgr.GetAllLogQueryable(null).Where(p => p.Level == 1 && p.ID >= iLogAb).Select(j => new LogModstampModel
                    {
                        LogID = j.ID,
                        Modstamp = j.Modstamp
                    }).ToList();

                }

                // Logs updaten
                foreach (var j in logModstampsDatenbank)
                {
                    // Counts as updated when no in-memory pair has both the same ID and the same
                    // modstamp. A brand-new ID matches nothing, so it lands here as well as in
                    // logsAdded.
                    if (!logModstamps.Where(p => p.LogID == j.LogID && p.Modstamp == j.Modstamp).FirstOrDefault().IsNotNull())
                    {
                        logsUpdated.Add(j);
                    }
                }

                // Logs hinzufügen
                foreach (var j in logModstampsDatenbank)
                {
                    if (!logModstamps.Where(p => p.LogID == j.LogID).FirstOrDefault().IsNotNull())
                    {
                        logsAdded.Add(j);
                    }
                }

                // Logs löschen
                foreach (var j in logModstamps)
                {
                    // Any in-memory ID missing from the result is removed. The result covers only
                    // Level 1 rows with ID at or above iLogAb.
                    if (!logModstampsDatenbank.Where(p => p.LogID == j.LogID).FirstOrDefault().IsNotNull())
                    {
                        logsDeleted.Add(j);
                    }
                }
                }
                catch
                {
                    // Clears the busy flag so later ticks can start a new poll, then rethrows,
                    // which ends this task.
                    this._isupd1 = false;
                    throw;
                }

                // Runs on the UI thread because mLogs is bound to the grid. Each changed ID is
                // fetched again as a full view model.
                var xInvoker = new MethodInvoker(delegate
                {
                    // Bearbeiten
                    using (var xMgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        foreach (var j in logsUpdated)
                        {
                            var l = xMgr.GetAllLogViewModel(p => p.ID == j.LogID).FirstOrDefault();
                            var xEsJob = this.mLogs.Where(p => p.ID == j.LogID).FirstOrDefault();
                            // Copies the fresh values into the existing object, so the bound row
                            // keeps the same instance.
                            Mapper.Map(l, xEsJob);
                        }
                    }

                    // Hinzufügen
                    using (var xMgr = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString))
                    {
                        foreach (var j in logsAdded)
                        {
                            var l = xMgr.GetAllLogViewModel(p => p.ID == j.LogID).FirstOrDefault();
                            this.mLogs.Add(l);
                        }
                    }

                    // Löschen
                    foreach (var j in logsDeleted)
                    {
                        var l = this.mLogs.Where(p => p.ID == j.LogID).FirstOrDefault();

                        this.mLogs.Remove(l);
                    }

                    this.HighlightRows();
                });
                try
                {
                    // Any exception from applying changes is swallowed, and the poll still goes on
                    // to clear its busy flag.
                    this.Invoke(xInvoker);
                }
                catch
                {

                }

                // Cleared before the second invoker runs, so the rerun below is not blocked by its
                // own poll.
                this._isupd1 = false;

                var xInvoker1 = new MethodInvoker(delegate
                {
                    // The panel text serves as a counter that is parsed as an integer and raised
                    // by one for each finished poll. Green marks completion.
                    Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["infUpdLogs"].Text = (System.Convert.ToInt32(Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["infUpdLogs"].Text) + 1).ToString();
                    Singleton.Instance.Einstellung.MainForm.ultraStatusBar1.Panels["infUpdLogs"].Appearance.ForeColor = Color.LightGreen;
                    this.Grid.DisplayLayout.Bands[0].SortedColumns.Clear();
                    // Restores a single sort on ID, with true meaning descending, after rows were
                    // added or changed.
                    this.Grid.DisplayLayout.Bands[0].SortedColumns.Add("ID", true);
                    this.Grid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
                    // Runs the poll again if a request arrived while this one was running.
                    if (this._istp1 == true) this.RefreshJobs();
                });
                try
                {
                    this.Invoke(xInvoker1);
                }
                catch
                {

                }

                //Protokollieren
                var xZeitleiste = new Func<TimeLineUserControl.Timeline, bool>(p => p.Name == "Historie (Logs)");
                // If the admin timeline window is returned, the poll's duration in milliseconds,
                // from task start to now, is appended to its "Historie (Logs)" timeline, which is
                // created on first use.
                var frmAdminTimeline = Singleton.Instance.Einstellung.MainForm.GetMdiChild(typeof(frmAdminTimeline), false) as frmAdminTimeline;
                if (frmAdminTimeline != null)
                {
                    var xDtEnde = DateTime.Now;
                    var xSpanne = Convert.ToInt32((xDtEnde - xDtStart).TotalMilliseconds);
                    TimeLineUserControl.Timeline timeline = frmAdminTimeline.ucTimeline1.Timelines.Where(xZeitleiste).FirstOrDefault();
                    if (timeline == null)
                    {
                        timeline = new TimeLineUserControl.Timeline
                        {
                            Name = "Historie (Logs)",
                            Details = new List<TimeLineUserControl.TimelineTime>()
                        };
                        frmAdminTimeline.ucTimeline1.Timelines.Add(timeline);
                    }

                    timeline.Details.Add(new TimeLineUserControl.TimelineTime
                    {
                        Color = Color.Black,
                        Millisekunden = xSpanne,
                        Zeitpunkt = xDtEnde
                    });
                }



            });

        }

        /// <summary>
        /// Each column group's visibility mirrors its check box, and the two are set independently.
        /// </summary>
        void SetLayout()
        {
            if (this.ultraCheckEditorParameter.Checked)
            {
                this.Grid.DisplayLayout.Bands[0].Groups["Parameter"].Hidden = false;
            }
            else
            {
                this.Grid.DisplayLayout.Bands[0].Groups["Parameter"].Hidden = true;
            }

            if (this.ultraCheckEditorJob.Checked)
            {
                this.Grid.DisplayLayout.Bands[0].Groups["Job"].Hidden = false;
            }
            else
            {
                this.Grid.DisplayLayout.Bands[0].Groups["Job"].Hidden = true;
            }
        }

        #endregion

        #region public

        public frmLog()
        {
            // The designer layout must exist before data is bound and before SetLayout looks up
            // the band's groups.
            InitializeComponent();

            milelix.StyleService.StyleService.Standards(this.Controls);

            fUpdateErststart();
            SetLayout();

            this.Grid.DisplayLayout.Bands[0].Columns["Date"].Format = "dd.MM.yy HH:mm:ss";
            this.timer1.Enabled = true;
        }

        private void frmLog_Load(object sender, EventArgs e)
        {
            // Hands the grid and the column key "Text" to the search control. The saved layout is
            // loaded only when the setting is on, and it is written back to the same file on
            // closing.
            this.ucSuche1.fSet(this.Grid, "Text");
            this.ucSuche1.fSelectSucheTextFeld();
            if (Singleton.Instance.Einstellung.IsLoadLogLayout) this.Grid.LoadDisplayLayoutFromXml("frmLogLayout.xml");
        }

        private void dellaustragenrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without an active row. Deletion itself then works on every selected
            // row.
            if (this.Grid.ActiveRow == null) return;
            if (frmMessageBox.ShowDialog("Sollen die selektierten Logs gelöscht werden?", frmMessageBox.eTyps.Frage) == DialogResult.OK)
            {
                foreach (UltraGridRow xRow in this.Grid.Selected.Rows)
                {
                    var xLog = (LogViewModel)xRow.ListObject;
                    // Each selected row is fetched by ID and marked for deletion, and all are
                    // saved in one call. The rows leave the grid on the next poll, when their IDs
                    // are missing from the query.
                    mBll.DeleteLog(mBll.GetLogByID(xLog.ID));
                }

                SaveChanges(mBll);
            }
        }

        private void ultraButtonLoeschen_Click(object sender, EventArgs e)
        {
            if (frmMessageBox.ShowDialog("Sollen ALLE Logs gelöscht werden?", frmMessageBox.eTyps.Frage) == DialogResult.OK)
            {
                // The grid is not changed directly here. Removed rows drop out on a later poll.
                mBll.DeleteAllLog(); ;
            }
        }

        private void CheckBox_levelCheckedChanged(object sender, EventArgs e)
        {
            this.SetLayout();
        }

        public void ultraButtonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes Log.xls into the current working directory, replacing any earlier export,
                // then opens it with whatever program is registered for the file type. Any failure
                // is shown as a message.
                string currentExeDir = System.Environment.CurrentDirectory;
                this.ultraGridExcelExporter1.Export(this.Grid, currentExeDir + @"\Log.xls");
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = currentExeDir + @"\Log.xls";
                proc.Start();
            }
            catch (Exception e1)
            {
                frmMessageBox.ShowDialog(e1.Message);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // RefreshJobs only starts a task and returns, so pausing the timer covers just the
            // synchronous part. Overlap with a running poll is handled by the busy flag.
            this.timer1.Enabled = false;
            RefreshJobs();
            this.timer1.Enabled = true;
        }

        private void ucAktionButtonAnzeigen1_Click(object sender, EventArgs e)
        {
            var xIds = new List<int>();

            foreach (UltraGridRow xRow in this.Grid.Selected.Rows)
            {
                var xLog = (LogViewModel)xRow.ListObject;
                // Rows without a job ID are skipped, and duplicates are removed before the job
                // window is asked to select the IDs.
                if (xLog.JobID != null)
                    xIds.Add(xLog.JobID.Value);
            }
            xIds = xIds.Select(j => j).Distinct().ToList();

            var form = (frmJob)Singleton.Instance.Einstellung.MainForm.GetMdiChild(typeof(frmJob), true);
            form.External_SelectJobs(xIds);


        }

        private void frmLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the same file name that frmLog_Load reads.
            if (Singleton.Instance.Einstellung.IsLoadLogLayout) this.Grid.SaveDisplayLayoutAsXml("frmLogLayout.xml");
        }

        /// <summary>
        /// ReleaseResources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
