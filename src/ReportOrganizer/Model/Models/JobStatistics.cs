using System;
using System.Collections.Generic;

namespace ReportOrganizer.Model.Models
{
    /// <summary>
    /// Run-time statistics of one job: one row per job, one detail row per run.
    /// </summary>
    public class JobStatistics
    {
        public int ID { get; set; }
        public int JobID { get; set; }
        public virtual List<JobStatisticsDetail> JobStatisticsDetail { get; set; }
    }

    public class JobStatisticsDetail
    {
        public int ID { get; set; }
        public int JobStatisticsID { get; set; }
        public DateTime DateStart { get; set; }
        public Nullable<DateTime> DateEnd { get; set; }
        /// <summary>
        /// Seconds from DateStart to DateEnd, rounded to 2 places.
        /// </summary>
        public Nullable<decimal> Duration { get; set; }
    }
}
