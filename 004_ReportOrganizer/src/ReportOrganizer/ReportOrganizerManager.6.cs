/*
 * Turns a loaded Crystal Reports ReportDocument into job output and keeps the job's stored
 * metadata in step with that report. Each Export_ method writes the export settings for one format
 * straight into rd.ExportOptions, exports to disk at path + filename + "." + the file type, and
 * returns that name. Export_PRT sends the report to a printer instead. UploadReportFile pushes an
 * exported file to FTP, and Send mails a prepared message, skipping empty reports and waiting when
 * the mailbox is busy. The export methods log success or failure through Log and rethrow on
 * failure.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using milelix.Ftp;
using Newtonsoft.Json;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {

        #region Privates

        /// <summary>
        /// Exports as a Word document. The name is built by plain concatenation with no separator
        /// added, so path must already end with one: path "C:\out\" and filename "sales" give
        /// "C:\out\sales." followed by the DOC file type.
        /// </summary>
        private string Export_DOC(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.DOC;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            // These settings are stored on the shared rd object, so they stay in place after this
            // call until the next export overwrites them.
            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.WordForWindows;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = new CrystalDecisions.Shared.PdfRtfWordFormatOptions();

            // Only the export itself is guarded. The option setup above runs outside the try
            // block, so a failure there reaches the caller without an error entry from this
            // method.
            try
            {
                rd.Export();
                Log("Export_DOC", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_DOC", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);
                // The failure is logged first and then rethrown, so the caller still sees the
                // exception and no file name is returned.
                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as XML with default XmlExportFormatOptions and returns the full file name, built
        /// the same way as in Export_DOC.
        /// </summary>
        private string Export_XML(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.XML;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Xml;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = new CrystalDecisions.Shared.XmlExportFormatOptions();

            try
            {
                rd.Export();
                Log("Export_XML", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_XML", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as character-separated values. The delimiter and separator text come from the
        /// job destination, and the export always uses CsvExportMode.Standard.
        /// </summary>
        private string Export_CSV(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.CSV;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.CharacterSeparatedValues;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = new CrystalDecisions.Shared.CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).Delimiter = jd.CsvDelimeter;
            ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).SeparatorText = jd.CsvSeparator;
            ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).ExportMode = CsvExportMode.Standard;

            // The match is case-sensitive. "ALL" exports report sections, "HEADERS" exports them
            // isolated, and "DETAILS" suppresses them. Any other value, including null, leaves the
            // default that a new CharacterSeparatedValuesFormatOptions already carries.
            switch (jd.CsvReportSectionsOption)
            {
                case "ALL": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.Export; break;
                case "HEADERS": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.ExportIsolated; break;
                case "DETAILS": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.DoNotExport; break;
                default: break;
            }

            // Group sections follow the same mapping as report sections, but they are read from
            // their own job setting, so the two can differ.
            switch (jd.CsvGroupSectionsOption)
            {
                case "ALL": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.Export; break;
                case "HEADERS": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.ExportIsolated; break;
                case "DETAILS": ((CharacterSeparatedValuesFormatOptions)rd.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.DoNotExport; break;
                default: break;
            }

            try
            {
                rd.Export();
                Log("Export_CSV", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_CSV", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as plain text with fixed layout values: 16 characters per inch and 50 lines per
        /// page. No setting on the job destination changes them.
        /// </summary>
        private string Export_TXT(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.TXT;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.Text;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = new CrystalDecisions.Shared.TextFormatOptions();
            ((TextFormatOptions)rd.ExportOptions.FormatOptions).CharactersPerInch = 16;
            ((TextFormatOptions)rd.ExportOptions.FormatOptions).LinesPerPage = 50;

            try
            {
                rd.Export();
                Log("Export_TXT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_TXT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as Rich Text and clears FormatOptions to null, so no format options left over
        /// from an earlier export on this rd are applied.
        /// </summary>
        private string Export_RTF(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.RTF;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.RichText;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = null;

            try
            {
                rd.Export();
                Log("Export_RTF", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_RTF", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as HTML 4.0. The HTML options take the bare file name and the base folder
        /// separately, and the method still returns the concatenated path + filename + "." + HTML.
        /// </summary>
        private string Export_HTML(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.HTML;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.HTML40;
            rd.ExportOptions.DestinationOptions = destinationOptions;

            // Separate pages and the page navigator are both switched off, so the export is
            // requested as one HTML page without navigation links.
            rd.ExportOptions.FormatOptions = new CrystalDecisions.Shared.HTMLFormatOptions();
            ((HTMLFormatOptions)rd.ExportOptions.FormatOptions).HTMLFileName = filename + "." + ReportFileType.HTML;
            ((HTMLFormatOptions)rd.ExportOptions.FormatOptions).HTMLBaseFolderName = path;
            ((HTMLFormatOptions)rd.ExportOptions.FormatOptions).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)rd.ExportOptions.FormatOptions).HTMLHasPageNavigator = false;

            try
            {
                rd.Export();
                Log("Export_HTML", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_HTML", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports in Crystal's own report format with FormatOptions cleared to null, like the RTF
        /// export.
        /// </summary>
        private string Export_RPT(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.RPT;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.CrystalReport;
            rd.ExportOptions.DestinationOptions = destinationOptions;
            rd.ExportOptions.FormatOptions = null;

            try
            {
                rd.Export();
                Log("Export_RPT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_RPT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Exports as tab-separated text. Unlike the other exports, this one does not assign
        /// FormatOptions.
        /// </summary>
        private string Export_TSV(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            string fullFilename = path + filename + "." + ReportFileType.TSV;

            DiskFileDestinationOptions destinationOptions = new DiskFileDestinationOptions();
            destinationOptions.DiskFileName = fullFilename;

            rd.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            rd.ExportOptions.ExportFormatType = CrystalDecisions.Shared.ExportFormatType.TabSeperatedText;
            rd.ExportOptions.DestinationOptions = destinationOptions;

            try
            {
                rd.Export();
                Log("Export_TSV", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_TSV", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);

                throw exception;
            }

            return fullFilename;
        }

        /// <summary>
        /// Prints the report rather than writing a file, so nothing is returned. The path and
        /// filename parameters are not used, and the recipient fields are passed only to the log
        /// entries.
        /// </summary>
        private void Export_PRT(ReportDocument rd, JobDestination jd, string path, string filename, string externalReferenceId, string recipient, string cc, string bcc, string subject)
        {
            // The margins are read from the report, all four set to 350, and written back with
            // ApplyPageMargins. Changing the copy alone does not reach the printout. This step
            // runs outside the try block, so a failure here is not logged by this method.
            CrystalDecisions.Shared.PageMargins pagemargin = rd.PrintOptions.PageMargins;
            pagemargin.bottomMargin = 350;
            pagemargin.leftMargin = 350;
            pagemargin.rightMargin = 350;
            pagemargin.topMargin = 350;
            rd.PrintOptions.ApplyPageMargins(pagemargin);
            try
            {
                rd.PrintOptions.PrinterName = jd.PrinterName;
                // Prints one copy, not collated, with start and end page both 0, to the printer
                // named on the job destination.
                rd.PrintToPrinter(1, false, 0, 0);

                Log("Export_PRT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "Export PRT finished to printer " + jd.PrinterName, "Finished", 1, LoggerMode.Success);

            }
            catch (Exception exception)
            {
                string internalException = ErrorHandler(exception);
                Log("Export_PRT", jd.Job.Name, jd.JobID, externalReferenceId, recipient, cc, bcc, subject, "", internalException, 1, LoggerMode.Error);
                throw exception;
            }

        }

        /// <summary>
        /// Uploads the file at the full local path given in filename to the destination's FTP
        /// server. The file keeps its own name and is stored under FtpPath. Whatever
        /// FtpManager.UploadFile returns is passed straight back to the caller.
        /// </summary>
        private string UploadReportFile(string filename, JobDestination jd)
        {
            string FtpServer = jd.FtpServer;
            string FtpUser = jd.FtpUser;
            string FtpPassword = jd.FtpPassword;
            string FtpSourcepath = filename;
            string FtpFilename = Path.GetFileName(filename);
            string FtpDestinationpath = jd.FtpPath;
            // Comparing to true turns any value other than true, including null when the field is
            // nullable, into false.
            bool FtpUsePassive = jd.FtpUsePassive == true;
            bool FtpEnableSsl = jd.FtpEnableSsl == true;

            FtpManager fm = new FtpManager(FtpServer, FtpUser, FtpPassword, FtpUsePassive, FtpEnableSsl);
            // The remote path is FtpPath + file name with no separator inserted, so FtpPath must
            // end with "/". For example, FtpPath "/in/" and "C:\out\a.pdf" give "/in/a.pdf".
            string result = fm.UploadFile(FtpDestinationpath + FtpFilename, FtpSourcepath);

            return result;

        }

        /// <summary>
        /// Replaces the job's stored connection rows with one row for each data source connection
        /// of the report and of each of its subreports. If the same server appears in the main
        /// report and a subreport, it is stored twice.
        /// </summary>
        private void SaveConnectionProperties(int jobID, ReportDocument rd)
        {

            Job job = bll.GetJobByID(jobID);

            if (job.JobConnection != null)
            {
                // ToList takes a copy of the collection first, so deleting rows does not change
                // the sequence being looped over.
                foreach (var jc in job.JobConnection.ToList()) bll.DeleteJobConnection(jc);
            }

            foreach (CrystalDecisions.CrystalReports.Engine.InternalConnectionInfo diconinfo in rd.DataSourceConnections)
            {
                JobConnection jobConnection = new JobConnection();

                jobConnection.ServerName = diconinfo.ServerName;
                jobConnection.DatabaseName = diconinfo.DatabaseName;
                jobConnection.UserID = diconinfo.UserID;
                jobConnection.Password = diconinfo.Password;
                jobConnection.IntegratedSecurity = diconinfo.IntegratedSecurity;
                jobConnection.Job = job;
                bll.AddJobConnection(jobConnection);
            }

            // Subreport connections are added to the same job as the main report's connections.
            // Each row is built from the same connection fields as above.
            foreach (ReportDocument rd_sub in rd.Subreports)
            {
                foreach (CrystalDecisions.CrystalReports.Engine.InternalConnectionInfo diconinfo in rd_sub.DataSourceConnections)
                {
                    JobConnection jobConnection = new JobConnection();

                    jobConnection.DatabaseName = diconinfo.DatabaseName;
                    jobConnection.IntegratedSecurity = diconinfo.IntegratedSecurity;
                    jobConnection.Password = diconinfo.Password;
                    jobConnection.ServerName = diconinfo.ServerName;
                    jobConnection.UserID = diconinfo.UserID;
                    jobConnection.Job = job;
                    bll.AddJobConnection(jobConnection);
                }
            }
        }

        /// <summary>
        /// Replaces the job's stored parameter definitions with the report's current unlinked
        /// parameters. Old values and definitions are deleted first, and new definitions are saved
        /// without any values.
        /// </summary>
        private void SaveParameters(int jobID, ReportDocument rd)
        {

            Job job = bll.GetJobByID(jobID);

            if (job.JobParameter != null)
            {
                // Multiple-value rows are deleted before the parameters that own them, so no value
                // row is left pointing at a deleted parameter.
                foreach (var jp in job.JobParameter.ToList())
                {
                    foreach (var jpmv in jp.JobParameterMultipleValue.ToList()) bll.DeleteJobParameterMultipleValue(jpmv);
                }
            }

            if (job.JobParameter != null)
            {
                foreach (var jp in job.JobParameter.ToList()) bll.DeleteJobParameter(jp);
            }

            foreach (ParameterFieldDefinition jobParameterElement in rd.DataDefinition.ParameterFields)
            {
                // Linked parameters are skipped and not stored, because their values come from a
                // link rather than from the job.
                if (!jobParameterElement.IsLinked())
                {

                    JobParameter jp = new JobParameter();
                    jp.Name = jobParameterElement.Name;
                    jp.ReportName = jobParameterElement.ReportName;
                    // The value kind and the discrete/range kind are stored as enum names through
                    // ToString, so code that reads them must parse the same names.
                    jp.Type = jobParameterElement.ParameterValueKind.ToString();
                    jp.EnableAllowMultipleValue = jobParameterElement.EnableAllowMultipleValue;
                    jp.DiscreteOrRangeKind = jobParameterElement.DiscreteOrRangeKind.ToString();
                    jp.Optional = jobParameterElement.IsOptionalPrompt;
                    jp.Job = job;

                    bll.AddJobParameter(jp);

                }
            }
        }

        /// <summary>
        /// Returns false if the text contains any character that Path.GetInvalidFileNameChars
        /// lists. Because the check uses file-name characters, a full path with a "/" in it fails.
        /// For example, "report 2" passes and "a/b" fails.
        /// </summary>
        private bool IsValidFilename(string path)
        {
            // Regex.Escape protects the invalid characters inside the bracketed character class,
            // so a backslash among them is not read as an escape sequence.
            Regex regex = new Regex("[" + Regex.Escape(new string(Path.GetInvalidFileNameChars())) + "]");

            if (regex.IsMatch(path)) return false;
            return true;
        }

        /// <summary>
        /// Sends mail through smtp and returns true only after a busy-mailbox wait. A successful
        /// send, a skipped empty report and every other error return false. Errors are logged here
        /// and not rethrown.
        /// </summary>
        private bool Send(ReportDocument rd, bool BoolEmptyReport, Job job, SmtpClient smtp, MailMessage mail, string Recipient, string CC, string BCC, string Subject, string XRID)
        {
            try
            {

                // The send is skipped only when all three hold: EmptyReportHandlingOption is 2,
                // the report has at least one data source connection, and BoolEmptyReport is
                // false. A skipped send is still logged as Success with "Finished".
                bool emptyReport = job.EmptyReportHandlingOption == 2 && rd.DataSourceConnections.Count != 0 && !BoolEmptyReport;
                if (!emptyReport)
                    smtp.Send(mail);

                Log("ReportOrganizerManager.Send", job.Name, job.ID, Recipient, CC, BCC, Subject, XRID, "", "Finished", 1, LoggerMode.Success);
            }
            catch (SmtpException exception)
            {
                // Only MailboxBusy gets the wait. Every other SMTP status falls through to the
                // error log and returns false.
                if (exception.StatusCode == SmtpStatusCode.MailboxBusy)
                {
                    if (settings.LogRetry) Log("ReportOrganizerManager.Send", job.Name, job.ID, Recipient, CC, BCC, Subject, XRID, "", "SmtpStatusCode.MailboxBusy: " + exception.Message + " " + (exception.InnerException != null ? exception.InnerException.Message : ""), 1, LoggerMode.Success);

                    var rnd = new Random();
                    // The wait is a random 1000 to 9999 ms, counted down one second at a time so
                    // the job status shows the time left. For example, 3500 shows "retry in 3",
                    // then 2, then 1 second(s), and the last 500 ms are slept after the loop.
                    var milliseconds = rnd.Next(1000,10000);
                    while (milliseconds > 1000)
                    {
                        UpdateJobStatus(job.ID, String.Format("retry in {0} second(s)", (milliseconds / 1000)));
                        System.Threading.Thread.Sleep(1000);
                        milliseconds = milliseconds - 1000;
                    }
                    // The remainder is always 1000 ms or less here. When Next returns exactly
                    // 1000, the loop does not run and this one sleep covers the whole wait.
                    System.Threading.Thread.Sleep(milliseconds);

                    return true;

                }
                else
                {
                    string errorMessage = exception.Message;
                    // The inner exception's message is appended when there is one, so the log
                    // keeps the underlying SMTP failure.
                    if (exception.InnerException != null) errorMessage += " " + exception.InnerException.Message + "]";
                    Log("ReportOrganizerManager.Send", job.Name, job.ID, Recipient, CC, BCC, Subject, XRID, "", "Unhandled exception: " + errorMessage, 1, LoggerMode.Error);
                }
            }
            catch (Exception exception)
            {
                string errorMessage = exception.Message;
                if (exception.InnerException != null) errorMessage += " " + exception.InnerException.Message + "]";
                Log("ReportOrganizerManager.Send", job.Name, job.ID, Recipient, CC, BCC, Subject, XRID, "", "Unhandled exception: " + errorMessage, 1, LoggerMode.Error);
            }
            return false;
        }


        /// <summary>
        /// Writes a status text and the current local time to the job. This lets the busy-mailbox
        /// countdown show progress while Send is still waiting.
        /// </summary>
        private void UpdateJobStatus(int jobID, string status)
        {

            // A new Bll is opened on connectionString for each update and disposed by the using
            // block, so this save goes through its own instance instead of the shared bll field.
            using (Bll blll = new Bll(connectionString))
            {
                Job job = blll.GetJobByID(jobID);
                job.Status = status;
                job.Modstamp = DateTime.Now;

                blll._SaveChanges();
            }

        }

        #endregion
    }
}
