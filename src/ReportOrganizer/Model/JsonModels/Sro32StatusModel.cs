/*
 * Carries the service status as a flat set of string properties, so numbers, dates and flags such
 * as Memory, DateTimeStartup, Bit or JobTotal travel as text and any parsing is left to the
 * reader.
 */
namespace ReportOrganizer.Model.JsonModels
{
    /// <summary>
    /// The status answer of the PelbeBex Web API (SroController.GetStatus), read back by the desktop (WinFrm/Classes/PelbeBex.GetStatus).
    /// </summary>
    public class Sro32StatusModel
    {
        public string ServiceName { get; set; }
        public string ServiceDisplayName { get; set; }
        public string ServiceDescription { get; set; }
        public string ConnectionString { get; set; }
        public string DateTimeStartup { get; set; }
        public string EventLogName { get; set; }
        public string EventLogSourceName { get; set; }
        public string Memory { get; set; }
        public string UrlEntryPoint { get; set; }
        public string Version { get; set; }
        public string Bit { get; set; }
        public string TimerDeliveryEnabled { get; set; }
        public string TaskManagerStatus { get; set; }
        public string Tasks { get; set; }
        public string AutoRun { get; set; }
        /// <summary>
        /// JobSuccessful, JobError and JobTotal are three separate strings; nothing in this class
        /// keeps JobTotal equal to the other two combined.
        /// </summary>
        public string JobSuccessful { get; set; }
        public string JobError { get; set; }
        public string JobTotal { get; set; }
    }
}
