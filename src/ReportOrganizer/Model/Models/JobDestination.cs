/*
 * Holds the output settings for one job target: file name and path with naming flags, a set of
 * format flags, and CSV, FTP, Efo and zip options. JobID and the virtual Job property link each
 * destination to its parent Job, whose JobDestination list holds it.
 * JobDestinationExcelFormatOptionID pairs with its navigation property in the same way, and
 * because it is nullable, that link is optional.
 */
using System;

namespace ReportOrganizer.Model.Models
{
    public class JobDestination
	{
		/// <summary>
		/// The values of EfoExcelAreaType and EfoExportPageHeadersAndFooters, stored by name.
		/// </summary>
		public enum eEfoExcelAreaType { ReportOnly }
		public enum eEfoExportPageHeadersAndFooters { No }
		public int ID { get; set; }
		public int JobID { get; set; }
		public virtual Job Job { get; set; }
		public string szFileName { get; set; }
		public string szPath { get; set; }
		public Nullable<bool> AddCurrentDateAfterFileName { get; set; }
		public Nullable<bool> AddParameterAfterFilename { get; set; }
		public Nullable<bool> AddParameterAfterMailSubject { get; set; }
		public Nullable<bool> AddJobIdAfterFilename { get; set; }
		public Nullable<bool> SendMail { get; set; }
		/// <summary>
		/// The format flags are independent nullable bools, so one destination may have several set
		/// at once, or none.
		/// </summary>
		public Nullable<bool> FormatPdf { get; set; }
		public Nullable<bool> FormatRtf { get; set; }
		public Nullable<bool> FormatWord { get; set; }
		public Nullable<bool> FormatExcel { get; set; }
		public Nullable<bool> FormatExcelDataOnly { get; set; }
		public Nullable<bool> FormatExcelWorkbook { get; set; }
		public Nullable<bool> FormatCsv { get; set; }
		public Nullable<bool> FormatHtml { get; set; }
		public Nullable<bool> FormatText { get; set; }
		public Nullable<bool> FormatXml { get; set; }
		public Nullable<bool> FormatRpt { get; set; }
		public Nullable<bool> FormatTabSeparatedText { get; set; }
		public string PrinterName { get; set; }
		public Nullable<int> JobDestinationExcelFormatOptionID { get; set; }
		public virtual JobDestinationExcelFormatOption JobDestinationExcelFormatOption { get; set; }
		public string CsvDelimeter { get; set; }
		public string CsvSeparator { get; set; }
		public string CsvReportSectionsOption { get; set; }
		public string CsvGroupSectionsOption { get; set; }
		public Nullable<bool> FtpSend { get; set; }
		public string FtpServer { get; set; }
		public string FtpUser { get; set; }
		public string FtpPassword { get; set; }
		public string FtpPath { get; set; }
		public Nullable<bool> FtpEnableSsl { get; set; }
		public Nullable<bool> FtpUsePassive { get; set; }
		public bool EfoConvertDateValuesToString { get; set; }
		public Int16 EfoExcelAreaGroupNumber { get; set; }
		/// <summary>
		/// This is held as a string, not as eEfoExcelAreaType, so the property type alone does not
		/// restrict it to the name ReportOnly.
		/// </summary>
		public string EfoExcelAreaType { get; set; }
		public double EfoExcelConstantColumnWidth { get; set; }
		public bool EfoExcelTabHasColumnHeadings { get; set; }
		public bool EfoExcelUseConstantColumnWidth { get; set; }
		public bool EfoExportPageBreaksForEachPage { get; set; }
		/// <summary>
		/// The page numbers are plain ints, and nothing here checks that the first is not above the
		/// last. EfoUsePageRange is a separate flag.
		/// </summary>
		public int EfoFirstPageNumber { get; set; }
		public int EfoLastPageNumber { get; set; }
		public bool EfoShowGridLines { get; set; }
		public bool EfoUsePageRange { get; set; }
		public string EfoExportPageHeadersAndFooters { get; set; }
		public Nullable<bool> AddDataOnlyAfterXlsFilname { get; set; }
		public Nullable<bool> IsZip { get; set; }
		public string ZipName { get; set; }
		public string ZipPw { get; set; }
	}
}
