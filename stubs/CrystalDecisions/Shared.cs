// Stand-in for CrystalDecisions.Shared (Crystal Reports runtime, not obtainable here): export options, parameter values
// and connection types, only the members ReportOrganizer calls. Enum member names follow what the callers compare
// against (e.g. ParameterValueKind "String", DiscreteOrRangeKind "Range"), not the real runtime's names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType { NoDestination, DiskFile }

    public enum ExportFormatType
    {
        NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML40, ExcelRecord, Text,
        CharacterSeparatedValues, TabSeperatedText, Xml, ExcelWorkbook
    }

    public enum AreaSectionKind { WholeReport, ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter }
    public enum ExportPageAreaKind { None, NoPageArea = None, OncePerReport, OnEachPage }
    public enum CsvExportMode { Standard, Legacy }
    public enum CsvExportSectionsOption { Export, ExportIsolated, DoNotExport }
    public enum ParameterValueKind { String, Number, Currency, Bool, Date, DateTime, Time }
    public enum DiscreteOrRangeKind { Discrete, Range, DiscreteAndRange }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions { public string DiskFileName { get; set; } }

    // Format options are kept only; the stand-in writes plain text whatever the format.
    public class PdfRtfWordFormatOptions { }
    public class XmlExportFormatOptions { }

    public class ExcelFormatOptions
    {
        public bool ConvertDateValuesToString { get; set; }
        public short ExcelAreaGroupNumber { get; set; }
        public AreaSectionKind ExcelAreaType { get; set; }
        public double ExcelConstantColumnWidth { get; set; }
        public bool ExcelTabHasColumnHeadings { get; set; }
        public bool ExcelUseConstantColumnWidth { get; set; }
        public bool ExportPageBreaksForEachPage { get; set; }
        public ExportPageAreaKind ExportPageHeadersAndFooters { get; set; }
        public int FirstPageNumber { get; set; }
        public int LastPageNumber { get; set; }
        public bool ShowGridLines { get; set; }
        public bool UsePageRange { get; set; }
    }

    public class ExcelDataOnlyFormatOptions
    {
        public bool ExportObjectFormatting { get; set; }
        public bool ExcelUseConstantColumnWidth { get; set; }
        public double ExcelConstantColumnWidth { get; set; }
        public bool ExportImages { get; set; }
        public bool UseWorksheetFunctionsForSummaries { get; set; }
        public bool MaintainRelativeObjectPosition { get; set; }
        public bool MaintainColumnAlignment { get; set; }
        public bool ExportPageHeaderAndPageFooter { get; set; }
        public bool SimplifyPageHeaders { get; set; }
        public bool ShowGroupOutlines { get; set; }
    }

    public class CharacterSeparatedValuesFormatOptions
    {
        public string Delimiter { get; set; }
        public string SeparatorText { get; set; }
        public CsvExportMode ExportMode { get; set; }
        public CsvExportSectionsOption ReportSectionsOption { get; set; }
        public CsvExportSectionsOption GroupSectionsOption { get; set; }
    }

    public class TextFormatOptions
    {
        public int CharactersPerInch { get; set; }
        public int LinesPerPage { get; set; }
    }

    public class HTMLFormatOptions
    {
        public string HTMLFileName { get; set; }
        public string HTMLBaseFolderName { get; set; }
        public bool HTMLEnableSeparatedPages { get; set; }
        public bool HTMLHasPageNavigator { get; set; }
    }

    /// <summary>Margins in twips, copied out by PrintOptions.PageMargins and applied back.</summary>
    public struct PageMargins
    {
        public int bottomMargin, leftMargin, rightMargin, topMargin;
    }

    public abstract class ParameterValue { }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterRangeValue : ParameterValue
    {
        public object StartValue { get; set; }
        public object EndValue { get; set; }
    }

    /// <summary>Current values of one parameter (an ArrayList, as callers cast it to one).</summary>
    public class ParameterValues : ArrayList
    {
        /// <summary>Marks an optional prompt as deliberately left without a value.</summary>
        public bool IsNoValue { get; set; }

        public int Add(ParameterValue value)
        {
            IsNoValue = false;
            return base.Add(value);
        }
    }

    /// <summary>One prompt of a report or subreport and the values set for it.</summary>
    public class ParameterField
    {
        private ParameterValues m_CurrentValues = new ParameterValues();

        /// <summary>
        /// Name, report name, value kind, range kind, multiple values and linking are internal
        /// fields in this stub, so code outside this assembly cannot read them; the Crystal Reports
        /// ParameterField exposes such data through public properties.
        /// </summary>
        internal string Name;
        internal string ReportName;
        internal ParameterValueKind ValueKind;
        internal DiscreteOrRangeKind RangeKind;
        internal bool AllowMultiple;
        internal bool Linked;

        public bool IsOptionalPrompt { get; internal set; }

        public ParameterValues CurrentValues
        {
            get { return m_CurrentValues; }
            set { m_CurrentValues = value ?? new ParameterValues(); }
        }
    }

    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> m_Fields;

        /// <summary>
        /// This stub fills the list once, from a copy of the given sequence, and has no Add; the
        /// Crystal Reports ParameterFields is created empty and filled through Add.
        /// </summary>
        public ParameterFields(IEnumerable<ParameterField> fields) { m_Fields = fields.ToList(); }

        public int Count => m_Fields.Count;
        public ParameterField this[int index] => m_Fields[index];

        /// <summary>The field of that name in the report named reportName ("" = main report), or null.</summary>
        public ParameterField this[string name, string reportName] =>
            m_Fields.FirstOrDefault(f => f.Name == name && (f.ReportName ?? "") == (reportName ?? ""));

        public IEnumerator GetEnumerator() => m_Fields.GetEnumerator();
    }

    public interface IConnectionInfo
    {
        string ServerName { get; }
        string DatabaseName { get; }
        string UserID { get; }
        string Password { get; }
        bool IntegratedSecurity { get; set; }
        void SetConnection(string server, string database, bool useIntegratedSecurity);
        void SetConnection(string server, string database, string user, string password);
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool IntegratedSecurity { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
    }
}
