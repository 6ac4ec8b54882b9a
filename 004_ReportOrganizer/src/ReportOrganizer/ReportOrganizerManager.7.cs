/*
 * Runs a Crystal Reports export job and tracks its state in the database. It loads the job through
 * bll, optionally appends a timed statistics entry, and stores a running status. It then loads the
 * report, overrides login data and parameters, and passes the report to Cii9c9rogi once, once per
 * bursting row, or once with a data-driven helper. The status is cleared whether the run succeeds
 * or fails. DeliverJobAsync chains an export, a delivered-time update and a next-run update.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Messages;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using ReportOrganizer.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using milelix.CrystalReportsBurtingManager;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using milelix.CrystalReportsDataDriven;
using System.Data.Entity;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Builds "Exception: " plus the message; for a LogOnException a German hint about the
        /// Dynamic Parameter password is appended. NoInlining keeps this method from being inlined
        /// into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string FormatExceptionMessage(Exception c) {
            var s = $"Exception: " + c.Message;
            if (c is LogOnException) s += $" <--> Für weitere Informationen prüfen Sie, ob das Kennwort für Dynamic Parameter gesetzt ist!";
            return s;
        }

        /// <summary>
        /// The steps run in order, so if the export throws, neither the delivered time nor the next
        /// run is set. Each step reads DateTime.Now separately, so the two times can differ
        /// slightly.
        /// </summary>
        public async Task DeliverJobAsync(int jobID) {
            await this.Delivery1_ExportJob(jobID);
            this.Delivery2_SetJobDelivered(jobID, DateTime.Now);
            this.Delivery3_SetJobNext(jobID, DateTime.Now);
        }

        public async Task Job1_ExportJobAsync(int jobID) {
            // An unknown ID throws, but a job without destinations only logs an error and still
            // runs.
            var job = bll.GetJobByID(jobID); if (job == null) throw new Exception("Fehlerhafte Job-ID");
            if (job.JobDestination.Count() == 0) Log("Job1-Start", job.Name, job.ID, "", "", "", "", "", "", "Es wurden keine Zielverzeichnisse für den Job angelegt.", 1, LoggerMode.Error);
            var sw = (JobStatisticsDetail) null;
            var jobStats = (JobStatistics) null;
            // Statistics are saved with only a start time first; end time and duration are
            // added when the run finishes, whether or not it fails.
            if (this.AppSetting().IsJobStats) {
                // One JobStatistics row per job is reused, and each run appends a detail. Saving
                // at once keeps the start time even if the run later fails.
                jobStats = bll.db.JobStatistics.Where(x => x.JobID == job.ID).FirstOrDefault();
                if (jobStats == null) {
                    jobStats = new JobStatistics();
                    jobStats.JobID = jobID;
                    bll.db.JobStatistics.Add(jobStats);
                }
                sw = new JobStatisticsDetail();
                sw.DateStart = DateTime.Now;
                if (jobStats.JobStatisticsDetail == null) jobStats.JobStatisticsDetail = new List<JobStatisticsDetail>();
                jobStats.JobStatisticsDetail.Add(sw);
                bll._SaveChanges();
            }
            // Later assignments win, so a job that is both synced and bursting shows "wird
            // ausgeführt - Bursting".
            job.Status = "wird gestartet"; if (job.IsSync == true) job.Status = "wird synchronisiert"; if (job.IsBursting) job.Status = "wird ausgeführt - Bursting"; job.Modstamp = DateTime.Now;
            bll._SaveChanges();
            var rd = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
            try {
                // A load failure clears the status and rethrows to the outer catch, so no export
                // happens.
                try { rd.Load(job.SourceFile); Log("Job1-LoadReport", job.Name, job.ID, "", "", "", "", "", "", "Bericht wird erfolgreich geladen", 2, LoggerMode.Debug); }
                catch (Exception c) { job.Status = string.Empty; job.Modstamp = DateTime.Now; bll._SaveChanges(); Log("Job1-LoadReport", job.Name, job.ID, "", "", "", "", "", "", "Error: " + c.Message, 1, LoggerMode.Error); throw; }
                // Login and parameter override failures are only logged, and the export continues
                // with whatever the report holds.
                try { this.AnmeldeinformationenÜberschreiben(job, rd); Log("Job1-OverwriteLogin", job.Name, job.ID, "", "", "", "", "", "", "Bericht wird erfolgreich geladen", 2, LoggerMode.Debug); }
                catch (Exception c) { Log("Job1-OverwriteLogin", job.Name, job.ID, "", "", "", "", "", "", "Error: " + c.Message, 1, LoggerMode.Error); }
                // Saved data is refreshed before the parameters are set.
                if (rd.HasSavedData) rd.Refresh();
                try { this.ParameterÜberschreiben(job, rd); Log("Job1-OverwriteParameters", job.Name, job.ID, "", "", "", "", "", "", "Bericht wird erfolgreich geladen", 2, LoggerMode.Debug); }
                catch (Exception c) { Log("Job1-OverwriteParameters", job.Name, job.ID, "", "", "", "", "", "", "Error: " + c.Message, 1, LoggerMode.Error); }
                // Optional-prompt parameters with no current value are marked IsNoValue. The exact
                // type check skips subclasses of ParameterField.
                foreach (ParameterField p in rd.ParameterFields) { if (p.GetType() == typeof(ParameterField)) if (p.IsOptionalPrompt) if (p.CurrentValues.Count == 0) p.CurrentValues.IsNoValue = true; }
                // Bursting is checked before data-driven, so a job with both flags takes the
                // bursting path.
                if (!job.IsBursting && !job.IsDataDriven) { await this.Cii9c9rogi(job, null, null, rd, null); }
                else if(job.IsBursting) {
                    var bm = new CrystalReportsBurstingManagerV3();
                    bm.ReportDocument = rd;
                    // If the report is not ready for bursting, only an error is logged. The run
                    // still ends normally, and the last-export date is still set.
                    bm.CheckBursting();
                    if (bm.IsBurstingReady)
                    {
                        bm.LadeParameter();
                        bm.LadeDataTable();
                        // The counter is 1-based for the log, for example "Satz: 1 von 5" for the
                        // first of five rows.
                        var i = 1; var n = bm.DataTable.Rows.Count;
                        foreach (DataRow row in bm.DataTable.Rows)
                        {
                            // A missing or null "ADRESSFIRMA" entry logs an empty text; the value
                            // is only used for the progress log.
                            var f = bm.GetDictionaryFromRow(row).Where(p => p.Key == "ADRESSFIRMA").FirstOrDefault().Value?.ToString();
                            Log($"Satz: {i} von {n} --> Export aktueller Satz: " + f, job.Name, job.ID, "", "", "", "", "", "", "Bericht wird erfolgreich geladen", 1, LoggerMode.Success);
                            // The third column's text is used as the filter for this row, so the
                            // table needs at least three columns.
                            var content = row[2].ToString();
                            bm.FilterAnwenden(content);
                            await this.Cii9c9rogi(job, bm, row, rd, null);
                            i++;
                        }
                    }
                    else Log("Job1-Start", job.Name, job.ID, "", "", "", "", "", "", "Fehlerhafter Ansatz. In den Bericht ist kein CrystalReportsBurstingAgent eingebunden!", 1, LoggerMode.Error);
                }
                else if(job.IsDataDriven)
                {
                    // The data-driven helper loads its parameters first and is then handed to
                    // Cii9c9rogi as the last argument.
                    var DataDriven = new CrystalReportsDataDrivenV3();
                    DataDriven.ReportDocument = rd;
                    DataDriven.LoadParamater();
                    await this.Cii9c9rogi(job, null, null, rd, DataDriven);
                }
                // The last-export date is only updated when the whole export completes; on an
                // exception the status is cleared before rethrowing.
                job.DatumLastExport = DateTime.Now; job.Status = string.Empty; job.Modstamp = DateTime.Now; bll._SaveChanges();
            }
            catch { job.Status = string.Empty; job.Modstamp = DateTime.Now; bll._SaveChanges(); throw; }
            finally {
            // The report is disposed on every path, including after a rethrown exception.
            if (rd != null) rd.Dispose();
            rd = null;
            // sw is only set when job statistics are enabled.
            if (sw != null)
            {
                sw.DateEnd = DateTime.Now;
                // The duration is in seconds, rounded to two decimals, for example 83.456 s
                // becomes 83.46.
                sw.Duration = Math.Round(Convert.ToDecimal((sw.DateEnd.Value - sw.DateStart).TotalSeconds), 2);
                bll._SaveChanges();
            }
            }
        }

    }
}
