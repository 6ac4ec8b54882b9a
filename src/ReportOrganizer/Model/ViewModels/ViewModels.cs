/*
 * Holds four flat row classes for the job list, the log list, the delivery queue and the job
 * connections, made only of auto-properties with no methods and no navigation references. Related
 * data travels as copied values, such as the Job-prefixed fields of a connection row, so changing
 * an entity afterwards does not change a row already built. Nullable types mark values that may be
 * absent, while plain int, bool and DateTime properties fall back to 0, false or DateTime.MinValue
 * when left unset.
 */
using System;

namespace ReportOrganizer.Model.ViewModels
{
    /// <summary>
    /// One row of the job list (ReportOrganizerManager.GetAllJobViewModel).
    /// </summary>
    public class JobViewModel
    {
        public int ID { get; set; }
        public Nullable<DateTime> Modstamp { get; set; }
        public Nullable<DateTime> Last { get; set; }
        /// <summary>
        /// Next and NextIn are set independently; nothing here keeps the text in NextIn matching
        /// the date in Next.
        /// </summary>
        public Nullable<DateTime> Next { get; set; }
        public Nullable<DateTime> ScheduleZeitpunkt { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Status { get; set; }
        public string P1 { get; set; }
        public string P2 { get; set; }
        public string P3 { get; set; }
        public string P4 { get; set; }
        public string P5 { get; set; }
        public bool Active { get; set; }
        public string Schedule { get; set; }
        public string Settings { get; set; }
        public string SourceFile { get; set; }
        public string Von { get; set; }
        public string An { get; set; }
        public string Cc { get; set; }
        public string Bcc { get; set; }
        public string Subject { get; set; }
        public string NextIn { get; set; }
        public string Warning { get; set; }
        /// <summary>
        /// An int rather than a JobDestination reference, so the row carries a number instead of
        /// destination objects.
        /// </summary>
        public int Destination { get; set; }
        /// <summary>
        /// Same Nullable&lt;decimal&gt; type as JobStatisticsDetail.Duration, so an average of
        /// those seconds fits without conversion; null stands for no value.
        /// </summary>
        public Nullable<decimal> StatisticsDurAvg { get; set; }
    }

    /// <summary>
    /// One row of the log list (ReportOrganizerManager.GetAllLogViewModel).
    /// </summary>
    public class LogViewModel
    {
        public int ID { get; set; }
        public int Level { get; set; }
        /// <summary>
        /// Nullable like the JobID column of dbo.Log, which Start09 creates without nullable:
        /// false.
        /// </summary>
        public Nullable<int> JobID { get; set; }
        public DateTime Date { get; set; }
        public DateTime AssemblyCreationTime { get; set; }
        public Nullable<DateTime> Modstamp { get; set; }
        public string App { get; set; }
        public string AssemblyName { get; set; }
        public string AssemblyVersion { get; set; }
        public string JobName { get; set; }
        public string Name { get; set; }
        public string P1 { get; set; }
        public string P2 { get; set; }
        public string P3 { get; set; }
        public string P4 { get; set; }
        public string P5 { get; set; }
        public string Status { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// A due job in the delivery queue (ReportOrganizerManager.GetPendingJobs, AufgabenManager).
    /// </summary>
    public class JobScheduleViewModel
    {
        public int JobID { get; set; }
        /// <summary>
        /// JobID and JobScheduleID are plain ints, so an unset one reads as 0 rather than null.
        /// </summary>
        public int JobScheduleID { get; set; }
        public int QueuePos { get; set; }
        public bool Active { get; set; }
        public Nullable<bool> IsSync { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string SourceFile { get; set; }
        public string QueueStatus { get; set; }
        public Nullable<DateTime> Last { get; set; }
        public Nullable<DateTime> Next { get; set; }
        public Nullable<DateTime> JobActivityStarted { get; set; }
    }

    /// <summary>
    /// A job connection with its job's data (Bll.GetAllJobConnectionViewModel).
    /// </summary>
    public class JobConnectionViewModel
    {
        public int ID { get; set; }
        public int JobID { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        /// <summary>
        /// Carries whatever JobConnection.Password holds; this class does not decrypt it.
        /// </summary>
        public string Password { get; set; }
        public Nullable<bool> IntegratedSecurity { get; set; }
        public string JobName { get; set; }
        public string JobDescription { get; set; }
        public bool JobActive { get; set; }
        /// <summary>
        /// Nullable like Job.DatumLastExport in Start09, while JobActive above is a plain bool like
        /// the non-nullable Active column.
        /// </summary>
        public Nullable<DateTime> JobDatumLastExport { get; set; }
        public Nullable<DateTime> JobDatumNextExportAfter { get; set; }
        public string Betreiber { get; set; }
    }
}
