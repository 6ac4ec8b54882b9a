/*
 * Exports a loaded Crystal Reports ReportDocument to a disk file in one of several formats, sends
 * it to a printer, or uploads a finished file by FTP, and also rebuilds a job's stored connections
 * and parameters from a report. Each export method writes its settings into the document's shared
 * ExportOptions, calls Export, logs the outcome through Log and returns the file path it built. A
 * later export on the same document overwrites those settings, so every method sets destination,
 * format and options itself before exporting. The two JobAktualisieren methods go through the bll
 * object: they delete the job's existing child rows first and then add fresh ones read from the
 * report.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ReportOrganizer.Model.Models;
using milelix.Ftp;
using CrystalDecisions.Windows.Forms;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Builds the target path by plain concatenation, so szExportPath must already end with a
        /// directory separator: "C:\out\" with "Report1" gives "C:\out\Report1.doc", while "C:\out"
        /// would give "C:\outReport1.doc".
        /// </summary>
        private string ExportWord(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".doc";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            // These ExportOptions belong to the document and stay set after the call, so the next
            // export or print on the same document sees them until it replaces them.
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.WordForWindows;
            document.ExportOptions.DestinationOptions = diskOpts;
            // Word export takes a fresh PdfRtfWordFormatOptions with its default values, which
            // replaces any format options left by an earlier export.
            document.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            // The success entry is written only after Export returns, so a "Finished" log line
            // means the file was produced without an exception.
            try
            {
                 document.Export();
                 Log("ExportWord", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                // The error text is built from the exception by GetErweiterteFehlermeldung and
                // logged under the same method name and job before the exception goes back to the
                // caller.
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportWord", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                // Rethrowing makes the caller see the failure, and no path is returned when the
                // export fails.
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Same flow as ExportWord, with the path ending in ".xml" and a fresh
        /// XmlExportFormatOptions at its default settings.
        /// </summary>
        private string ExportXml(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".xml";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.Xml;
            document.ExportOptions.DestinationOptions = diskOpts;
            document.ExportOptions.FormatOptions = new XmlExportFormatOptions();

            try
            {
                 document.Export();
                 Log("ExportXml", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportXml", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// CSV export, where the delimiter, the separator text and the handling of report and group
        /// sections all come from the JobDestination.
        /// </summary>
        private string ExportCsv(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".csv";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.CharacterSeparatedValues;
            document.ExportOptions.DestinationOptions = diskOpts;
            // The options object is created first and then set through casts, so every later cast
            // works on this same CharacterSeparatedValuesFormatOptions instance.
            document.ExportOptions.FormatOptions = new CharacterSeparatedValuesFormatOptions();
            ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).Delimiter = jobDestination.CsvDelimeter;
            ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).SeparatorText = jobDestination.CsvSeparator;
            ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).ExportMode = CsvExportMode.Standard;

            // Maps the stored text to a section mode: "AsLine" exports sections, "AsTable" exports
            // them isolated, and "AsSection" does not export them. The match is exact and case
            // sensitive.
            switch (jobDestination.CsvReportSectionsOption)
            {
                case "AsLine":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.Export;
                    break;
                case "AsTable":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.ExportIsolated;
                    break;
                case "AsSection":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).ReportSectionsOption = CsvExportSectionsOption.DoNotExport;
                    break;
                // Any other value, including null or "", leaves the default of the new options
                // object unchanged instead of raising an error.
                default:
                    break;
            }

            // Same mapping as above, applied to group sections and read from
            // CsvGroupSectionsOption, so report and group sections can be set to different modes.
            switch (jobDestination.CsvGroupSectionsOption)
            {
                case "AsLine":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.Export;
                    break;
                case "AsTable":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.ExportIsolated;
                    break;
                case "AsSection":
                    ((CharacterSeparatedValuesFormatOptions)document.ExportOptions.FormatOptions).GroupSectionsOption = CsvExportSectionsOption.DoNotExport;
                    break;
                default:
                    break;
            }

            // The export runs only after both switches, so the chosen section modes are part of
            // the options the engine reads.
            try
            {
                document.Export();
                Log("ExportCsv", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportCsv", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Plain text export with a fixed layout of 16 characters per inch and 50 lines per page,
        /// set on the fresh TextFormatOptions before exporting.
        /// </summary>
        private string ExportText(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".txt";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.Text;
            document.ExportOptions.DestinationOptions = diskOpts;
            document.ExportOptions.FormatOptions = new TextFormatOptions();
            ((TextFormatOptions)document.ExportOptions.FormatOptions).CharactersPerInch = 16;
            ((TextFormatOptions)document.ExportOptions.FormatOptions).LinesPerPage = 50;

            // The layout values above are set outside the try, so only a failure of Export itself
            // is logged here.
            try
            {
                 document.Export();
                 Log("ExportText", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportText", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }
            
            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Rich Text export, with the path ending in ".rtf".
        /// </summary>
        private string ExportRtf(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".rtf";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.RichText;
            document.ExportOptions.DestinationOptions = diskOpts;
            // FormatOptions is set to null so that options from an earlier export of this
            // document, such as CSV or HTML settings, are not passed on to the RichText export.
            document.ExportOptions.FormatOptions = null;

            try
            {
                document.Export();
                Log("ExportRtf", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportRtf", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// HTML 4.0 export to a single page without navigation, because separated pages and the
        /// page navigator are switched off below.
        /// </summary>
        private string ExportHtml(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            // The returned path matches the HTMLBaseFolderName and HTMLFileName set below, because
            // both are built from the same szExportPath and file name with ".html".
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".html";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.HTML40;
            document.ExportOptions.DestinationOptions = diskOpts;
            document.ExportOptions.FormatOptions = new HTMLFormatOptions();

            //Dateiname und Basisordner getrennt setzen, da der getestete CR-Exporter sonst immer
            //einen vollen Pfad in den src-Attributen des img-Tags schreibt.
            //Re: Crystal Reports 2008: Export to HTML prefixes slashes to filenames http://scn.sap.com/thread/267645
            ((HTMLFormatOptions)document.ExportOptions.FormatOptions).HTMLFileName = szFileNameWithoutExtension + ".html";
            ((HTMLFormatOptions)document.ExportOptions.FormatOptions).HTMLBaseFolderName = szExportPath;

            ((HTMLFormatOptions)document.ExportOptions.FormatOptions).HTMLEnableSeparatedPages = false;
            ((HTMLFormatOptions)document.ExportOptions.FormatOptions).HTMLHasPageNavigator = false;

            // As with the other formats, errors from writing the HTML file or its images are
            // logged and then rethrown.
            try
            {
                 document.Export();
                 Log("ExportHtml", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportHtml", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Saves the report in the Crystal Reports file format under a ".rpt" path, and
        /// FormatOptions is null because this format is given no options.
        /// </summary>
        private string ExportRpt(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".rpt";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.CrystalReport;
            document.ExportOptions.DestinationOptions = diskOpts;
            document.ExportOptions.FormatOptions = null;

            try
            {
                 document.Export();
                 Log("ExportRpt", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportRpt", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Exports with the TabSeperatedText format type but names the file with ".xls", so the
        /// returned path ends in ".xls" although the content is tab-separated text.
        /// </summary>
        private string ExportTabSeparatedText(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szReturnFullFilePath = szExportPath + szFileNameWithoutExtension + ".xls";

            DiskFileDestinationOptions diskOpts = new DiskFileDestinationOptions();
            diskOpts.DiskFileName = szReturnFullFilePath;

            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // Unlike the other exports, FormatOptions is not set here, so the engine uses whatever
            // the document already holds.
            document.ExportOptions.ExportFormatType = ExportFormatType.TabSeperatedText;
            document.ExportOptions.DestinationOptions = diskOpts;

            try
            {
                document.Export();
                Log("ExportTabSeparatedText", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("ExportTabSeparatedText", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                throw ex;
            }

            //gibt einen Pfad zurück
            return szReturnFullFilePath;
        }

        /// <summary>
        /// Sends the report to the printer named in the JobDestination instead of a file, so it
        /// returns nothing, and szExportPath and szFileNameWithoutExtension are not read.
        /// </summary>
        private void ExportToPrinter(ReportDocument document, JobDestination jobDestination, string szExportPath, string szFileNameWithoutExtension, string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            //fixen Seitenrand setzen, weil das vorher oft verschoben gedruckt wurde
            PageMargins theseMargins = document.PrintOptions.PageMargins;
            // All four margins get the same fixed value, and ApplyPageMargins below has to be
            // called for the changed copy to reach the document's print options.
            theseMargins.bottomMargin = 350;
            theseMargins.leftMargin = 350;
            theseMargins.rightMargin = 350;
            theseMargins.topMargin = 350;
            document.PrintOptions.ApplyPageMargins(theseMargins);

            try
            {
                // The printer name is set inside the try, so an unknown or unreachable printer is
                // logged as an error like any failure while printing.
                document.PrintOptions.PrinterName = jobDestination.PrinterName;
                // Prints one copy, not collated, and the page range 0 to 0 asks the engine for all
                // pages.
                document.PrintToPrinter(1, false, 0, 0);
                Log("ExportToPrinter", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "Printer Name: "+jobDestination.PrinterName, "Finished", 1, BLL.Classes.LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                // The error entry is logged as "PrintReport", not "ExportToPrinter" as on success,
                // so a search of the log for failed prints must use that name.
                Log("PrintReport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, BLL.Classes.LoggerMode.Error);
                //immer anzeigen, dass das Drucken fehl gschlagen ist!
                throw ex;
            }
        }

        /// <summary>
        /// Uploads a file that has already been exported, using the FTP server, user, password,
        /// path and flags stored on the JobDestination, and returns the text that
        /// FtpManager.UploadFile gives back.
        /// </summary>
        private string UploadToFtp(string szFilename, JobDestination jd)
        {
            string szFtpServer = jd.FtpServer;
            string szFtpUser = jd.FtpUser;
            string szFtpPasswords = jd.FtpPassword;
            string szFullFileName = szFilename;
            // Only the file name, without folders, is used on the server, so "C:\out\Report1.pdf"
            // becomes "Report1.pdf".
            string szFileName = Path.GetFileName(szFilename);
            string szFtpPath = jd.FtpPath;

            milelix.Ftp.FtpManager ftp = new milelix.Ftp.FtpManager(
                szFtpServer, 
                szFtpUser, 
                szFtpPasswords, 
                jd.FtpUsePassive == true, 
                jd.FtpEnableSsl == true);
            // The remote path is FtpPath joined to the file name with no separator added, so
            // FtpPath must end with "/": "/in/" with "Report1.pdf" gives "/in/Report1.pdf".
            string szLog = ftp.UploadFile(szFtpPath + szFileName, szFullFileName);

            return szLog;
        }

        /// <summary>
        /// Replaces the job's stored connections with those the report currently uses, both the
        /// main report's and every subreport's, one JobConnection for each DataSourceConnection.
        /// </summary>
        private void JobAktualisieren_AddConnection(int iJobID, ReportDocument document)
        {
            // The job is loaded again by ID through bll, so the existing connections deleted below
            // are the ones bll returns for that ID.
            Job thisJob =  bll.GetJobByID(iJobID);

            //wenn schon JobConnections vorhanden sind, dann diese löschen
            if (thisJob.JobConnection != null)
            {
                // ToList takes a copy first, so deleting through bll does not change the
                // collection that is being looped over.
                foreach (JobConnection thisjc in thisJob.JobConnection.ToList())
                {
                    bll.DeleteJobConnection(thisjc);
                }
            }

            //Alle DataSourceConnection Objekte für ReportDocument Object neu anlegen
            foreach (InternalConnectionInfo conn in document.DataSourceConnections)
            {
                // No duplicates are removed, so a server and database used by the main report and
                // by a subreport are stored once for each report that lists them.
                JobConnection jc = new JobConnection();
                jc.ServerName = conn.ServerName;
                jc.DatabaseName = conn.DatabaseName;
                jc.UserID = conn.UserID;
                jc.Password = conn.Password;
                jc.IntegratedSecurity = conn.IntegratedSecurity;
                jc.Job = thisJob;
                bll.AddJobConnection(jc);
            }

            //Alle DataSourceConnection Objekte für alle SubReports des ReportDocument Object neu anlegen
            foreach (ReportDocument subDocument in document.Subreports)
            {
                // Subreports are read one level deep from document.Subreports, and their
                // connections are stored on the same job as the main report's.
                foreach (InternalConnectionInfo conn in subDocument.DataSourceConnections)
                {
                    JobConnection jc = new JobConnection();
                    jc.DatabaseName = conn.DatabaseName;
                    jc.IntegratedSecurity = conn.IntegratedSecurity;
                    jc.Password = conn.Password;
                    jc.ServerName = conn.ServerName;
                    jc.UserID = conn.UserID;
                    jc.Job = thisJob;
                    bll.AddJobConnection(jc);
                }
            }
        }

        /// <summary>
        /// Replaces the job's stored parameters with the report's current parameter definitions,
        /// removing all old values and parameters before any new ones are added.
        /// </summary>
        private void JobAktualisieren_AddJobParameter(int iJobID, ReportDocument document)
        {
            //wenn schon JobParameter vorhanden sind, dann diese ebenfalls löschen
            Job thisJob =  bll.GetJobByID(iJobID);
            // A job with no parameter collection skips the deletion and only gets the new
            // parameters.
            if (thisJob.JobParameter != null)
            {
                // The multiple values of every parameter are deleted in a first pass, before any
                // parameter is deleted in the second pass, so no value is left pointing to a
                // parameter that is already gone.
                foreach (JobParameter thisjp in thisJob.JobParameter.ToList())
                {
                    //wenn der Paramter irgendwelche Values hat, dann auch löschen
                    foreach (JobParameterMultipleValue thisjpmv in thisjp.JobParameterMultipleValue.ToList())
                    {
                        bll.DeleteJobParameterMultipleValue(thisjpmv);
                    }
                }

                foreach (JobParameter thisjp in thisJob.JobParameter.ToList())
                {
                    bll.DeleteJobParameter(thisjp);
                }
            }

            //Alle ParameterField Objekte für das ReportDocument Object neu anlegen
            foreach (ParameterFieldDefinition pfd in document.DataDefinition.ParameterFields)
            {
                //wenn Parameter von einem anderen verlinkt ist muß dieser hier nicht angelegt werden
                if (!pfd.IsLinked())
                {
                    // Only parameters that are not linked are stored, so a subreport parameter
                    // filled from the main report through a link gets no row of its own.
                    JobParameter jp = new JobParameter();
                    jp.Name = pfd.Name;
                    jp.ReportName = pfd.ReportName;
                    // The value kind and the discrete-or-range kind are stored as their enum names
                    // from ToString, so any code that reads them back must parse those names.
                    jp.Type = pfd.ParameterValueKind.ToString();
                    jp.EnableAllowMultipleValue = pfd.EnableAllowMultipleValue;
                    jp.DiscreteOrRangeKind = pfd.DiscreteOrRangeKind.ToString();
                    jp.Optional = pfd.IsOptionalPrompt;
                    jp.Job = thisJob;
                    bll.AddJobParameter(jp);
                }
            }
        }

        /// <summary>
        /// Returns false when testName contains any character from Path.GetInvalidFileNameChars.
        /// For example "Report:1" gives false, and an empty string gives true because nothing
        /// matches.
        /// </summary>
        private bool IsValidFilename(string testName)
        {
            // The invalid characters are escaped with Regex.Escape and placed in one character
            // class, so any single invalid character is enough for a match.
            Regex containsABadCharacter = new Regex("["
                  + Regex.Escape(new string(System.IO.Path.GetInvalidFileNameChars())) + "]");
            // A null testName is not checked first, so IsMatch throws ArgumentNullException.
            if (containsABadCharacter.IsMatch(testName)) { return false; };

            return true;
        }
    }
}
