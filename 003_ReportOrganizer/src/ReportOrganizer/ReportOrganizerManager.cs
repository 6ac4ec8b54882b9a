/*
 * Applies a job's stored parameter values to a Crystal Reports document and exports that document
 * to disk as PDF, Excel, Excel workbook or Excel data-only, logging each export's outcome.
 * ParameterÜberschreiben walks the job's parameters and sends each to one of the static
 * SetParameterValue overloads or to SetParameterMultipleValue, according to its type string and
 * range kind. Values set on the document are what its next Export renders, so parameters should be
 * written before an export method runs. Each export method rewrites the same document's
 * ExportOptions, exports, logs and returns the built file name. Dispose releases the bll object
 * that the data-only export uses.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using milelix.CrystalReportsBurtingManager;
using milelix.CrystalReportsDataDriven;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using Sro.Mig.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        //---------------------------------------------------------------------------
        public void ParameterÜberschreiben(Job job, ReportDocument document)
        {
            // Type is compared to the enum member names as exact, case-sensitive strings, so a
            // Type such as "String" matches no typed branch. The typed ifs are not chained with
            // else, but a string can equal only one member name, so at most one of them runs per
            // item. The dynamic-date and multiple-value blocks then run for the same item and can
            // set the same parameter again; the last setter wins.
            foreach (JobParameter item in job.JobParameter)
            {
                //---------------------------------------------------------------------------
                //#01 start
                //#02 string
                if (item.Type == eJobParameterTyp.@string.ToString())
                {
                    // A null string is skipped and the report keeps its current value for that
                    // parameter. An empty string is still written.
                    if (item.@String != null) SetParameterValue(document, item.Name, item.ReportName, item.@String);
                }
                //#02 long
                if (item.Type == eJobParameterTyp.number.ToString())
                {
                    // Only a present Number is written, unwrapped from the nullable and boxed to
                    // object by the overload's parameter.
                    if (item.Number != null) SetParameterValue(document, item.Name, item.ReportName, item.Number.Value);
                }
                //#02 datetime
                if (item.Type == eJobParameterTyp.dateTime.ToString())
                {
                    // Only the exact range name selects the start/end path. Any other kind, null
                    // included, takes the single-value path.
                    if (item.DiscreteOrRangeKind == eParameterFieldKind.range.ToString())
                    {
                        // Both ends must be present. If either is missing, nothing is set for this
                        // item rather than a half-open range.
                        if (item.DateTimeRangeStart.HasValue && item.DateTimeRangeEnd.HasValue)
                            SetParameterValue(document, item.Name, item.ReportName, item.DateTimeRangeStart.Value, item.DateTimeRangeEnd.Value);
                    }
                    else
                    {
                        if (item.DateTime.HasValue) SetParameterValue(document, item.Name, item.ReportName, item.DateTime.Value);
                    }
                }
                //#02 bool
                if (item.Type == eJobParameterTyp.@bool.ToString())
                {
                    if (item.Bool.HasValue) SetParameterValue(document, item.Name, item.ReportName, item.Bool.Value);
                }
                //#02 date
                if (item.Type == eJobParameterTyp.date.ToString())
                {
                    // Same split as the dateTime branch, but it reads the Date fields instead of
                    // the DateTime fields.
                    if (item.DiscreteOrRangeKind == eParameterFieldKind.range.ToString())
                    {
                        if (item.DateRangeStart.HasValue && item.DateRangeEnd.HasValue)
                            SetParameterValue(document, item.Name, item.ReportName, item.DateRangeStart.Value, item.DateRangeEnd.Value);
                    }
                    else
                    {
                        if (item.Date.HasValue) SetParameterValue(document, item.Name, item.ReportName, item.Date.Value);
                    }
                }
                //#02 time
                if (item.Type == eJobParameterTyp.time.ToString())
                {
                    // Time and Currency follow the same rule: a missing nullable value leaves the
                    // report's value untouched.
                    if (item.Time.HasValue) SetParameterValue(document, item.Name, item.ReportName, item.Time.Value);
                }
                //#02 Currency
                if (item.Type == eJobParameterTyp.currency.ToString())
                {
                    if (item.Currency.HasValue) SetParameterValue(document, item.Name, item.ReportName, item.Currency.Value);
                }
                //#03 dynamic date
                {
                    // The clock is read once per item, so every case below works from the same
                    // instant. The next item reads it again.
                    DateTime now = DateTime.Now;
                    DateTime dtDynamicDateTime;
                    // This block runs only for date and dateTime items that name a dynamic key,
                    // and it runs after the static branch above. It uses the single-value
                    // overload, so it replaces whatever that branch set, including a start/end
                    // range.
                    if ((item.Type == eJobParameterTyp.date.ToString()) || (item.Type == eJobParameterTyp.dateTime.ToString()))
                    {
                        if (item.DynamicParameter != null)
                        {
                            // A missing offset counts as 0, so a key with no offset yields its
                            // unshifted anchor. The unit of the offset depends on the key: days,
                            // months, weeks (days * 7) or years.
                            int days = item.DynamicParameterValue != null ? item.DynamicParameterValue.Value : 0;
                            switch (item.DynamicParameter)
                            {
                                case "dtActualDay":     //today
                                    // Today at midnight plus the offset in days. For example, an
                                    // offset of -1 gives yesterday at 00:00.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days);
                                    break;
                                case "dtActualMonth":   //actual month
                                    // The first of the current month, shifted by the offset in
                                    // months. For example, on the 17th with an offset of -1 it
                                    // gives the 1st of the previous month.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, 1);
                                    dtDynamicDateTime = dtDynamicDateTime.AddMonths(days);
                                    break;
                                case "dtActualWeek":
                                    // Shifts today by the offset in days, drops to the first of
                                    // the month that lands in, then steps forward to that month's
                                    // first Sunday (DayOfWeek 0). For example, if that 1st is a
                                    // Thursday the loop adds 3 days and ends on the 4th; if it is
                                    // a Sunday it stays on the 1st.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days);    //next calc 
                                    dtDynamicDateTime = new DateTime(dtDynamicDateTime.Year, dtDynamicDateTime.Month, 1);//first day of calculated month
                                    while ((int)dtDynamicDateTime.DayOfWeek != 0) dtDynamicDateTime = dtDynamicDateTime.AddDays(1);
                                    break;
                                case "dtActualWeekMonday":  //monday is start in week; 
                                    // The offset counts weeks. The loop then moves forward to the
                                    // next Monday and stays put if the date already is one.
                                    // Example: today is a Wednesday; offset 0 lands 5 days ahead,
                                    // and offset 1 lands 7 + 5 = 12 days ahead. The result is
                                    // never before today plus the weeks and at most 6 days after
                                    // that.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Monday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into monday
                                    break;
                                // Same steps as the Monday case, ending on Tuesday. The cases down
                                // to Saturday differ only in the weekday they stop on.
                                case "dtActualWeekTuesday": //tuesday 
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Tuesday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into tuesday
                                    break;
                                case "dtActualWeekWednesday": //wednesday 
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Wednesday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into wednesday
                                    break;
                                case "dtActualWeekThursday": //thurday 
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Thursday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into thursday
                                    break;
                                case "dtActualWeekFriday"://friday 
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Friday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into friday
                                    break;
                                case "dtActualWeekSaturday": //saturday 
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, now.Day);
                                    dtDynamicDateTime = dtDynamicDateTime.AddDays(days * 7);//add weeks
                                    while (dtDynamicDateTime.DayOfWeek != DayOfWeek.Saturday)
                                        dtDynamicDateTime = dtDynamicDateTime.AddDays(1);//through this into saturday
                                    break;
                                case "dtActualHalfmonth":   // Halbmonat 
                                    // Computes exactly what dtActualMonth does: the first of the
                                    // current month, shifted by the offset in months.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, 1);
                                    dtDynamicDateTime = dtDynamicDateTime.AddMonths(days);
                                    break;
                                case "dtActualHalfmonthEnd":  //Halbmonat Return End
                                    // Gives the last day of the shifted month: shift from the 1st,
                                    // add one month, subtract one day. Working from the 1st keeps
                                    // AddMonths from clamping a day such as the 31st. Example:
                                    // offset 0 in a 30-day month gives the 30th.
                                    dtDynamicDateTime = new DateTime(now.Year, now.Month, 1);
                                    dtDynamicDateTime = dtDynamicDateTime.AddMonths(days);
                                    dtDynamicDateTime = dtDynamicDateTime.AddMonths(1).AddDays(-1);
                                    break;
                                case "dtActualYear":
                                    // 1 January of the current year, shifted by the offset in
                                    // years. For example, offset -1 gives the start of last year.
                                    dtDynamicDateTime = new DateTime(now.Year, 1, 1);
                                    dtDynamicDateTime = dtDynamicDateTime.AddYears(days);
                                    break;
                                case "dtActualYearEnd":
                                    // 31 December of the current year, shifted by the offset in
                                    // years. Every year has a 31 December, so AddYears never
                                    // clamps this date.
                                    dtDynamicDateTime = new DateTime(now.Year, 12, 31);
                                    dtDynamicDateTime = dtDynamicDateTime.AddYears(days);
                                    break;
                                default:
                                    // An unrecognised key does not skip the item or fail. The
                                    // parameter is still set, to this fixed date.
                                    dtDynamicDateTime = new DateTime(1981, 3, 27);
                                    break;
                            }
                            // The result is always passed as a DateTime at midnight, whether the
                            // parameter is a date or a dateTime.
                            SetParameterValue(document, item.Name, item.ReportName, dtDynamicDateTime);
                        }
                    }
                }
                //#04mvv
                if (item.JobParameterMultipleValue.Count > 0)
                {
                    // This runs for any Type whenever the item carries multiple values; an empty
                    // collection leaves the parameter alone. The values are passed as strings in
                    // collection order. Only Name is forwarded, not ReportName, so the field is
                    // found through the document's DataDefinition by name alone.
                    IEnumerable<string> selectedValues = item.JobParameterMultipleValue.Select(s => s.Value);
                    SetParameterMultipleValue(document, item.Name, selectedValues.ToList<string>());
                }
                //#01 end
            }
        }
        //---------------------------------------------------------------------------
        static void SetParameterValue(ReportDocument report, string paramValueName, string paramReportFieldName, object paramObject)
        {
            // The lookup uses both the parameter name and the report name, so the parameter must
            // exist in that report. If the lookup yields null, the method throws an
            // ArgumentException that carries the method name as its parameter name.
            ParameterField paramField = report.ParameterFields[paramValueName, paramReportFieldName];
            if (paramField == null) throw new ArgumentException("no parameterValue '" + paramValueName + "' found", "SetParameterValue");
            // The existence check uses the report name, but the value itself is set through the
            // name-only overload.
            report.SetParameterValue(paramValueName, paramObject);
        }
        //---------------------------------------------------------------------------
        static void SetParameterMultipleValue(ReportDocument report, string paramValueName, List<string> paramObject)
        {
            ((System.Collections.ArrayList)report.DataDefinition.ParameterFields[paramValueName].CurrentValues).Clear();

            // Current values are cleared first, so the field ends up with exactly the list passed
            // in and nothing from earlier calls. Each string becomes one discrete value.
            foreach (object search in paramObject)
            {
                ParameterValue discreteValue = new ParameterDiscreteValue()
                {
                    Value = search
                };
                report.DataDefinition.ParameterFields[paramValueName].CurrentValues.Add(discreteValue);
            }
            // Commits the assembled collection to the field as its current values. Until this
            // call, the Add calls above only fill the collection.
            report.DataDefinition.ParameterFields[paramValueName].ApplyCurrentValues(report.DataDefinition.ParameterFields[paramValueName].CurrentValues);
        }
        //---------------------------------------------------------------------------
        static void SetParameterValue(ReportDocument report, string paramValueName, string paramReportFieldName, object paramObjectStart, object paramObjectEnd)
        {
            ParameterField paramField = report.ParameterFields[paramValueName, paramReportFieldName];
            // The start/end pair is built before the existence check, but nothing touches the
            // report until the check has passed.
            ParameterRangeValue discreteValue = new ParameterRangeValue()
            {
                StartValue = paramObjectStart,
                EndValue = paramObjectEnd
            };
            if (paramField == null) throw new ArgumentException("no parameterValue '" + paramValueName + "' found", "SetParameterValue");
            report.SetParameterValue(paramValueName, discreteValue);
        }
        //---------------------------------------------------------------------------
        private string CrystalReportToDisk(ReportDocument document, JobDestination destination, string Filn, string Ext, 
                                            string computername, string ip_addresse, string auftraggeber, string dest_typ, string setting)
        {
            // The name is plain concatenation ending in a dot, with no format extension added
            // here. For example, Filn "sales" and Ext "_1" give "sales_1ReportOrganizer.", which
            // is also the returned value.
            string fileName = Filn + Ext + @"ReportOrganizer" + ".";
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = fileName;
            //---------------------------
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // Export options persist on the document between calls, so every field here is set
            // again. New default PDF format options replace whatever an earlier export left in
            // place.
            document.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            document.ExportOptions.DestinationOptions = diskOptions;
            document.ExportOptions.FormatOptions = new PdfRtfWordFormatOptions();
            try
            {
                // Success is logged only after Export returns. A failure is logged with the
                // message from GetMessageFromException, then rethrown so the caller sees the
                // original exception.
                document.Export();
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", "success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetMessageFromException(ex);
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            // Reached only when the export succeeded, so the caller never gets a name for a file
            // that failed to export.
            return fileName;
        }
        //---------------------------------------------------------------------------
        private string CrystalReportToDiskExcel(ReportDocument document, JobDestination destination, string Filn, string Ext,
                                            string computername, string ip_addresse, string auftraggeber, string dest_typ, string setting)
        {
            string fileName = Filn + Ext + @"ReportOrganizer" + ".";
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = fileName;
            //---------------------------
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // Classic Excel output. Its ExcelFormatOptions are built from the destination's Efo*
            // fields.
            document.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            document.ExportOptions.DestinationOptions = diskOptions;
            //1#
            ExcelFormatOptions excelFormatOptions = new ExcelFormatOptions();
            excelFormatOptions.ConvertDateValuesToString = destination.EfoConvertDateValuesToString;
            excelFormatOptions.ExcelAreaGroupNumber = destination.EfoExcelAreaGroupNumber;
            // Each stored section name selects one AreaSectionKind. Any other string leaves
            // ExcelAreaType at the options object's default.
            switch (destination.EfoExcelAreaType)
            {
                case @"allSections":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.WholeReport;
                    break;
                case @"groupHeaderSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.GroupHeader;
                    break;
                case @"groupFooterSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.GroupFooter;
                    break;
                case @"detailSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.Detail;
                    break;
                case @"pageHeaderSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.PageHeader;
                    break;
                case @"pageFooterSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.PageFooter;
                    break;
                case @"reportFooterSection":
                    excelFormatOptions.ExcelAreaType = AreaSectionKind.ReportFooter;
                    break;
                default:
                    break;
            }
            //1# end
            excelFormatOptions.ExcelConstantColumnWidth = destination.EfoExcelConstantColumnWidth * 20;
            // The constant column width set just above is the stored value times 20, so a stored
            // 36 becomes 720. This and the following flags are copied unchanged.
            excelFormatOptions.ExcelTabHasColumnHeadings = destination.EfoExcelTabHasColumnHeadings;
            excelFormatOptions.ExcelUseConstantColumnWidth = destination.EfoExcelUseConstantColumnWidth;
            excelFormatOptions.ExportPageBreaksForEachPage = destination.EfoExportPageBreaksForEachPage;
            // Each of the three stored option strings selects one ExportPageAreaKind. Any other
            // string leaves the setting at its default.
            switch (destination.EfoExportPageHeadersAndFooters)
            {
                case @"/ExportAll":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.None;
                    break;
                case @"/ExportShowOnlyOnFirstPage":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OncePerReport;
                    break;
                case @"/ExportRepeateOnEachPage":
                    excelFormatOptions.ExportPageHeadersAndFooters = ExportPageAreaKind.OnEachPage;
                    break;
                default:
                    break;
            }
            // The page numbers are copied as stored. UsePageRange, copied next, decides whether
            // the export limits itself to them.
            excelFormatOptions.FirstPageNumber = destination.EfoFirstPageNumber;
            excelFormatOptions.LastPageNumber = destination.EfoLastPageNumber;
            excelFormatOptions.ShowGridLines = destination.EfoShowGridLines;
            excelFormatOptions.UsePageRange = destination.EfoUsePageRange;
            //---
            document.ExportOptions.FormatOptions = excelFormatOptions;
            try
            {
                document.Export();
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", "success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetMessageFromException(ex);
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            return fileName;
        }
        //---------------------------------------------------------------------------
        private string CrystalReportToDiskReportRTF(ReportDocument document, JobDestination destination, string Filn, string Ext,
                                   string computername, string ip_addresse, string auftraggeber, string dest_typ, string setting)
        {
            // Uses the shorter "RO" suffix and exports in the ExcelWorkbook format. No
            // FormatOptions are assigned here, so the document keeps whatever an earlier export
            // set there.
            string fileName = Filn + Ext + @"RO" + ".";
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = fileName;
            //---------------------------
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelWorkbook;
            document.ExportOptions.DestinationOptions = diskOptions;
            try
            {
                document.Export();
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", "success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetMessageFromException(ex);
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", message, 1, LoggerMode.Error);
                throw ex;
            }

            return fileName;

        }
        //---------------------------------------------------------------------------
        private string CrystalReportExportToDiskDataOnlyExcel(ReportDocument document, JobDestination destination, string Filn, string Ext,
                                            string computername, string ip_addresse, string auftraggeber, string dest_typ, string setting)
        {
            // When the flag is false, the name ends in "ReportOrganizer."; otherwise it ends in
            // "ReportOrganizerDataOnly.". Filn and Ext are prepended the same way as in the other
            // exports.
            string fileName = (destination.AddDataOnlyAfterXlsFilname == false ? Filn + Ext + @"ReportOrganizer" + "." : Filn + Ext + @"ReportOrganizerDataOnly" + ".");
            DiskFileDestinationOptions diskOptions = new DiskFileDestinationOptions();
            diskOptions.DiskFileName = fileName;
            //--------------------
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            // Data-only Excel output, in the ExcelRecord format type.
            document.ExportOptions.ExportFormatType = ExportFormatType.ExcelRecord;
            document.ExportOptions.DestinationOptions = diskOptions;

            // Format options are applied only when the destination references an option set.
            // Without one, the document keeps whatever FormatOptions an earlier export left.
            if (destination.JobDestinationExcelFormatOptionID != null)
            {
                // The option set is loaded through bll on every call, so this export needs bll to
                // still be undisposed.
                JobDestinationExcelFormatOption excelDataOnlyFormatOptions = bll.GetJobDestinationExcelFormatOptionByID(destination.JobDestinationExcelFormatOptionID.Value);
                ExcelDataOnlyFormatOptions formatOptions = new ExcelDataOnlyFormatOptions();
                formatOptions.ExportObjectFormatting = excelDataOnlyFormatOptions.ExportObjectFormatting;
                formatOptions.ExcelUseConstantColumnWidth = excelDataOnlyFormatOptions.ExcelUseConstantColumnWidth;
                formatOptions.ExcelConstantColumnWidth = excelDataOnlyFormatOptions.ExcelConstantColumnWidth;
                formatOptions.ExportObjectFormatting = excelDataOnlyFormatOptions.ExportObjectFormatting;
                formatOptions.ExportImages = excelDataOnlyFormatOptions.ExportImages;
                formatOptions.UseWorksheetFunctionsForSummaries = excelDataOnlyFormatOptions.UseWorksheetFunctionsForSummaries;
                formatOptions.MaintainRelativeObjectPosition = excelDataOnlyFormatOptions.MaintainRelativeObjectPosition;
                formatOptions.MaintainColumnAlignment = excelDataOnlyFormatOptions.MaintainColumnAlignment;
                formatOptions.ExportPageHeaderAndPageFooter = excelDataOnlyFormatOptions.ExportPageHeaderAndPageFooter;
                formatOptions.SimplifyPageHeaders = excelDataOnlyFormatOptions.SimplifyPageHeaders;
                formatOptions.ShowGroupOutlines = excelDataOnlyFormatOptions.ShowGroupOutlines;
                // The filled options replace any earlier FormatOptions only for this branch.
                document.ExportOptions.FormatOptions = formatOptions;
            }

            try
            {
                document.Export();
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", "success", 1, LoggerMode.Success);
            }
            catch (Exception ex)
            {
                string message = GetMessageFromException(ex);
                Log(LoggerSection.OutputCrystalReports, destination.Job.Name, destination.JobID, computername, ip_addresse, auftraggeber, dest_typ, setting, "", message, 1, LoggerMode.Error);
                throw ex;
            }
            return fileName;
        }
        //---------------------------------------------------------------------------           
        public void Dispose()
        {
            // Clears the stored connection strings so this instance no longer holds them, then
            // disposes bll. After this, the data-only export can no longer load its options.
            connectionString = null;
            licenseConnectionStringPw = null;

            bll.Dispose();
        }
        //---------------------------------------------------------------------------
    }
}
