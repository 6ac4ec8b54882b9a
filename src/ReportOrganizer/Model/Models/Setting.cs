/*
 * Holds application-wide settings in one record: SMTP and Graph mail credentials, last-used
 * folders and addresses, startup and delivery-task options, empty-report handling, and layout and
 * logging flags.
 */
using System;

namespace ReportOrganizer.Model.Models
{
    public class Setting
    {
        public int ID { get; set; }
        public string SmtpServerName { get; set; }
        /// <summary>
        /// This is nullable, so a missing port is null rather than 0.
        /// </summary>
        public Nullable<int> SmtpPort { get; set; }
        public bool SmtpEnableSSL { get; set; }
        public bool SmtpEnableHtmlMail { get; set; }
        public string SmtpTLS { get; set; }
        public string SmtpUsername { get; set; }
        public string SmtpPassword { get; set; }
        public bool IsBodyHtml { get; set; }
        public string LastReportFolder { get; set; }
        public string LastExportFolder { get; set; }
        public string LastFromEmail { get; set; }
        public string LastToEmail { get; set; }
        public bool bWakeUp { get; set; }
        public string CrystalReportsPath { get; set; }
        /// <summary>
        /// Job has fields with the same three names, so these values exist both here and on each
        /// job.
        /// </summary>
        public int EmptyReportHandlingOption { get; set; }
        public string EmptyReportNotifySubject { get; set; }
        public string EmptyReportNotifyBody { get; set; }
        public bool bStartOnStartup { get; set; }
        /// <summary>
        /// The task counts are plain ints with no range check here, so this type does not reject
        /// zero or negative counts.
        /// </summary>
        public int DeliveryTasks { get; set; }
        public bool bSro32StartOnStartup { get; set; }
        public int Sro32DeliveryTasks { get; set; }
        public bool bMinimizeToTray { get; set; }
        public string TestMailFrom { get; set; }
        public string TestMailTo { get; set; }
        public string LoggingMode { get; set; }

        public bool IsJobStats { get; set; }

        public bool IsLoadJobLayout { get; set; }
        public bool IsLoadLogLayout { get; set; }

        public bool LogRetry { get; set; }

        public string GraphTenantID { get; set; }
        public string GraphClientID { get; set; }
        public string GraphSecret { get; set; }
        public string EmailTyp { get; set; }
    }
}
