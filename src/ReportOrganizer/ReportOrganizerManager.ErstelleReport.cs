/*
 * Runs one export job from start to end. It reads the job, marks it as running, loads the report
 * file, and then exports through Go2 in one of three ways: once, once per bursting row, or once
 * per data-driven row. Job status and Modstamp are saved through bll before and after the run, and
 * a failed run clears the status and rethrows. When job statistics are enabled, a detail record
 * gets its start time before the run, and its end time and duration are written afterwards
 * whatever the outcome.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using milelix.CrystalReportsBurtingManager;
using milelix.CrystalReportsDataDriven;
using Ionic.Zip;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        #region Exportziel abarbeiten

        /// <summary>
        /// Erstellt die Exporte für alle Zielpfade des Jobs.
        /// </summary>
        /// <param name="jobID">ID des Jobs aus der Datenbank.</param>
        public async Task ErstelleReport(int jobID)
        {
            var job = bll.GetJobByID(jobID);
            if (job == null) //Prüfen ob der Job in der DB vorhanden ist.
                throw new Exception("Der Job ist nicht in der Datenbank vorhanden.");

            // Having no destinations is only logged as an error, and the run continues.
            if (job.JobDestination.Count() == 0)
                Log("Es existieren keine Zeilen in den Zielpfaden.", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 1, LoggerMode.Error);

            JobStatisticsDetail jobStatisticsDetail = null;
            JobStatistics jobStatistics = null;
            if (_Settings.IsJobStats)
            {
                //Lade JobStatistics und prüfe ob der Eintrag vorhanden ist. Wenn nicht Eintrag erstellen
                jobStatistics = bll.db.JobStatistics.Where(x => x.JobID == job.ID).FirstOrDefault();

                // A job without a statistics row gets one here, so the detail below always has a
                // parent.
                if (jobStatistics == null)
                {
                    jobStatistics = new JobStatistics();
                    jobStatistics.JobID = jobID;
                    bll.db.JobStatistics.Add(jobStatistics);
                }

                //Erstelle JobStatisticsDetail.Zeit
                jobStatisticsDetail = new JobStatisticsDetail();
                jobStatisticsDetail.DateStart = DateTime.Now;

                //Ordne neuen JobStatisticsDetail der JobStatistics zu.
                if (jobStatistics.JobStatisticsDetail == null)
                    jobStatistics.JobStatisticsDetail = new List<JobStatisticsDetail>();

                jobStatistics.JobStatisticsDetail.Add(jobStatisticsDetail);
                // Saving here stores the start time before any export begins.
                bll._SaveChanges();
            }

            // The status becomes "Bursting" when IsBursting is true and "Sync" otherwise; a
            // non-empty status marks the job as running until it is cleared again.
            job.Status = "Sync";
            if (job.IsSync == true)
                job.Status = "Sync";

            if (job.IsBursting == true)
                job.Status = "Bursting";

            job.Modstamp = DateTime.Now;
            // This save makes the running status visible before the slow report work starts.
            bll._SaveChanges();

            ReportDocument reportDocument = new ReportDocument();
            try
            {
                try
                {
                    reportDocument.Load(job.SourceFile);
                    Log("Quelldatei geladen", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 2, LoggerMode.Debug);
                }
                catch (Exception ex)
                {
                    // A load failure clears the status here and rethrows; the outer catch then
                    // clears and saves it once more before rethrowing again.
                    job.Status = string.Empty;
                    job.Modstamp = DateTime.Now;
                    bll._SaveChanges();

                    Log("Quelldatei geladen", job.Name, job.ID, "", "", "", "", "", "", $"Fehler: {ex.Message}", 1, LoggerMode.Error);
                    throw ex;
                }

                try
                {
                    // Failures in the logon and parameter steps are only logged, so the export
                    // goes on with whatever values the report file holds.
                    AnmeldeinformationenÜberschreiben(job, reportDocument);
                    Log("Anmeldeinformationen überschrieben", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 2, LoggerMode.Debug);
                }
                catch (Exception ex)
                {
                    Log("Anmeldeinformationen überschrieben", job.Name, job.ID, "", "", "", "", "", "", $"Fehler: {ex.Message}", 1, LoggerMode.Error);
                }

                // Refreshing a report that has saved data keeps the export from reusing data
                // stored in the file.
                if (reportDocument.HasSavedData)
                    reportDocument.Refresh();

                try
                {
                    ParameterÜberschreiben(job, reportDocument);
                    Log("Parameter überschrieben", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 2, LoggerMode.Debug);
                }
                catch (Exception ex)
                {
                    Log("Parameter überschrieben", job.Name, job.ID, "", "", "", "", "", "", $"Fehler: {ex.Message}", 1, LoggerMode.Error);
                }

                // Only objects of exactly type ParameterField are handled; an optional prompt with
                // no current value is flagged IsNoValue instead of being left without a value.
                foreach (object parameterFieldLoop in reportDocument.ParameterFields)
                {
                    if (parameterFieldLoop.GetType() == typeof(ParameterField))
                        if (((ParameterField)parameterFieldLoop).IsOptionalPrompt == true)
                            if (((ParameterField)parameterFieldLoop).CurrentValues.Count == 0)
                                ((ParameterField)parameterFieldLoop).CurrentValues.IsNoValue = true;
                }

                // If both IsBursting and IsDataDriven are true, only the bursting branch runs.
                if (job.IsBursting == false && job.IsDataDriven == false)
                {
                    await Go2(job, reportDocument, null, null, null);
                }
                else if (job.IsBursting == true)
                {
                    CrystalReportsBurstingManagerV3 burstingManagerV3 = new CrystalReportsBurstingManagerV3();
                    burstingManagerV3.ReportDocument = reportDocument;
                    // CheckBursting sets IsBurstingReady, and LadeParameter and LadeDataTable must
                    // run before DataTable is read in the loop.
                    burstingManagerV3.CheckBursting();

                    if (burstingManagerV3.IsBurstingReady)
                    {
                        burstingManagerV3.LadeParameter();
                        burstingManagerV3.LadeDataTable();

                        // The counter is 1-based for the progress log, so the third of ten rows
                        // logs "3 von 10".
                        int i = 1;
                        int rows = burstingManagerV3.DataTable.Rows.Count;
                        foreach (DataRow row in burstingManagerV3.DataTable.Rows)
                        {
                            // A row with no key containing "Mandantname" logs an empty name.
                            string mandantenName = burstingManagerV3.GetDictionaryFromRow(row).Where(x => x.Key.Contains("Mandantname")).FirstOrDefault().Value?.ToString();
                            Log($"{i} von {rows}: Mandant {mandantenName}", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 1, LoggerMode.Success);

                            // The row's "BURSTING" column is the filter for this client, and it
                            // is applied to the shared document before every target is exported.
                            string filterString = row["BURSTING"].ToString();
                            burstingManagerV3.FilterAnwenden(filterString);

                            await Go2(job, reportDocument, row, burstingManagerV3, null);
                            i++;
                        }
                    }
                    else
                        Log("Bursting konnte nicht ausgeführt werden. Bitte die Einstellungen überprüfen.", job.Name, job.ID, "", "", "", "", "", "", "ReportOrganizer", 1, LoggerMode.Error);
                }
                else if (job.IsDataDriven == true)
                {
                    CrystalReportsDataDrivenV3 dataDrivenV3 = new CrystalReportsDataDrivenV3();
                    dataDrivenV3.ReportDocument = reportDocument;
                    // Ein Lauf je Datenzeile: die Zeile wird über ihre erste Spalte gefiltert, so dass
                    // LoadParamater die Werte dieser Zeile für die %%Spalte%%-Platzhalter nimmt.
                    foreach (CrystalReportDataRowView dataDrivenRow in reportDocument.Rows.Cast<CrystalReportDataRowView>().ToList())
                    {
                        // The rows are copied into a list before the loop, so changing the
                        // selection formula inside it does not change the sequence being walked.
                        DataRow dr = dataDrivenRow.DataRowView.Row;
                        // With table "Kunden", first column "Nr" and value O'Neil, the formula
                        // becomes {Kunden.Nr} = 'O''Neil'; single quotes are doubled, and the
                        // value is always compared as a string.
                        reportDocument.RecordSelectionFormula = "{" + dr.Table.TableName + "." + dr.Table.Columns[0].ColumnName + "} = '" + dr[0].ToString().Replace("'", "''") + "'";
                        dataDrivenV3.LoadParamater();
                        // The same document and data-driven object are used for every row, so each
                        // Go2 call sees the filter and parameters set just before it.
                        await Go2(job, reportDocument, null, null, dataDrivenV3);
                    }
                }

                // DatumLastExport is only set when every branch has finished without throwing.
                job.DatumLastExport = DateTime.Now;
                job.Status = string.Empty;
                job.Modstamp = DateTime.Now;
                bll._SaveChanges();
            }
            catch
            {
                // A failed run clears the running status too, without an export time.
                job.Status = string.Empty;
                job.Modstamp = DateTime.Now;
                bll._SaveChanges();
                throw;
            }
            finally
            {
                // The document is disposed on both success and failure, after the status has
                // already been saved.
                reportDocument?.Dispose();

                // The detail exists only when job statistics are enabled; its end time is written
                // whether or not the run threw.
                if (jobStatisticsDetail != null)
                {
                    jobStatisticsDetail.DateEnd = DateTime.Now;
                    // Duration is stored in seconds rounded to two places, so a run of 83.456
                    // seconds is stored as 83.46.
                    jobStatisticsDetail.Duration = Math.Round(Convert.ToDecimal((jobStatisticsDetail.DateEnd.Value - jobStatisticsDetail.DateStart).TotalSeconds), 2);
                    bll._SaveChanges();
                }
            }
        }

        #endregion Exportziel abarbeiten
    }
}
