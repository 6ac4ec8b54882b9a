namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Excel data-only export options of a JobDestination, copied 1:1 into the Crystal
    /// ExcelDataOnlyFormatOptions.
    /// </summary>
    public class JobDestinationExcelFormatOption
    {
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
