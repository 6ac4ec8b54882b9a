/*
 * Wraps Crystal Reports ReportDocument calls that point report tables and data source connections
 * at a database, fill parameter values, and export the report to a PDF or Excel file on disk.
 * Every method changes the passed document or viewer in place. Connection and parameter settings
 * therefore have to be applied before ExportPdf or ExportExcel for the export to run with them.
 * Some parameter helpers clear, add and apply values on the main report's DataDefinition, while
 * others look the parameter up by name and report name, throw when it is absent, and call
 * SetParameterValue.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace milelix.CrystalReportsService
{
    public static class CrystalReportsService
    {
        /// <summary>
        /// Applies one SQL-login ConnectionInfo to every table in the main report's Database
        /// collection. Subreport tables are reached only through AnmeldeinformationenÜberschreiben.
        /// </summary>
        public static void xxxSetTableLogonInfos(
    ReportDocument document,
    string szServerName,
    string szDatabaseName,
    string szUserID,
    string szPassword)
        {
            TableLogOnInfo tableLogOnInfo = new TableLogOnInfo();
            // The same ConnectionInfo instance is assigned to every table in the loop.
            ConnectionInfo connectionInfo = new ConnectionInfo();
            connectionInfo.ServerName = szServerName;
            connectionInfo.DatabaseName = szDatabaseName;
            connectionInfo.UserID = szUserID;
            connectionInfo.Password = szPassword;
            connectionInfo.IntegratedSecurity = false;
            CrystalDecisions.CrystalReports.Engine.Tables tables = document.Database.Tables;
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in tables)
            {
                // The table's existing LogOnInfo is reused and only its ConnectionInfo is
                // replaced, so the table's other logon settings are kept.
                tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo = connectionInfo;
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
        }
        /// <summary>
        /// Works like the overload above but uses Windows integrated authentication, so it sets no
        /// user or password.
        /// </summary>
        public static void xxxSetTableLogonInfos(
ReportDocument document,
string szServerName,
string szDatabaseName)
        {
            TableLogOnInfo tableLogOnInfo = new TableLogOnInfo();
            ConnectionInfo connectionInfo = new ConnectionInfo();
            connectionInfo.ServerName = szServerName;
            connectionInfo.DatabaseName = szDatabaseName;
            connectionInfo.IntegratedSecurity = true;
            CrystalDecisions.CrystalReports.Engine.Tables tables = document.Database.Tables;
            foreach (CrystalDecisions.CrystalReports.Engine.Table table in tables)
            {
                tableLogOnInfo = table.LogOnInfo;
                tableLogOnInfo.ConnectionInfo = connectionInfo;
                table.ApplyLogOnInfo(tableLogOnInfo);
            }
        }
        /// <summary>
        /// Replaces the current values of a main-report parameter with one discrete value per list
        /// item. An empty list leaves the parameter with no current values.
        /// </summary>
        public static void xxxSetParameters(
 ReportDocument document,
 string ParameterName,
 List<int> lParameterValues)
        {
            // Add appends, so without this clear, values from an earlier call would accumulate.
            document.DataDefinition.ParameterFields[ParameterName].CurrentValues.Clear();
            foreach (int lParameterValue in lParameterValues)
                document.DataDefinition.ParameterFields[ParameterName].CurrentValues.Add((ParameterValue)new ParameterDiscreteValue()
                {
                    Value = (object)lParameterValue
                });
            // The edited CurrentValues take effect in the report only after they are passed back
            // through ApplyCurrentValues.
            document.DataDefinition.ParameterFields[ParameterName].ApplyCurrentValues(document.DataDefinition.ParameterFields[ParameterName].CurrentValues);
        }
        /// <summary>
        /// Copies current values from the document's parameter definitions to the viewer's
        /// ParameterFieldInfo by position. Both collections must list the parameters in the same
        /// order, and ReportSource must be a ReportDocument, or the cast throws.
        /// </summary>
        public static void xxxReportParameterAnViewerParameter(
 CrystalReportViewer crystalReportViewer1)
        {
            ParameterFieldDefinitions parameterFields = ((ReportDocument)crystalReportViewer1.ReportSource).DataDefinition.ParameterFields;
            ParameterFields fieldInfo = crystalReportViewer1.ParameterFieldInfo;
            // The index runs up to the viewer's count, so the definitions collection needs at
            // least that many entries.
            for (int index = 0; index < fieldInfo.Count; ++index)
                fieldInfo[index].CurrentValues = parameterFields[index].CurrentValues;
        }
        /// <summary>
        /// Collects the main report and each of its subreports, then rewrites every data source
        /// connection of each one through the IConnectionInfo overload below.
        /// </summary>
        public static void AnmeldeinformationenÜberschreiben(
 ReportDocument document,
 string szServername,
 string szDatabaseName,
 bool bIntegratedSecutiry,
 string szUserId,
 string szPassword)
        {
            List<ReportDocument> reportDocumentList = new List<ReportDocument>();
            reportDocumentList.Add(document);
            // Each subreport is its own ReportDocument with its own DataSourceConnections, so
            // without this step subreports would keep their stored connection.
            foreach (ReportDocument subreport in (ReadOnlyCollectionBase)document.Subreports)
                reportDocumentList.Add(subreport);
            for (int index = 0; index < reportDocumentList.Count; ++index)
            {
                for (int i = 0; i < reportDocumentList[index].DataSourceConnections.Count; ++i)
                {
                    CrystalReportsService.AnmeldeinformationenÜberschreiben(reportDocumentList[index].DataSourceConnections[i], szServername, szDatabaseName, bIntegratedSecutiry, szUserId, szPassword);
                }
            }
        }
        /// <summary>
        /// With integrated security, only the server and database are set. Otherwise the integrated
        /// flag is cleared first and then the SQL user and password are set.
        /// </summary>
        public static void AnmeldeinformationenÜberschreiben(
 IConnectionInfo connectionInfo,
 string szServername,
 string szDatabaseName,
 bool bIntegratedSecurity,
 string szUserId,
 string szPassword)
        {
            if (bIntegratedSecurity)
            {
                connectionInfo.SetConnection(szServername, szDatabaseName, true);
            }
            else
            {
                connectionInfo.IntegratedSecurity = false;
                connectionInfo.SetConnection(szServername, szDatabaseName, szUserId, szPassword);
                connectionInfo.SetConnection(szServername, szDatabaseName, szUserId, szPassword);
            }
        }
        /// <summary>
        /// Replaces a main-report parameter's values with a single discrete value, using the same
        /// clear, add and apply sequence as xxxSetParameters.
        /// </summary>
        public static void SetParameter(
 ReportDocument document,
 string ParameterName,
 object ParameterValue)
        {
            document.DataDefinition.ParameterFields[ParameterName].CurrentValues.Clear();
            document.DataDefinition.ParameterFields[ParameterName].CurrentValues.Add((CrystalDecisions.Shared.ParameterValue)new ParameterDiscreteValue()
            {
                Value = ParameterValue
            });
            document.DataDefinition.ParameterFields[ParameterName].ApplyCurrentValues(document.DataDefinition.ParameterFields[ParameterName].CurrentValues);
        }
        public static void SetParameter(
    ReportDocument document,
    string parameterName,
    object parameterValue,
    string reportName)
        {
            // The lookup uses both the parameter name and the report name, and a null result
            // raises ArgumentException before any value is set.
            ParameterField parameterField = document.ParameterFields[parameterName, reportName];
            if (parameterField == null)
                throw new ArgumentException("Parameter '" + parameterName + "' not found in the report", "reportName");
            // The value is set in the same report that was used for the check above.
            if (string.IsNullOrEmpty(reportName))
                document.SetParameterValue(parameterName, parameterValue);
            else
                document.SetParameterValue(parameterName, parameterValue, reportName);
        }
        /// <summary>
        /// Uses the same sequence as xxxSetParameters, with one discrete string value per list
        /// item.
        /// </summary>
        public static void SetParameters(
 ReportDocument document,
 string parameterName,
 List<string> lParameterValues)
        {
            document.DataDefinition.ParameterFields[parameterName].CurrentValues.Clear();
            foreach (object lParameterValue in lParameterValues)
                document.DataDefinition.ParameterFields[parameterName].CurrentValues.Add((ParameterValue)new ParameterDiscreteValue()
                {
                    Value = (object)lParameterValue
                });
            document.DataDefinition.ParameterFields[parameterName].ApplyCurrentValues(document.DataDefinition.ParameterFields[parameterName].CurrentValues);
        }
        /// <summary>
        /// Sets one range value from start to end; for example, start 1 and end 10 give the range 1
        /// to 10. The range is built before the existence check but is used only after it passes.
        /// </summary>
        public static void SetRangeParameter(
 ReportDocument document,
 string parameterName,
 string reportName,
 object parameterValueStart,
 object parameterValueEnd)
        {
            ParameterField parameterField = document.ParameterFields[parameterName, reportName];
            ParameterRangeValue parameterRangeValue = new ParameterRangeValue();
            parameterRangeValue.StartValue = parameterValueStart;
            parameterRangeValue.EndValue = parameterValueEnd;
            if (parameterField == null)
            {
                throw new ArgumentException("Parameter '" + parameterName + "' not found in the report", "reportName");
            }
            // The value is set in the same report that was used for the check above.
            if (string.IsNullOrEmpty(reportName))
                document.SetParameterValue(parameterName, (object)parameterRangeValue);
            else
                document.SetParameterValue(parameterName, (object)parameterRangeValue, reportName);
        }
        /// <summary>
        /// Writes the report as a PDF and returns the file path, which is built by plain
        /// concatenation. szExportPath therefore needs its trailing separator: "C:\out\" and "r1"
        /// give "C:\out\r1.pdf".
        /// </summary>
        public static string ExportPdf(
 ReportDocument document,
 string szExportPath,
 string szFileNameWithoutExtension)
        {
            string szFileName = szExportPath + szFileNameWithoutExtension + ".pdf";
            DiskFileDestinationOptions fileDestinationOptions = new DiskFileDestinationOptions();
            fileDestinationOptions.DiskFileName = szFileName;
            // These ExportOptions stay set to disk file and PDF on the document after the call.
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.PortableDocFormat;
            document.ExportOptions.DestinationOptions = (object)fileDestinationOptions;
            document.ExportOptions.FormatOptions = (object)new PdfRtfWordFormatOptions();
            try
            {
                // Errors from Export reach the caller, and the path is returned only after a
                // successful export.
                document.Export();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return szFileName;
        }
        /// <summary>
        /// Works like ExportPdf but in Excel format with the .xls extension; for example, "C:\out\"
        /// and "r1" give "C:\out\r1.xls".
        /// </summary>
        public static string ExportExcel(
 ReportDocument document,
 string szExportPath,
 string szFileNameWithoutExtension)
        {
            string szFileName = szExportPath + szFileNameWithoutExtension + ".xls";
            DiskFileDestinationOptions fileDestinationOptions = new DiskFileDestinationOptions();
            fileDestinationOptions.DiskFileName = szFileName;
            document.ExportOptions.ExportDestinationType = ExportDestinationType.DiskFile;
            document.ExportOptions.ExportFormatType = ExportFormatType.Excel;
            document.ExportOptions.DestinationOptions = (object)fileDestinationOptions;
            // ExcelFormatOptions is created with its defaults, so no Excel-specific layout
            // settings are changed here.
            document.ExportOptions.FormatOptions = (object)new ExcelFormatOptions();
            try
            {
                document.Export();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return szFileName;
        }
    }
}
