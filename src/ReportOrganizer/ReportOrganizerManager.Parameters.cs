#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using CrystalDecisions.Shared;
using milelix.CrystalReportsBurtingManager;
using milelix.CrystalReportsDataDriven;
using ReportOrganizer.BLL.Classes;

using ReportOrganizer.Model.Models;

using ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType;
using ExportFormatType = CrystalDecisions.Shared.ExportFormatType;


#endregion

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {

        
        #region Parameterüberschreibung

        /// <summary>
        /// Applies every stored job parameter to the report. Parameters are handled in list order.
        /// For one parameter, later steps overwrite earlier ones: a dynamic date set below replaces
        /// a fixed Date or DateTime value, and a multiple-value list replaces both.
        /// </summary>
        public void ParameterÜberschreiben(Job job, CrystalDecisions.CrystalReports.Engine.ReportDocument document)
        {
            #region foreach (var jobParameter in job.JobParameter)

            foreach (var jobParameter in job.JobParameter)
            {
                #region jobParameter.Type == "String"

                // Type names are compared exactly and case-sensitively. A parameter whose Type
                // matches none of the branches is skipped unless it has multiple values.
                if (jobParameter.Type == "String")
                {
                    // An empty or null string is not sent, so the report keeps whatever value it
                    // already has for that parameter.
                    if (!string.IsNullOrEmpty(jobParameter.String))
                        CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.String);
                }

                #endregion

                #region jobParameter.Type == "Number"

                if (jobParameter.Type == "Number")
                    if (jobParameter.Number != null)
                        CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Number.Value);

                #endregion

                #region jobParameter.Type == "DateTime"

                if (jobParameter.Type == "DateTime")
                {
                    // Any DiscreteOrRangeKind other than exactly "Range" is treated as a single
                    // discrete value.
                    if (jobParameter.DiscreteOrRangeKind == "Range")
                    {
                        // A range is set only when both ends are present. With one end missing,
                        // nothing is set rather than an open range.
                        if (jobParameter.DateTimeRangeStart != null && jobParameter.DateTimeRangeEnd != null)
                            CrystalReportsSetRangeParameter(
                                document,
                                jobParameter.Name,
                                jobParameter.ReportName,
                                jobParameter.DateTimeRangeStart.Value,
                                jobParameter.DateTimeRangeEnd.Value);
                    }
                    else
                    {
                        if (jobParameter.DateTime != null)
                            CrystalReportsSetParameter(
                                document,
                                jobParameter.Name,
                                jobParameter.ReportName,
                                jobParameter.DateTime.Value);
                    }
                }

                #endregion

                #region jobParameter.Type == "Bool"

                if (jobParameter.Type == "Bool")
                    if (jobParameter.Bool != null) CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Bool.Value);

                #endregion

                #region jobParameter.Type == "Date"

                if (jobParameter.Type == "Date")
                {
                    if (jobParameter.DiscreteOrRangeKind == "Range")
                    {
                        if (jobParameter.DateRangeStart != null && jobParameter.DateRangeEnd != null)
                            CrystalReportsSetRangeParameter(
                                document,
                                jobParameter.Name,
                                jobParameter.ReportName,
                                jobParameter.DateRangeStart.Value,
                                jobParameter.DateRangeEnd.Value);
                    }
                    else
                    {
                        if (jobParameter.Date != null)
                            CrystalReportsSetParameter(
                                document,
                                jobParameter.Name,
                                jobParameter.ReportName,
                                jobParameter.Date.Value);
                    }
                }

                #endregion

                #region jobParameter.Type == "Time"

                if (jobParameter.Type == "Time")
                    if (jobParameter.Time != null)
                        CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Time.Value);

                #endregion

                #region jobParameter.Type == "Currency"

                if (jobParameter.Type == "Currency")
                    if (jobParameter.Currency != null)
                        CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, jobParameter.Currency.Value);

                #endregion

                #region Dynamische Parameter

                // The clock is read once for each parameter, so two dynamic parameters in the same
                // job could fall on different days if the loop crosses midnight.
                DateTime currentDateTime = DateTime.Now;

                // Dynamic dates run after the fixed-value branches above. When DynamicParameter is
                // set, its result is the value that stays on the report.
                if (jobParameter.Type == "Date" || jobParameter.Type == "DateTime")
                {
                    if (jobParameter.DynamicParameter != null)
                    {
                        // A missing offset counts as zero, so each rule then resolves relative to
                        // the current day, month, week or year.
                        int dynamicParameterValue = jobParameter.DynamicParameterValue == null ? 0 : jobParameter.DynamicParameterValue.Value;

                        DateTime dynamicDateTime;

                        // Every rule starts from midnight, so the time of day is always dropped,
                        // even for DateTime parameters.
                        switch (jobParameter.DynamicParameter)
                        {
                            #region "T"

                            case "T":
                                {
                                    // Today at midnight, shifted by the offset in days. For
                                    // example, an offset of -1 gives yesterday.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region "M"

                            case "M":
                                {
                                    // The first day of the current month, shifted by the offset in
                                    // months. For example, on the 17th of May an offset of -2
                                    // gives the 1st of March.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, 1);
                                    dynamicDateTime = dynamicDateTime.AddMonths(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region "M1T"

                            case "M1T":
                                {
                                    // The offset is applied in days first, and only then snapped
                                    // to the first day of the month it lands in. For example, on
                                    // the 3rd of May an offset of -5 reaches the 28th of April, so
                                    // the result is the 1st of April.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue);
                                    dynamicDateTime = new DateTime(dynamicDateTime.Year, dynamicDateTime.Month, 1);
                                }
                                break;

                            #endregion

                            #region "MEdT"

                            case "MEdT":
                                {
                                    // Same day shift as M1T, but it ends on the last day of the
                                    // landing month. For example, on the 3rd of May with an offset
                                    // of -5, the result is the 30th of April.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue);
                                    dynamicDateTime = new DateTime(dynamicDateTime.Year, dynamicDateTime.Month, 1);
                                    // Going to the first day of the next month and stepping back
                                    // one day gives the correct month end for months of 28, 29, 30
                                    // or 31 days.
                                    dynamicDateTime = dynamicDateTime.AddMonths(1).AddDays(-1);
                                }
                                break;

                            #endregion

                            #region "MxxM1"

                            case "MxxM1":
                                {
                                    // The result is the first day of the current month shifted by
                                    // the offset in months, the same as the "M" rule.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, 1);
                                    dynamicDateTime = dynamicDateTime.AddMonths(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region "MxxMED"

                            case "MxxMED":
                                {
                                    // The last day of the month that is offset months away. For
                                    // example, in March an offset of -1 gives the 28th or the 29th
                                    // of February, depending on the year.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, 1);
                                    dynamicDateTime = dynamicDateTime.AddMonths(dynamicParameterValue);
                                    dynamicDateTime = dynamicDateTime.AddMonths(1).AddDays(-1);
                                }
                                break;

                            #endregion

                            #region "W"

                            case "W":
                                {
                                    // The offset counts whole weeks: the day is shifted by 7 times
                                    // the offset.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    // From the shifted day, it walks forward to the next Sunday,
                                    // or stays if that day is already a Sunday. This takes at most
                                    // six steps. For example, with an offset of 0 on a Wednesday,
                                    // the result is the coming Sunday.
                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Sunday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWMO"

                            case "MxWMO":
                                {
                                    // Same week shift as "W", but it lands on the next Monday or
                                    // on the same day if that day is a Monday. The following rules
                                    // do the same for Tuesday through Saturday.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Monday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWDI"

                            case "MxWDI":
                                {
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Tuesday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWMI"

                            case "MxWMI":
                                {
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Wednesday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWDO"

                            case "MxWDO":
                                {
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Thursday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWFR"

                            case "MxWFR":
                                {
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Friday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "MxWSA"

                            case "MxWSA":
                                {
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, currentDateTime.Day);
                                    dynamicDateTime = dynamicDateTime.AddDays(dynamicParameterValue * 7);

                                    while (dynamicDateTime.DayOfWeek != DayOfWeek.Saturday)
                                        dynamicDateTime = dynamicDateTime.AddDays(1);
                                }
                                break;

                            #endregion

                            #region "Jahr"

                            case "Jahr":
                                {
                                    // The result is the first day of the current month shifted by
                                    // the offset in months, the same as the "M" rule, not a year
                                    // shift.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, currentDateTime.Month, 1);
                                    dynamicDateTime = dynamicDateTime.AddMonths(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region "Jahr1"

                            case "Jahr1":
                                {
                                    // The 1st of January of the current year, shifted by the
                                    // offset in whole years. For example, an offset of -1 gives
                                    // the start of last year.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, 1, 1);
                                    dynamicDateTime = dynamicDateTime.AddYears(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region "JahrED"

                            case "JahrED":
                                {
                                    // The 31st of December of the current year, shifted by the
                                    // offset in whole years. AddYears keeps the 31st because every
                                    // December has 31 days.
                                    dynamicDateTime = new DateTime(currentDateTime.Year, 12, 31);
                                    dynamicDateTime = dynamicDateTime.AddYears(dynamicParameterValue);
                                }
                                break;

                            #endregion

                            #region default:

                            default:
                                dynamicDateTime = new DateTime(1981, 3, 27);
                                break;

                            #endregion
                        }

                        // A dynamic date is always set as a single discrete value, even when the
                        // parameter's DiscreteOrRangeKind is "Range".
                        CrystalReportsSetParameter(document, jobParameter.Name, jobParameter.ReportName, dynamicDateTime);
                    }
                }

                #endregion

                #region Mehrfachwerte

                // If there is at least one stored multiple value, the list is applied last and
                // replaces any single or dynamic value set above for the same name.
                if (jobParameter.JobParameterMultipleValue.Count > 0)
                {
                    var lParameterValues = jobParameter.JobParameterMultipleValue.Select(i => i.Value);

                    // The multiple values are passed as strings and set by name only, without the
                    // report name.
                    CrystalReportsSetParameters(document, jobParameter.Name, lParameterValues.ToList());
                }

                #endregion

            }

            #endregion

        }

        #endregion

        #region Implementation of IDisposable
        /// <summary>
        /// Clears the stored connection strings and disposes the business layer. After this call,
        /// the manager is not meant to be used again.
        /// </summary>
        public void Dispose()
        {
            connectionString = null;
            licenseConnectionStringPw = null;

            bll.Dispose();
        }

        #endregion

        #region Exportzielabarbeitung

#if BURSTING_DESTINATIONS // Left out of the build: job.CrystalReportsBurstingManagerV3JobDestination, BurstingParameters, BurstPdfPages, … exist nowhere; ErstelleReport (.8) runs Go2 (.9) instead.
        /// <summary>
        /// For each job destination, this crosses every bursting destination of the job. It bursts
        /// the current row's report into per-recipient files, then exports, password-protects and
        /// grants access to each file in the destination's format.
        /// </summary>
        private async Task JedesExportzielAbarbeiten(
            Job job,
            CrystalReportsBurstingManagerV3 burstingManagerV3,
            DataRow row,
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            CrystalReportsDataDrivenV3 dataDrivenV3)
        {
            foreach (JobDestination jobDestination in job.JobDestination)
            {
                foreach (var burstingManagerV3JobDestination in job.CrystalReportsBurstingManagerV3JobDestination)
                {
                    // Finds the bursting settings that belong to this bursting destination. The
                    // result is null when none match, and the null-conditional check below then
                    // skips it.
                    var burstingManagerV3Core = (from a in burstingManagerV3.BurstingParameters
                                                 where
                                                     a.JobDestinationID == burstingManagerV3JobDestination.JobDestinationID
                                                 select a.Core).FirstOrDefault();

                    // Only bursting settings that define at least one access privilege produce any
                    // output. Without privileges, this destination writes nothing.
                    if (burstingManagerV3Core?.SecurityOptions.Privileges.Count > 0)
                    {
                        #region Unique-ID

                        // One GUID is shared by every file of this pass and is passed along when
                        // individual passwords are applied.
                        Guid guid = Guid.NewGuid();
                        string szGuid = guid.ToString("N").ToUpper();

                        #endregion Unique-ID

                        #region Create the Folder + Burst all Pages

                        // The folder name comes from the row's value in the configured field
                        // together with the job name.
                        string szFolderName = burstingManagerV3Core.AttemptToCreateFolder(
                            row[burstingManagerV3JobDestination.DatabaseFieldNameWithOptionalSpecifier],
                            job.Name);

                        // The path is built by plain concatenation, so FilePath must already end
                        // with a directory separator. CreateDirectory does nothing if the folder
                        // already exists.
                        string szExportPath = jobDestination.FilePath + szFolderName + @"\";
                        Directory.CreateDirectory(szExportPath);

                        // Each returned string is used below as a file name without extension
                        // inside szExportPath.
                        List<string> l = await burstingManagerV3Core.BurstPdfPages(
                             document,
                             row[burstingManagerV3JobDestination.DatabaseFieldNameWithOptionalSpecifier],
                             burstingManagerV3JobDestination.FilenamePrefix,
                             szExportPath);

                        #endregion Create the Folder + Burst all Pages

                        #region Parameter

                        // Only the first five data-driven parameter names go into the log fields.
                        // Any further names are ignored, and missing ones stay null.
                        string szP1 = null, szP2 = null, szP3 = null, szP4 = null, szP5 = null;
                        int i = 0;

                        foreach (CrystalReportsDataDrivenV3_Parameter p in dataDrivenV3.Parameters)
                        {
                            string s = p.Core.ParameterName;
                            // Slashes, backslashes, colons, question marks, exclamation marks and
                            // both kinds of quotes are removed from each name before it is logged.
                            s = s.Replace("/", "");
                            s = s.Replace(@"\", "");
                            s = s.Replace(":", "");
                            s = s.Replace("?", "");
                            s = s.Replace("!", "");
                            s = s.Replace(@"""", "");
                            s = s.Replace("'", "");
                            if (i == 0) szP1 = s;
                            if (i == 1) szP2 = s;
                            if (i == 2) szP3 = s;
                            if (i == 3) szP4 = s;
                            if (i == 4) szP5 = s;

                            ++i;
                        }

                        #endregion Parameter

                        #region PDF?

                        // Format names must match exactly. Any other value exports nothing for
                        // this destination, and the burst names are discarded.
                        if (jobDestination.ExportFormat == "PDF")
                        {
                            foreach (string s in l)
                            {
                                string szExportedFileName = ExportPdf(
                                    document,
                                    jobDestination,
                                    szExportPath,
                                    s,
                                    szP1,
                                    szP2,
                                    szP3,
                                    szP4,
                                    szP5);

                                // The password step runs before the privileges are applied, for
                                // each file as soon as it is exported. An export error is rethrown
                                // and stops the remaining files of this pass.
                                burstingManagerV3Core.ApplyIndividualPasswordIfSet(szExportedFileName, guid, burstingManagerV3JobDestination.JobID);
                                burstingManagerV3Core.Privilege(szExportedFileName);
                            }
                        }

                        #endregion PDF?

                        #region Excel 97-2003?

                        if (jobDestination.ExportFormat == "XLS")
                        {
                            foreach (string s in l)
                            {
                                string szExportedFileName = ExportXls(
                                    document,
                                    jobDestination,
                                    szExportPath,
                                    s,
                                    szP1,
                                    szP2,
                                    szP3,
                                    szP4,
                                    szP5);

                                burstingManagerV3Core.ApplyIndividualPasswordIfSet(szExportedFileName, guid, burstingManagerV3JobDestination.JobID);
                                burstingManagerV3Core.Privilege(szExportedFileName);
                            }
                        }

                        #endregion Excel 97-2003?

                        #region Excel

                        if (jobDestination.ExportFormat == "XLSX")
                        {
                            foreach (string s in l)
                            {
                                string szExportedFileName = ExportXlsx(
                                    document,
                                    jobDestination,
                                    szExportPath,
                                    s,
                                    szP1,
                                    szP2,
                                    szP3,
                                    szP4,
                                    szP5);

                                burstingManagerV3Core.ApplyIndividualPasswordIfSet(szExportedFileName, guid, burstingManagerV3JobDestination.JobID);
                                burstingManagerV3Core.Privilege(szExportedFileName);
                            }
                        }

                        #endregion Excel

                        #region Excel Data Only?

                        if (jobDestination.ExportFormat == "XLS Data Only")
                        {
                            foreach (string s in l)
                            {
                                string szExportedFileName = ExportXlsDO(
                                    document,
                                    jobDestination,
                                    szExportPath,
                                    s,
                                    szP1,
                                    szP2,
                                    szP3,
                                    szP4,
                                    szP5);

                                burstingManagerV3Core.ApplyIndividualPasswordIfSet(szExportedFileName, guid, burstingManagerV3JobDestination.JobID);
                                burstingManagerV3Core.Privilege(szExportedFileName);
                            }
                        }

                        #endregion Excel Data Only?
                    }
                }
            }
        }
#endif

        #endregion

        #region EigenständigeMethoden

        #region         CrystalReportsSetParameter



        /// <summary>
        /// The report name is only used to check that the parameter exists. The value itself is set
        /// by parameter name alone.
        /// </summary>
        private static void CrystalReportsSetParameter(CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            string parameterName, string reportName, object parameterValue)
        {
            ParameterField crPf = document.ParameterFields[parameterName, reportName];
            // If the parameter is missing, the job fails with an ArgumentException instead of
            // silently ignoring the parameter.
            if (crPf == null) throw new ArgumentException(string.Format("Parameter '{0}' wurde nicht gefunden.", parameterName), "Parametertyp");
            document.SetParameterValue(parameterName, parameterValue);
        }
        #endregion

        #region         CrystalReportsSetParameters
        private static void CrystalReportsSetParameters(
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
             string parameterName,
             List<string> lParameterValues)
        {
            // The current values are cleared first, so the new list replaces earlier values
            // instead of adding to them.
            document.DataDefinition.ParameterFields[parameterName].CurrentValues.Clear();

            foreach (object o in lParameterValues)
                document.DataDefinition.ParameterFields[parameterName].CurrentValues.Add(new ParameterDiscreteValue { Value = o});

            // The new values take effect only when they are applied back to the field definition.
            document.DataDefinition.ParameterFields[parameterName].ApplyCurrentValues(document.DataDefinition.ParameterFields[parameterName].CurrentValues);
        }

        #endregion

        #region         CrystalReportsSetRangeParameter

        /// <summary>
        /// Sets a start/end range. The same existence check is used as for discrete values, and the
        /// range object is built before the check.
        /// </summary>
        private static void CrystalReportsSetRangeParameter(CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            string parameterName, string reportName, object parameterValueStart, object parameterValueEnd)
        {
            ParameterField crPf = document.ParameterFields[parameterName, reportName];
            var parameterValue = new ParameterRangeValue { StartValue = parameterValueStart, EndValue = parameterValueEnd };
            if (crPf == null) throw new ArgumentException(string.Format("Parameter '{0}' wurde nicht gefunden.", parameterName), "Parametertyp");
            document.SetParameterValue(parameterName, parameterValue);
        }

        #endregion

        #region         ExportPdf

        /// <summary>
        /// Each export reconfigures the shared report document, so destination and format settings
        /// from one call stay on the document until the next call overwrites them.
        /// </summary>
        private string ExportPdf(
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            JobDestination jobDestination,
            string szExportPath,
            string szFileNameWithoutExtension,
            string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szFileName = szExportPath + szFileNameWithoutExtension + ".pdf"; ;
            var diskFileDestinationOptions = new DiskFileDestinationOptions { DiskFileName = szFileName };
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            document.ExportOptions.DestinationOptions = diskFileDestinationOptions;
            // Default PDF options are set so that Excel options left over from an earlier export
            // are not reused.
            document.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();

            try
            {
                document.Export();
                // Every attempt is logged under the same category, with the job, the sanitised
                // parameter names and a count of one, as either success or error. The error is
                // rethrown after logging, so the caller aborts.
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, LoggerMode.Error);
                throw ex;
            }
            return szFileName;
        }

        #endregion

        #region         ExportXls

        private string ExportXls(
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            JobDestination jobDestination,
            string szExportPath,
            string szFileNameWithoutExtension,
            string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szFileName = szExportPath + szFileNameWithoutExtension + ".xls"; ;

            var diskFileDestinationOptions = new DiskFileDestinationOptions { DiskFileName = szFileName };
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            document.ExportOptions.DestinationOptions = diskFileDestinationOptions;

            var excelFormatOptions = new ExcelFormatOptions();
            // All Excel 97-2003 options are copied from the destination's stored settings.
            excelFormatOptions.ConvertDateValuesToString = jobDestination.EfoConvertDateValuesToString;
            excelFormatOptions.ExcelAreaGroupNumber =
                jobDestination.EfoExcelAreaGroupNumber;

            // The stored area-type names are translated to the report engine's section kinds. An
            // unknown name leaves the option at its default.
            switch (jobDestination.EfoExcelAreaType)
            {
                case "AreaAll":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.WholeReport;
                    break;

                case "AreaDetail":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.Detail;
                    break;

                case "AreaGroupAreaNumber":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.GroupHeader;
                    break;

                case "AreaGroupSectionNumber":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.Detail;
                    break;

                case "AreaNone":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.GroupFooter;
                    break;

                case "AreaReportFooterSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.ReportFooter;
                    break;

                case "AreaReportHeaderSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.ReportHeader;
                    break;
            }

            // The stored width is multiplied by 20 before it is passed on. For example, a stored
            // 10 becomes 200.
            excelFormatOptions.ExcelConstantColumnWidth =
                jobDestination.EfoExcelConstantColumnWidth * 20.0d;
            excelFormatOptions.ExcelTabHasColumnHeadings =
                jobDestination.EfoExcelTabHasColumnHeadings;
            excelFormatOptions.ExcelUseConstantColumnWidth =
                jobDestination.EfoExcelUseConstantColumnWidth;
            excelFormatOptions.ExportPageBreaksForEachPage =
                jobDestination.EfoExportPageBreaksForEachPage;

            // Page header and footer handling is also mapped from stored names. Unmatched names
            // keep the default.
            switch (jobDestination.EfoExportPageHeadersAndFooters)
            {
                case "None":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.None;
                    break;
                case "NoPrintServer":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OncePerReport;
                    break;
                case "NoRegularFormattings":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OnEachPage;
                    break;
            }

            excelFormatOptions.FirstPageNumber =
                jobDestination.EfoFirstPageNumber;
            excelFormatOptions.LastPageNumber =
                jobDestination.EfoLastPageNumber;
            excelFormatOptions.ShowGridLines =
                jobDestination.EfoShowGridLines;
            // The first and last page numbers are passed on here as well, alongside the page-range
            // flag.
            excelFormatOptions.UsePageRange =
                jobDestination.EfoUsePageRange;

            document.ExportOptions.FormatOptions = excelFormatOptions;

            try
            {
                document.Export();
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szExtendedErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szExtendedErrorMessage, 1, LoggerMode.Error);
                throw ex;
            }
            return szFileName;
        }

        #endregion

        #region         ExportXlsx
        private string ExportXlsx(
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            JobDestination jobDestination,
            string szExportPath,
            string szFileNameWithoutExtension,
            string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            string szFileName = szExportPath + szFileNameWithoutExtension + ".xlsx"; ;

            var diskFileDestinationOptions = new DiskFileDestinationOptions { DiskFileName = szFileName };
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // The workbook export sets only the destination and the format type, with no format
            // options of its own.
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            document.ExportOptions.DestinationOptions = diskFileDestinationOptions;

            try
            {
                document.Export();
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, LoggerMode.Error);
                throw ex;
            }
            return szFileName;
        }
        #endregion

        #region         ExportXlsDO
        private string ExportXlsDO(
            CrystalDecisions.CrystalReports.Engine.ReportDocument document,
            JobDestination jobDestination,
            string szExportPath,
            string szFileNameWithoutExtension,
            string szP1, string szP2, string szP3, string szP4, string szP5)
        {
            // The ".do.xls" suffix is added whenever AddDataOnlyAfterXlsFilname is anything but
            // false. Otherwise the name matches what the XLS export would write to the same
            // folder.
            string szFileName = (jobDestination.AddDataOnlyAfterXlsFilname == false) ? szExportPath + szFileNameWithoutExtension + ".xls" : szExportPath + szFileNameWithoutExtension + ".do.xls"; ;

            var diskFileDestinationOptions = new DiskFileDestinationOptions { DiskFileName = szFileName };
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            document.ExportOptions.DestinationOptions = diskFileDestinationOptions;

            // Data-only options are loaded and applied only when the destination references an
            // option set. Without one, the document's current format options are used.
            if (jobDestination.JobDestinationExcelFormatOptionID != null)
            {
                // The option set is read again from the business layer on every exported file.
                JobDestinationExcelFormatOption xlsx = bll.GetJobDestinationExcelFormatOptionByID(jobDestination.JobDestinationExcelFormatOptionID.Value);

                var excelFormatOptions = new ExcelDataOnlyFormatOptions();
                excelFormatOptions.ExportObjectFormatting = xlsx.ExportObjectFormatting;
                excelFormatOptions.ExcelUseConstantColumnWidth = xlsx.ExcelUseConstantColumnWidth;
                excelFormatOptions.ExcelConstantColumnWidth = xlsx.ExcelConstantColumnWidth;
                excelFormatOptions.ExportObjectFormatting = xlsx.ExportObjectFormatting;
                excelFormatOptions.ExportImages = xlsx.ExportImages;
                excelFormatOptions.UseWorksheetFunctionsForSummaries = xlsx.UseWorksheetFunctionsForSummaries;
                excelFormatOptions.MaintainRelativeObjectPosition = xlsx.MaintainRelativeObjectPosition;
                excelFormatOptions.MaintainColumnAlignment = xlsx.MaintainColumnAlignment;
                excelFormatOptions.ExportPageHeaderAndPageFooter = xlsx.ExportPageHeaderAndPageFooter;
                excelFormatOptions.SimplifyPageHeaders = xlsx.SimplifyPageHeaders;
                excelFormatOptions.ShowGroupOutlines = xlsx.ShowGroupOutlines;
                document.ExportOptions.FormatOptions = excelFormatOptions;
            }

            try
            {
                document.Export();
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", "", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string szErrorMessage = GetErweiterteFehlermeldung(ex);
                Log("Tabellenexport", jobDestination.Job.Name, jobDestination.JobID, szP1, szP2, szP3, szP4, szP5, "", szErrorMessage, 1, LoggerMode.Error);
                throw ex;
            }
            return szFileName;
        }
        #endregion

        #endregion EigenständigeMethoden
    }
}
