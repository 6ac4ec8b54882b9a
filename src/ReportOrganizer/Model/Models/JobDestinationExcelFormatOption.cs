namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Excel data-only export options of a JobDestination, copied 1:1 into the Crystal
    /// ExcelDataOnlyFormatOptions.
    /// </summary>
    public class JobDestinationExcelFormatOption
    {
        /// <summary>
        /// Values of JobDestination.CsvReportSectionsOption/CsvGroupSectionsOption as the CSV export
        /// reads them: "AsSection" = sections not exported, "AsTable" = isolated, "AsLine" = exported.
        /// </summary>
        public const string OptionNone = "AsSection";
        public const string OptionSeparateSheets = "AsTable";
        public const string OptionSingleSheet = "AsLine";

        public int ID { get; set; }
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
}
