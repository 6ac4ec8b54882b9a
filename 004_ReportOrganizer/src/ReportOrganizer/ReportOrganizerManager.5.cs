/*
 * Applies a job's stored parameter values to a Crystal Reports ReportDocument and exports that
 * document to disk as PDF or as one of three Excel variants. ParameterÜberschreiben walks the
 * job's parameters, compares each parameter's Type against string-table keys, and hands the value
 * to the private setters, which first check that the named field exists in the given report or
 * subreport. Date and date-time parameters can also receive a date computed from the current local
 * time. Each export method writes its settings into document.ExportOptions in place, calls Export,
 * logs the outcome through Log, rethrows on failure and otherwise returns the path it wrote.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Uses a chain of separate if statements rather than else-if, so every Type check runs for
        /// every parameter. A value is applied only when its matching nullable field holds
        /// something; otherwise that parameter is skipped without error.
        /// </summary>
        public void ParameterÜberschreiben(Job job, ReportDocument document)
        {
            foreach (JobParameter d in job.JobParameter)
            {
                // A null string is treated as "not set" and skipped, so an empty string is still
                // passed through.
                if (d.Type == StringTable.Get(40096))
                    if (d.String != null) SetParameter(document, d.Name, d.ReportName, d.String);
                if (d.Type == StringTable.Get(40154))
                    if (d.Number.HasValue) SetParameter(document, d.Name, d.ReportName, d.Number.Value);
                if (d.Type == StringTable.Get(40254))
                {
                    // When the range-kind key matches, only a range is ever set. If either bound
                    // is missing, nothing is set here, and the code does not fall back to the
                    // single DateTime value.
                    if (d.DiscreteOrRangeKind == StringTable.Get(41730))
                    {
                        if (d.DateTimeRangeStart.HasValue && d.DateTimeRangeEnd.HasValue)
                            SetRangeParameter(document, d.Name, d.ReportName, d.DateTimeRangeStart.Value, d.DateTimeRangeEnd.Value);
                    }
                    else if (d.DateTime.HasValue) SetParameter(document, d.Name, d.ReportName, d.DateTime.Value);
                }
                if (d.Type == StringTable.Get(40218))
                    if (d.Bool.HasValue) SetParameter(document, d.Name, d.ReportName, d.Bool.Value);
                if (d.Type == StringTable.Get(40188))
                {
                    // The date branch follows the same range-or-discrete rule as the date-time
                    // branch above: both bounds are needed for a range, otherwise the single Date
                    // value is used.
                    if (d.DiscreteOrRangeKind == StringTable.Get(41730))
                    {
                        if (d.DateRangeStart.HasValue && d.DateRangeEnd.HasValue)
                            SetRangeParameter(document, d.Name, d.ReportName, d.DateRangeStart.Value, d.DateRangeEnd.Value);
                    }
                    else if (d.Date.HasValue) SetParameter(document, d.Name, d.ReportName, d.Date.Value);
                }
                if (d.Type == StringTable.Get(40330))
                    if (d.Time.HasValue) SetParameter(document, d.Name, d.ReportName, d.Time.Value);
                if (d.Type == StringTable.Get(40292))
                    if (d.Currency.HasValue) SetParameter(document, d.Name, d.ReportName, d.Currency.Value);

                // Now is read again for each parameter, so all dynamic dates are computed relative
                // to local time at the moment that parameter is processed.
                DateTime now = DateTime.Now;
                DateTime date;
                // Dynamic dates apply only to parameters whose Type matches one of the two keys
                // used by the date and date-time branches above. Because this SetParameter call
                // comes after those branches, a computed date is the last value set for that
                // parameter.
                if (d.Type == StringTable.Get(40188) || d.Type == StringTable.Get(40254))
                {
                    if (d.DynamicParameter != null)
                    {
                        // A missing offset counts as 0, so each rule then yields its date for the
                        // current period.
                        int offset = d.DynamicParameterValue.HasValue ? d.DynamicParameterValue.Value : 0;
                        string dynamicParameter = d.DynamicParameter;

                        if (dynamicParameter == StringTable.Get(40460))
                        {
                            // Keeps only the calendar day, dropping the time of day, then shifts
                            // by whole days. For example, an offset of -1 gives yesterday at
                            // midnight.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset);
                        }
                        else if (dynamicParameter == StringTable.Get(40486))
                        {
                            date = new DateTime(now.Year, now.Month, now.Day);
                            // AddMonths clamps to the last valid day. For example, March 31 with
                            // an offset of -1 becomes February 28, or February 29 in a leap year.
                            date = date.AddMonths(offset);
                        }
                        else if (dynamicParameter == StringTable.Get(40516))
                        {
                            // Shifts by days first and then snaps to the first of the resulting
                            // month. For example, on March 1 with an offset of -1 the date becomes
                            // February 28, which then snaps to February 1.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset);
                            date = new DateTime(date.Year, date.Month, 1);
                        }
                        else if (dynamicParameter == StringTable.Get(40552))
                        {
                            // Does the same day shift and snap to the first of the month, then
                            // adds one month and subtracts one day to reach that month's last day.
                            // For example, February 1 becomes March 1, then February 28 or 29.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset);
                            date = new DateTime(date.Year, date.Month, 1);
                            date = date.AddMonths(1).AddDays(-1);
                        }
                        else if (dynamicParameter == StringTable.Get(40584))
                        {
                            // Starts from the first of the current month, so adding months never
                            // needs clamping. For example, an offset of 2 in November gives
                            // January 1 of the next year.
                            date = new DateTime(now.Year, now.Month, 1);
                            date = date.AddMonths(offset);
                        }
                        else if (dynamicParameter == StringTable.Get(40624))
                        {
                            // Takes the first of the month shifted by offset months, then moves to
                            // its last day. For example, an offset of -1 in March gives February
                            // 28 or 29.
                            date = new DateTime(now.Year, now.Month, 1);
                            date = date.AddMonths(offset);
                            date = date.AddMonths(1).AddDays(-1);
                        }
                        else if (dynamicParameter == StringTable.Get(40660))
                        {
                            // Moves by whole weeks, then walks forward up to six days to the next
                            // Sunday, staying put if that date is already a Sunday. For example,
                            // on a Wednesday with an offset of 0 this gives the coming Sunday.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Sunday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40690))
                        {
                            // Uses the same week shift, then walks forward to a Monday. For
                            // example, on Wednesday the 10th with an offset of -1, seven days back
                            // is Wednesday the 3rd, and walking forward gives Monday the 8th.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Monday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40720))
                        {
                            // Uses the same week shift, then walks forward to the next Tuesday on
                            // or after that date.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Tuesday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40752))
                        {
                            // Uses the same week shift, then walks forward to the next Wednesday
                            // on or after that date.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Wednesday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40788))
                        {
                            // Uses the same week shift, then walks forward to the next Thursday on
                            // or after that date.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Thursday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40822))
                        {
                            // Uses the same week shift, then walks forward to the next Friday on
                            // or after that date.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Friday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40852))
                        {
                            // Uses the same week shift, then walks forward to the next Saturday on
                            // or after that date.
                            date = new DateTime(now.Year, now.Month, now.Day);
                            date = date.AddDays(offset * 7);
                            while (date.DayOfWeek != DayOfWeek.Saturday) date = date.AddDays(1);
                        }
                        else if (dynamicParameter == StringTable.Get(40886))
                        {
                            // Gives the first of the month shifted by offset months, computed in
                            // the same way as the first-of-month rule above.
                            date = new DateTime(now.Year, now.Month, 1);
                            date = date.AddMonths(offset);
                        }
                        else if (dynamicParameter == StringTable.Get(40936))
                        {
                            // Gives the last day of the month shifted by offset months. For
                            // example, an offset of 0 in April gives April 30.
                            date = new DateTime(now.Year, now.Month, 1);
                            date = date.AddMonths(offset);
                            date = date.AddMonths(1).AddDays(-1);
                        }
                        else if (dynamicParameter == StringTable.Get(40984))
                        {
                            // Gives January 1 of the current year plus offset. For example, an
                            // offset of -1 gives January 1 of last year.
                            date = new DateTime(now.Year, 1, 1);
                            date = date.AddYears(offset);
                        }
                        else if (dynamicParameter == StringTable.Get(41030))
                        {
                            // Gives December 31 of the current year plus offset. AddYears keeps
                            // December 31, since that day exists in every year.
                            date = new DateTime(now.Year, 12, 31);
                            date = date.AddYears(offset);
                        }
                        else
                        {
                            // A DynamicParameter value that matches none of the keys still sets a
                            // date: this fixed constant.
                            date = new DateTime(1981, 3, 27);
                        }

                        SetParameter(document, d.Name, d.ReportName, date);
                    }
                }

                // Multiple values are applied after the single-value branches. They go through
                // DataDefinition by name only, without the report name.
                if (d.JobParameterMultipleValue.Count > 0)
                {
                    // Select is deferred and ToList materialises it once, so SetMultipleValues
                    // receives a plain list of strings.
                    IEnumerable<string> values = d.JobParameterMultipleValue.Select(x => x.Value);
                    SetMultipleValues(document, d.Name, values.ToList());
                }
            }
        }

        /// <summary>
        /// Clears the connection-string fields and then disposes bll. Anything that uses bll
        /// afterwards, such as Export_XLSDataOnly, needs a fresh instance.
        /// </summary>
        public void Dispose()
        {
            connectionString = null;
            licenseConnectionStringPw = null;
            bll.Dispose();
        }

        private static void SetParameter(ReportDocument document, string name, string reportName, object value)
        {
            // Looks up the field by name within the named report or subreport, and throws
            // ArgumentException when there is none. The lookup serves only as an existence check,
            // since the value is then set by name alone.
            ParameterField field = document.ParameterFields[name, reportName];
            if (field == null)
                throw new ArgumentException(StringTable.Get(1722) + name + StringTable.Get(1750), StringTable.Get(1778));
            document.SetParameterValue(name, value);
        }

        private static void SetMultipleValues(ReportDocument document, string name, List<string> values)
        {
            // Clearing first means the list replaces any earlier current values instead of adding
            // to them, and an empty list leaves the parameter with no current values.
            // ApplyCurrentValues commits the rebuilt collection back to the field.
            document.DataDefinition.ParameterFields[name].CurrentValues.Clear();
            foreach (object value in values)
                document.DataDefinition.ParameterFields[name].CurrentValues.Add(new ParameterDiscreteValue { Value = value });
            document.DataDefinition.ParameterFields[name].ApplyCurrentValues(document.DataDefinition.ParameterFields[name].CurrentValues);
        }

        private static void SetRangeParameter(ReportDocument document, string name, string reportName, object start, object end)
        {
            // Builds a single range with inclusive start and end objects and checks for the field
            // the same way SetParameter does, then sets the range as the parameter value.
            ParameterField field = document.ParameterFields[name, reportName];
            ParameterRangeValue range = new ParameterRangeValue();
            range.StartValue = start;
            range.EndValue = end;
            if (field == null)
                throw new ArgumentException(StringTable.Get(1722) + name + StringTable.Get(1750), StringTable.Get(1778));
            document.SetParameterValue(name, range);
        }

        private string Export_PDF(ReportDocument document, JobDestination jobDestination, string directory, string fileName, string logField1, string logField2, string logField3, string logField4, string logField5)
        {
            // The path is built by plain concatenation, so directory must already end with a path
            // separator. For example, a directory of C:\out\ and a file name of r give C:\out\r
            // followed by the extension.
            string outputFilename = directory + fileName + StringTable.Get(1798);
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = outputFilename;
            // These settings are written onto the shared document's ExportOptions, so they replace
            // whatever an earlier export left there.
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            document.ExportOptions.DestinationOptions = diskOptions;
            document.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {
                document.Export();
                // Both success and failure are logged with the same operation key and five
                // caller-supplied log fields. Only the message and LoggerMode differ.
                Log(StringTable.Get(96482), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", StringTable.Get(96514), 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetExceptionMessage(ex);
                Log(StringTable.Get(96482), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", message, 1, LoggerMode.Error);
                // Rethrowing after logging lets the caller stop on a failed export. The path is
                // returned only when Export succeeded.
                throw ex;
            }
            return outputFilename;
        }

        private string Export_XLS(ReportDocument document, JobDestination jobDestination, string directory, string fileName, string logField1, string logField2, string logField3, string logField4, string logField5)
        {
            // Uses the same concatenation rule as the PDF export, with the extension for classic
            // Excel output.
            string outputFilename = directory + fileName + StringTable.Get(1810);
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = outputFilename;
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            document.ExportOptions.DestinationOptions = diskOptions;

            ExcelFormatOptions excelOptions = new ExcelFormatOptions();
            // Copies each Excel setting straight from the job destination's Efo fields onto a
            // fresh ExcelFormatOptions.
            excelOptions.ConvertDateValuesToString = jobDestination.EfoConvertDateValuesToString;
            excelOptions.ExcelAreaGroupNumber = jobDestination.EfoExcelAreaGroupNumber;

            string areaType = jobDestination.EfoExcelAreaType;
            // A stored area type that matches none of these keys leaves ExcelAreaType at the
            // ExcelFormatOptions default.
            if (areaType == StringTable.Get(53214))
                excelOptions.ExcelAreaType = AreaSectionKind.WholeReport;
            else if (areaType == StringTable.Get(53436))
                excelOptions.ExcelAreaType = AreaSectionKind.PageHeader;
            else if (areaType == StringTable.Get(53460))
                excelOptions.ExcelAreaType = AreaSectionKind.GroupHeader;
            else if (areaType == StringTable.Get(53486))
                excelOptions.ExcelAreaType = AreaSectionKind.Detail;
            else if (areaType == StringTable.Get(53502))
                excelOptions.ExcelAreaType = AreaSectionKind.GroupFooter;
            else if (areaType == StringTable.Get(53528))
                excelOptions.ExcelAreaType = AreaSectionKind.PageFooter;
            else if (areaType == StringTable.Get(53552))
                excelOptions.ExcelAreaType = AreaSectionKind.ReportFooter;

            // The stored width is multiplied by 20 before it is handed to Crystal. For example, a
            // stored value of 5 becomes 100.
            excelOptions.ExcelConstantColumnWidth = jobDestination.EfoExcelConstantColumnWidth * 20d;
            excelOptions.ExcelTabHasColumnHeadings = jobDestination.EfoExcelTabHasColumnHeadings;
            excelOptions.ExcelUseConstantColumnWidth = jobDestination.EfoExcelUseConstantColumnWidth;
            excelOptions.ExportPageBreaksForEachPage = jobDestination.EfoExportPageBreaksForEachPage;

            string headersAndFooters = jobDestination.EfoExportPageHeadersAndFooters;
            // As with the area type, a headers-and-footers value that matches no key leaves the
            // default unchanged.
            if (headersAndFooters == StringTable.Get(54000))
                excelOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.NoPageArea;
            else if (headersAndFooters == StringTable.Get(53240))
                excelOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OncePerReport;
            else if (headersAndFooters == StringTable.Get(54012))
                excelOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OnEachPage;

            // The page range is copied whether or not UsePageRange is set. Crystal reads it only
            // when UsePageRange is true.
            excelOptions.FirstPageNumber = jobDestination.EfoFirstPageNumber;
            excelOptions.LastPageNumber = jobDestination.EfoLastPageNumber;
            excelOptions.ShowGridLines = jobDestination.EfoShowGridLines;
            excelOptions.UsePageRange = jobDestination.EfoUsePageRange;
            document.ExportOptions.FormatOptions = excelOptions;
            try
            {
                document.Export();
                // Logs in the same way as the PDF export, under this format's own operation key.
                Log(StringTable.Get(96538), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", StringTable.Get(96514), 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetExceptionMessage(ex);
                Log(StringTable.Get(96538), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            return outputFilename;
        }

        private string Export_XLSX(ReportDocument document, JobDestination jobDestination, string directory, string fileName, string logField1, string logField2, string logField3, string logField4, string logField5)
        {
            // Uses the same concatenation rule, with the extension for workbook output.
            string outputFilename = directory + fileName + StringTable.Get(96574);
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = outputFilename;
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            document.ExportOptions.DestinationOptions = diskOptions;
            // No FormatOptions are assigned for this format, so whatever the document's
            // ExportOptions already hold stays in place.
            try
            {
                document.Export();
                Log(StringTable.Get(96588), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", StringTable.Get(96514), 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetExceptionMessage(ex);
                Log(StringTable.Get(96588), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            return outputFilename;
        }

        private string Export_XLSDataOnly(ReportDocument document, JobDestination jobDestination, string directory, string fileName, string logField1, string logField2, string logField3, string logField4, string logField5)
        {
            // The flag picks between two file-name suffixes: the plain classic Excel extension
            // when it is false, and an alternative suffix otherwise.
            string outputFilename = jobDestination.AddDataOnlyAfterXlsFilname == false
                ? directory + fileName + StringTable.Get(1810)
                : directory + fileName + StringTable.Get(96640);
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = outputFilename;
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // ExcelRecord selects Crystal's data-only Excel export.
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            document.ExportOptions.DestinationOptions = diskOptions;
            // Options are loaded through bll only when the destination references an option row.
            // Without one, FormatOptions is left as the document already holds it.
            if (jobDestination.JobDestinationExcelFormatOptionID.HasValue)
            {
                // Copies each field of the loaded row onto a fresh ExcelDataOnlyFormatOptions,
                // which then becomes the document's format options.
                JobDestinationExcelFormatOption option = bll.GetJobDestinationExcelFormatOptionByID(jobDestination.JobDestinationExcelFormatOptionID.Value);
                ExcelDataOnlyFormatOptions dataOnlyOptions = new ExcelDataOnlyFormatOptions();
                dataOnlyOptions.ExportObjectFormatting = option.ExportObjectFormatting;
                dataOnlyOptions.ExcelUseConstantColumnWidth = option.ExcelUseConstantColumnWidth;
                dataOnlyOptions.ExcelConstantColumnWidth = option.ExcelConstantColumnWidth;
                dataOnlyOptions.ExportObjectFormatting = option.ExportObjectFormatting;
                dataOnlyOptions.ExportImages = option.ExportImages;
                dataOnlyOptions.UseWorksheetFunctionsForSummaries = option.UseWorksheetFunctionsForSummaries;
                dataOnlyOptions.MaintainRelativeObjectPosition = option.MaintainRelativeObjectPosition;
                dataOnlyOptions.MaintainColumnAlignment = option.MaintainColumnAlignment;
                dataOnlyOptions.ExportPageHeaderAndPageFooter = option.ExportPageHeaderAndPageFooter;
                dataOnlyOptions.SimplifyPageHeaders = option.SimplifyPageHeaders;
                dataOnlyOptions.ShowGroupOutlines = option.ShowGroupOutlines;
                document.ExportOptions.FormatOptions = dataOnlyOptions;
            }
            try
            {
                document.Export();
                // Logs in the same way as the other exports and, on failure, rethrows after
                // logging.
                Log(StringTable.Get(96674), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", StringTable.Get(96514), 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetExceptionMessage(ex);
                Log(StringTable.Get(96674), jobDestination.Job.Name, jobDestination.JobID, logField1, logField2, logField3, logField4, logField5, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            return outputFilename;
        }
    }
}
