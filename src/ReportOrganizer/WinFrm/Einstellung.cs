/*
 * Holds application-wide settings as plain settable properties: product and host identity,
 * connection strings, the report path, empty-report handling and notification texts, scheduling
 * switches, tray and layout-loading flags. It has no logic or defaults, so strings start null,
 * ints zero and bools false until assigned; Singleton.Einstellung carries the shared instance.
 */
namespace ReportOrganizer.WinFrm
{
    public class Einstellung
    {
        public enum eUserLevel { User, PowerUser, Administrator }
        public frmMain MainForm { get; set; }
        public string ApplicationProductName { get; set; }
        public string ApplicationProductVersion { get; set; }
        public string ApplicationCompanyName { get; set; }
        public string Hostname { get; set; }
        public string ServerName { get; set; }
        public string BenutzerName { get; set; }
        public string ConnectionString { get; set; }
        public bool WakeUp { get; set; }
        public string CrystalReportsPath { get; set; }
        public int EmptyReportHandlingOption { get; set; }
        public string EmptyReportNotifySubject { get; set; }
        public string EmptyReportNotifyBody { get; set; }
        public int DeliveryTasks { get; set; }
        public bool WinformSchedulingActive { get; set; }
        public bool MinimizeToTray { get; set; }
        public bool ServiceSchedulingActive { get; set; }
        public string ConnectionStringWindowsService { get; set; }
        public string LoggingMode { get; set; }
        public bool CheckUserOnStartup { get; set; }
        public int Bit { get; set; }
        public bool IsLoadJobLayout { get; set; }
        public bool IsLoadLogLayout { get; set; }
    }
}
