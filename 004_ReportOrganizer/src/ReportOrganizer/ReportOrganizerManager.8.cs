/*
 * Runs one Crystal Reports job once for each of its destinations. Connection and path settings are
 * read from the job's parameters by code and folded into an export parameter object built for each
 * destination. Only the V3 bursting type produces anything. For V3 the code loads the report, adds
 * audit columns to the web form row and fills them, and may reload the report with a model
 * returned from the web form call. It then writes the output in the destination's format, writes
 * HTML and sends email. The manager, document and row variables are declared outside the loop and
 * overwritten on each V3 pass.
 */
using milelix.CrystalReportsBurtingManager;
using milelix.CrystalReportsDataDriven;
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ReportOrganizer.Model.Enums;
using ReportOrganizer.Model.Models;
using Sro.Graph.dz.GraphManager;
using Sro.Model.dz;
using Sro.Model.dz.RandomHelper;
using Sro.Model.Models;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Threading.Tasks;
using sro32winform;
using Sro.Graph;
using System.Text.RegularExpressions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using dz.CrystalReportsExportToPDF;
using Sro.Model.Enums;
using Sro.Model.dz.CrystalReportsAddition;
using Sro.Model.dz;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        async Task RunCrystalReport(Job job)
        {
            CrystalReportsBurstingManagerV3 burstingManagerV3 = null;
            DataRow row = null;
            ReportDocument document = null;
            CrystalReportsDataDrivenV3 dataDrivenV3 = null;

            // FirstOrDefault returns null when a code is missing, which switches the matching
            // field below to its fallback; if a code appears twice, the first entry wins.
            var parameterArchivePath = job.Parameters.FirstOrDefault(P => P.Code == "BurstArchivePath");
            var parameterBaseAddress = job.Parameters.FirstOrDefault(P => P.Code == "BaseAddress");
            var parameterDataBaseUser = job.Parameters.FirstOrDefault(P => P.Code == "DataBaseUser");
            var parameterDataBasePassword = job.Parameters.FirstOrDefault(P => P.Code == "DataBasePassword");
            var parameterDataBaseServer = job.Parameters.FirstOrDefault(P => P.Code == "DataBaseServer");
            var parameterDataBaseTimeOut = job.Parameters.FirstOrDefault(P => P.Code == "DataBaseTimeOut");
            var parameterReportPath = job.Parameters.FirstOrDefault(P => P.Code == "ReportPath");

            foreach (var destination in job.Destinations)
            {
                // ArchivePath is the parameter value, a backslash, then the current time formatted
                // with the job's ArchivePathSuffix. The timeout falls back to 120 when its
                // parameter is absent, and Convert.ToInt32 throws on a non-numeric value. Each
                // command has tabs, CR and LF stripped, so "\tSELECT 1\r\n" becomes "SELECT 1",
                // and an empty command becomes null. ReportPath is joined to the ReportPath
                // parameter with a backslash only when that parameter exists.
                var param = new milelix.CrystalReportsExportToPDF.Params
                {
                    ArchivePath = parameterArchivePath != null ? parameterArchivePath.Value + @"\" + DateTime.Now.MyToString(job.ArchivePathSuffix) : null,
                    BaseAddress = parameterBaseAddress != null ? parameterBaseAddress.Value : null,
                    DataBaseUser = parameterDataBaseUser != null ? parameterDataBaseUser.Value : null,
                    DataBasePassword = parameterDataBasePassword != null ? parameterDataBasePassword.Value : null,
                    DataBaseServer = parameterDataBaseServer != null ? parameterDataBaseServer.Value : null,
                    DataBaseTimeOut = parameterDataBaseTimeOut != null ? Convert.ToInt32(parameterDataBaseTimeOut.Value) : 120,
                    DataSetCommand = string.IsNullOrEmpty(destination.DataSetCommand) ? null : Regex.Replace(destination.DataSetCommand, @"\t|\n|\r", ""),
                    DataSetPeymentCommand = string.IsNullOrEmpty(destination.DataSetPeymentCommand) ? null : Regex.Replace(destination.DataSetPeymentCommand, @"\t|\n|\r", ""),
                    DataSourceCommand = string.IsNullOrEmpty(destination.DataSourceCommand) ? null : Regex.Replace(destination.DataSourceCommand, @"\t|\n|\r", ""),
                    DataTableGroupColumnList = destination.DataTableGroupColumnList,
                    DestinationPath = destination.DestinationPath,
                    FilePrefix = destination.FilePrefix,
                    FileSuffix = destination.FileSuffix(),
                    ReportPath = parameterReportPath != null ? parameterReportPath.Value + @"\" + destination.ReportPath : destination.ReportPath,
                    WebFormCommand = string.IsNullOrEmpty(destination.WebFormCommand) ? null : Regex.Replace(destination.WebFormCommand, @"\t|\n|\r", ""),
                    WebFormSetParameterCommand = destination.WebFormSetParameterCommand,
                    WebFormUpdateTable = destination.WebFormUpdateTable,
                    WebFormWhereClause = destination.WebFormWhereClause,
                };

                string returnModel;

                // V1 and V2 break without output, and the switch has no default, so any other
                // value also skips the destination silently.
                switch ((BurstingType)job.BurstingType)
                {
                    case BurstingType.V1:
                        break;
                    case BurstingType.V2:
                        break;
                    case BurstingType.V3:
                        // A new bursting manager is created for each destination. The first
                        // GetReport call loads the report before any web form model exists.
                        burstingManagerV3 = new CrystalReportsBurstingManagerV3(param);
                        document = burstingManagerV3.GetReport();
                        row = burstingManagerV3.GetWebFormDataRow();
                        // The columns are added to the row's whole table, before the assignments
                        // below need them. DataColumnCollection.Add throws DuplicateNameException
                        // if the table already has a column with one of these names.
                        row.Table.Columns.Add("CreateDateTime", typeof(DateTime));
                        row.Table.Columns.Add("CreateBy", typeof(string));
                        row.Table.Columns.Add("CreateById", typeof(string));
                        row.Table.Columns.Add("CreateByNetworkId", typeof(string));
                        row.Table.Columns.Add("CreateByIpAddress", typeof(string));
                        row.Table.Columns.Add("CreateByDevice", typeof(string));
                        row.Table.Columns.Add("CreateByLocality", typeof(string));
                        row.Table.Columns.Add("ModifyDateTime", typeof(DateTime));
                        row.Table.Columns.Add("ModifyCounter", typeof(int));
                        row.Table.Columns.Add("ModifyBy", typeof(string));
                        row.Table.Columns.Add("ModifyById", typeof(string));
                        row.Table.Columns.Add("ModifyByNetworkId", typeof(string));
                        row.Table.Columns.Add("ModifyByIpAddress", typeof(string));
                        row.Table.Columns.Add("ModifyByDevice", typeof(string));
                        row.Table.Columns.Add("ModifyByLocality", typeof(string));
                        // Only this row gets the audit values: fixed text for every identity field
                        // and a ModifyCounter of 0. The two DateTime.Now reads are taken
                        // separately and can differ slightly.
                        row["CreateDateTime"] = DateTime.Now;
                        row["CreateBy"] = "ReportOrganizer";
                        row["CreateById"] = "ReportOrganizer";
                        row["CreateByNetworkId"] = "ReportOrganizer";
                        row["CreateByIpAddress"] = "ReportOrganizer";
                        row["CreateByDevice"] = "ReportOrganizer";
                        row["CreateByLocality"] = "ReportOrganizer";
                        row["ModifyDateTime"] = DateTime.Now;
                        row["ModifyCounter"] = 0;
                        row["ModifyBy"] = "ReportOrganizer";
                        row["ModifyById"] = "ReportOrganizer";
                        row["ModifyByNetworkId"] = "ReportOrganizer";
                        row["ModifyByIpAddress"] = "ReportOrganizer";
                        row["ModifyByDevice"] = "ReportOrganizer";
                        row["ModifyByLocality"] = "ReportOrganizer";

                        // A non-empty result from the web form call triggers a reload. UseWebForm
                        // is set before GetReport is called again with the returned model, so the
                        // rebuilt document reflects it. A null or empty result keeps the first
                        // document.
                        returnModel = await SendToWebFormAsync(param, document);
                        if (!string.IsNullOrEmpty(returnModel))
                        {
                            param.UseWebForm = true;
                            document = burstingManagerV3.GetReport(null, returnModel);
                        }
                        // Only the zip case also receives the bursting manager. An unrecognised
                        // format throws, which exits the method and leaves every remaining
                        // destination unprocessed.
                        switch ((Format)destination.Format)
                        {
                            case Format.Zip:
                                WriteDirectoryZip(param, burstingManagerV3, document);
                                break;
                            case Format.Pdf:
                                WriteFilePdf(param, document);
                                break;
                            case Format.Excel:
                                WriteFileMicrosoftExcel(param, document);
                                break;
                            default:
                                throw new Exception();
                        }
                        // The HTML file and the email are produced after the formatted output for
                        // every supported format. Both use the same row and the document that may
                        // have been reloaded.
                        WriteFileHtml(param, row, document);
                        await SendEmailAsync(param, document, row);
                        break;
                }
            }
        }
    }
}
