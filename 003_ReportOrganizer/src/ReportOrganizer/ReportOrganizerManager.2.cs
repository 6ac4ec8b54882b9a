using CrystalDecisions.CrystalReports.Engine;
using milelix;
using dz.Dto;
using ReportOrganizer.BLL.Classes.Convertors;
using ReportOrganizer.BLL.Classes.Factories;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Threading;
using CrystalDecisions.Shared;
using ExcelDataReader;
using ReportOrganizer.BLL.Models;
using System.Security.Cryptography;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.MIG;
using dz.Network;

namespace ReportOrganizer
{
    /// <summary>
    /// Provides functionality to export reports to various formats as well as send 
    /// the resulting files by e-mail.
    /// </summary>
    public partial class ReportOrganizerManager : IDisposable
    {

        #region Export

        /// <summary>
        /// Export the report to Crystal Reports (RPT) format.
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="fileName">The name of the file where the report will be exported.</param>
        /// <returns>The full path name of the file that was exported.</returns>
        private string ExportReportToRPT(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            // The path is joined by plain concatenation, so it must already end with a directory
            // separator. For example, "C:\out\" with "Sales" gives "C:\out\Sales.rpt".
            var filePath = path + fileName + ".rpt";
            var disOptRpt = new DiskFileDestinationOptions();
            disOptRpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CrystalReport;
            report.ExportOptions.DestinationOptions = disOptRpt;
            // The format options are cleared because the same ReportDocument is reused across
            // exports. Without this, options left by an earlier format would stay attached to this
            // export.
            report.ExportOptions.FormatOptions = null;

            try
            {
                report.Export();
                Log("Export_To_RPT", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                var errorMessage = ExtractException(ex);
                Log("Export_To_RPT", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                // The failure is logged here and then rethrown, so the caller still sees the
                // export fail after the log entry is written.
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to XML format.
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToXML(ReportDocument report, JobDestination job , string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            var filePath = path + fileName + ".xml";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Xml;
            report.ExportOptions.DestinationOptions = disOpt;
            report.ExportOptions.FormatOptions = new XmlExportFormatOptions();

            try
            {
                report.Export();

                Log("Export_To_XML_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);

            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_XML_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);

                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to CSV or comma-delimited text format
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToCSV(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            var filePath = path + fileName + ".csv";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            report.ExportOptions.DestinationOptions = disOpt;
            // The format options object is created fresh on every export. This keeps CSV settings
            // from a previous export of the same ReportDocument from carrying over.
            report.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).Delimiter = job.CsvDelimeter;
            ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).SeparatorText = job.CsvSeparator;
            ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).ExportMode = CsvExportMode.Standard;
            // Only these three exact strings are recognised. Any other value, including null,
            // leaves ReportSectionsOption at the default of the newly created format options.
            switch (job.CsvReportSectionsOption)
            {
                case "Include all sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.Export;
                    break;

                // The text labels are mapped to CsvExportSectionsOption values as listed here.
                // Changing a label or a mapping changes how already-stored jobs export.
                case "Include only first sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.ExportIsolated;
                    break;

                case "Include only last sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.DoNotExport;
                    break;
            }
            // The group sections are matched on the same three strings as the report sections
            // above, and unmatched values keep the default.
            switch (job.CsvGroupSectionsOption)
            {
                case "Include all sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.Export;
                    break;

                case "Include only first sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.ExportIsolated;
                    break;

                case "Include only last sections":
                    ((CharacterSeparatedValuesFormatOptions)report.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.DoNotExport;
                    break;
            }

            try
            {
                report.Export();
                Log("Export_To_CSV_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_CSV_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to RTF or Rich Text Format
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToRTF(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            var filePath = path + fileName + ".rtf";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.RichText;
            report.ExportOptions.DestinationOptions = disOpt;
            // This is cleared for the same reason as in the RPT export, so that no stale options
            // from an earlier format are used.
            report.ExportOptions.FormatOptions = null;

            try
            {
                report.Export();
                Log("Export_To_RTF_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_RTF_", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to a pageable text format with tab-delimited columns
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToText(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            var filePath = path + fileName + ".txt";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.Text;
            report.ExportOptions.DestinationOptions = disOpt;
            report.ExportOptions.FormatOptions = new TextFormatOptions();
            ((TextFormatOptions)report.ExportOptions.FormatOptions).CharactersPerInch = 16;
            ((TextFormatOptions)report.ExportOptions.FormatOptions).LinesPerPage = 50;

            try
            {
                report.Export();
                Log("Export_To_Text", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_Text", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to Word for Windows format (DOC)
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToDOC(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            var filePath = path + fileName + ".doc";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            report.ExportOptions.DestinationOptions = disOpt;
            report.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();

            try
            {
                report.Export();
                Log("Export_To_DOC(MS.Word)", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_DOC(MS.Word)", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to a web archive format
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToMHT(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            
            var disOpt = new DiskFileDestinationOptions();
            // The HTML40 exporter receives both a disk file name and an HTML file name and base
            // folder, and all of them are built from the same path and name. Separated pages and
            // the page navigator are turned off so the whole report lands in the single .mht file
            // that is returned.
            disOpt.DiskFileName = path + fileName + ".mht";
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.HTML40;
            report.ExportOptions.DestinationOptions = disOpt;
            report.ExportOptions.FormatOptions = new HTMLFormatOptions();
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLFileName = fileName + ".mht";
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLBaseFolderName = path;
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)report.ExportOptions.FormatOptions).HTMLHasPageNavigator = false;
            var filePath = path + fileName + ".mht";

            try
            {
                report.Export();
                Log("Export_To_MHT", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_MHT", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to tab-separated text for use in Excel
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>The path of the file that was exported.</returns>
        private string ExportReportToXLS(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            // The .xls extension is only the file name. The content is Crystal's tab-separated
            // text, so no Excel format options are set.
            var filePath = path + fileName + ".xls";
            var disOpt = new DiskFileDestinationOptions();
            disOpt.DiskFileName = filePath;
            report.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            report.ExportOptions.ExportFormatType = ExportFormatType.TabSeperatedText;
            report.ExportOptions.DestinationOptions = disOpt;
            // FormatOptions is not reset here, so any options left on the report by an earlier
            // export remain attached to it.
            try
            {
                report.Export();
                Log("Export_To_XLS(MS.Excel)", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {

                var errorMessage = ExtractException(ex);
                Log("Export_To_XLS(MS.Excel)", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }

            return filePath;
        }

        /// <summary>
        /// Export the report to report printer.
        /// </summary>
        /// <param name="job">The JobDestination object that defines the job and destination to export.</param>
        /// <param name="baseNameInDestinationFile">The base name of the file to send the report to.</param>
        /// <returns>Not used.</returns>
        private void ExportReportToPrinter(ReportDocument report, JobDestination job, string path, string fileName, string logFileName, string processProgress, string processStatus, string processMessage, string processRunDate)
        {
            // The margins are set before the try block, so a failure while applying them is thrown
            // without a log entry.
            PageMargins margins = report.PrintOptions.PageMargins;
            margins.bottomMargin = 350;
            margins.leftMargin = 350;
            margins.rightMargin = 350;
            margins.topMargin = 350;
            report.PrintOptions.ApplyPageMargins(margins);

            try
            {
                report.PrintOptions.PrinterName = job.PrinterName;
                // This prints one copy, not collated. Passing 0 for both the start and end page
                // prints every page.
                report.PrintToPrinter(1, false, 0, 0);
                // Only the success entry records the printer name. The error entry leaves that
                // field empty.
                Log("Export_To_Printer", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "Printer:" + job.PrinterName, "Success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                var errorMessage = ExtractException(ex);

                Log("Export_To_Printer", job.Job.Name, job.JobID, logFileName, processProgress, processStatus, processMessage, processRunDate, "", errorMessage, 1, LoggerMode.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Using the given job destination, store the report on an FTP server.
        /// </summary>
        /// <param name="tempFile">The temporary file containing the exported report.</param>
        /// <param name="job">The JobDestination object that defines the output file and ftp server to use to copy the file.</param>
        /// <returns>A status message that indicates success or failure.</returns>
        private string StoreReportOnFtpServer(string tempFile, JobDestination job)
        {
            var host = job.FtpServer;
            var username = job.FtpUser;
            var password = job.FtpPassword;
            var localFile = tempFile;
            var fileName = Path.GetFileName(tempFile);
            var remotePath = job.FtpPath;
         
            // The nullable flags are reduced to plain booleans, so null means off for both passive
            // mode and SSL.
            var ftp = new milelix.Ftp.FtpManager(host, username, password, job.FtpUsePassive == true ? true : false, job.FtpEnableSsl == true ? true : false);
            // The remote name is FtpPath concatenated directly with the local file name, so
            // FtpPath must end with the separator the server expects. The returned status string
            // is passed back unchanged rather than thrown.
            var retVal = ftp.UploadFile(remotePath + fileName, localFile);
            return retVal;
        }

        /// <summary>
        /// Replaces the stored connections of the job with the data source connections of the report and its subreports.
        /// </summary>
        /// <param name="report">The ReportDocument object whose data source connections are stored.</param>
        /// <param name="jobId">The ID of the job the connections belong to.</param>
        private void SaveJobConnectionToDb(int jobId, ReportDocument report)
        {
            // The job is loaded first because each new connection row is attached to this same
            // entity.
            var existingConnection = bll.GetJobByID(jobId);

            // Delete existing Job connectioon.
            if (existingConnection.JobConnection != null)
            {
                // ToList takes a snapshot, so deleting rows does not alter the collection being
                // iterated.
                foreach (var connection in existingConnection.JobConnection.ToList())
                    bll.DeleteJobConnection(connection);
            }

            // Add report main connection.
            foreach (InternalConnectionInfo connection in report.DataSourceConnections)
            {
                JobConnection jc = new JobConnection();
                jc.ServerName = connection.ServerName;
                jc.DatabaseName = connection.DatabaseName;
                jc.UserID = connection.UserID;
                jc.Password = connection.Password;
                jc.IntegratedSecurity = connection.IntegratedSecurity;
                jc.Job = existingConnection;
                bll.AddJobConnection(jc);
            }

            // Add report subreport connection.
            foreach (ReportDocument subReport in report.Subreports)
            {
                foreach (InternalConnectionInfo connection in subReport.DataSourceConnections)
                {
                    JobConnection jc = new JobConnection();
                    jc.DatabaseName = connection.DatabaseName;
                    jc.IntegratedSecurity = connection.IntegratedSecurity;
                    jc.Password = connection.Password;
                    jc.ServerName = connection.ServerName;
                    jc.UserID = connection.UserID;
                    jc.Job = existingConnection;
                    bll.AddJobConnection(jc);
                }
            }
        }

        /// <summary>
        /// Replaces the stored parameters of the job with the unlinked ParameterFieldDefinition objects of the report.
        /// </summary>
        /// <param name="report">The ReportDocument object containing the ParameterFieldDefinition objects.</param>
        /// <param name="jobId">The ID of the job the parameters belong to.</param>
        private void SaveJobParameter(int jobId, ReportDocument report)
        {
            var existingParameter = bll.GetJobByID(jobId);

            // Delete existing Job Parameter.
            if (existingParameter.JobParameter != null)
            {
                // Multiple-value rows are deleted before their parent parameters, so no child row
                // is left pointing at a deleted parameter.
                foreach (var parameter in existingParameter.JobParameter.ToList())
                {
                    foreach (var value in parameter.JobParameterMultipleValue.ToList())
                        bll.DeleteJobParameterMultipleValue(value);
                }

                // A fresh ToList snapshot is taken because the earlier deletes may have changed
                // the tracked collection.
                foreach (var parameter in existingParameter.JobParameter.ToList())
                    bll.DeleteJobParameter(parameter);
            }

            // Add Job Parameter
            foreach (ParameterFieldDefinition it in report.DataDefinition.ParameterFields)
            {
                // Linked parameters are skipped because their values come from the main report
                // rather than from the user, so only prompts that need a value are stored.
                if (!it.IsLinked())
                {
                    JobParameter jp = new JobParameter();
                    jp.Name = it.Name;
                    jp.ReportName = it.ReportName;
                    // The kind and range settings are stored as enum names, so renaming enum
                    // members would break reading stored rows back.
                    jp.Type = it.ParameterValueKind.ToString();
                    jp.EnableAllowMultipleValue = it.EnableAllowMultipleValue;
                    jp.DiscreteOrRangeKind = it.DiscreteOrRangeKind.ToString();
                    jp.Optional = it.IsOptionalPrompt;
                    jp.Job = existingParameter;
                    bll.AddJobParameter(jp);
                }
            }
        }

        #endregion

        #region Utility Methods

        private bool IsValidFilenameForOS(string testName)
        {
            // Regex.Escape is applied inside the character class so that characters such as '\'
            // are taken literally. An empty name contains no bad character and is reported as
            // valid.
            Regex containsABadCharacter = new Regex("[" + Regex.Escape(new String(Path.GetInvalidFileNameChars())) + "]");
            if (containsABadCharacter.IsMatch(testName)) { return false; }

            return true;
        }

        #endregion
        #region Send Email

        /// <summary>
        /// E-mail an attachment to the given user.
        /// </summary>
        /// <param name="job">The Job object that defines the output file and e-mail account.</param>
        /// <param name="attachmentFilename">the name of the attachment file.</param>
        /// <returns>True when sending must be retried because of TLS security, otherwise false.</returns>
        private bool SendEmailWithAttachment(ReportDocument report, bool containsAnyData, Job job, SmtpClient smtClient, MailMessage message, string attachmentFilename, string processProgress, string processStatus, string processMessage, string processRunDate)
        {

            try
            {
                // The e-mail is skipped only when all three hold: the job's empty-report option is
                // 2, the report has at least one data source connection, and the caller found no
                // data. A report with no connections is always sent. A skipped send still falls
                // through to the Success log entry below, and the method returns false, so the
                // caller does not retry.
                var skipEmail = (job.EmptyReportHandlingOption == 2 && report.DataSourceConnections.Count > 0 && !containsAnyData);

                if (!skipEmail) smtClient.Send(message);

                Log("SendEmail_To_", job.Name, job.ID, attachmentFilename, processProgress, processStatus, processMessage, processRunDate, "", "Success", 1, LoggerMode.Success);

            }
            catch (SmtpException se)
            {
                // Only status code 432 is treated as the transient secure-transport demand. For
                // this code the method returns true so the caller can resend the same message.
                // Every other SMTP failure is logged as an error and returns false.
                if((int)se.StatusCode == 432)
                {
                    // This retry notice is written only when LogRetry is set. It is logged in
                    // Success mode so that a retry is not counted as an error.
                    if(settings.LogRetry) Log("SendEmail_To_", job.Name, job.ID, attachmentFilename, processProgress, processStatus, processMessage, processRunDate, "", "StatusCode:" + se.Message + " InnerException:" + se.InnerException?.Message, 1, LoggerMode.Success);

                    var random = new Random();
                    // The wait is a random whole number of milliseconds from 1000 to 9999, since
                    // the upper bound of Random.Next is exclusive.
                    var toMilliSec = random.Next(1000, 10000);
                    // The wait is split into one-second steps so the job status can show a
                    // countdown while the thread blocks. For example, 4500 gives statuses of 4, 3,
                    // 2 and 1, each followed by a 1000 ms sleep. The remaining 500 ms is then
                    // slept below, so the whole wait still totals 4500 ms.
                    while(toMilliSec > 1000)
                    {
                        // The integer division shows whole seconds left, rounded down.
                        UpdateStatus(job.ID, string.Format("TLS security, retrying ... {0}ms", toMilliSec / 1000));
                        Thread.Sleep(1000);
                        toMilliSec -= 1000;
                    }
                     
                    // This sleeps the remainder left after the loop, which is always between 1 and
                    // 1000 ms.
                    Thread.Sleep(toMilliSec);

                    return true;
                }
                else
                {
                    var errorMessage = se.Message;

                    // The inner exception message is appended because the outer SMTP message alone
                    // often does not show the underlying transport or authentication cause.
                    if (se.InnerException != null) errorMessage += " InnerException:" + se.InnerException.Message + "]";

                    Log("SendEmail_To_", job.Name, job.ID
                                            , attachmentFilename
                                            , processProgress, processStatus, processMessage, processRunDate
                                            , "", "ex:" + errorMessage, 1, LoggerMode.Error);
                }
            }
            catch (Exception ex)
            {
                // Any non-SMTP failure, including one thrown while evaluating the skip condition,
                // is logged and swallowed. The method then returns false, so no retry follows.
                var errorMessage = ex.Message;

                if (ex.InnerException != null) errorMessage += " InnerException:" + ex.InnerException.Message + "]";
                Log("SendEmail_To_", job.Name, job.ID
                                            , attachmentFilename
                                            , processProgress, processStatus, processMessage, processRunDate
                                            , "", "ex:" + errorMessage, 1, LoggerMode.Error);
            }

            return false;

        }

        private void UpdateStatus(int jobID, string v)
        {
            // A separate Bll is opened and saved at once. This makes each countdown step visible
            // to other readers of the job while this thread is still sleeping.
            using (var bll = new Bll(connectionString))
            {
                var job = bll.GetJobByID(jobID);
                job.Status = v;
                // Modstamp is refreshed on every status change, so each one-second step also
                // updates the job's modification time.
                job.Modstamp = DateTime.Now;
                bll._SaveChanges();
            }
        }

        #endregion
    }
}
