/*
 * Finds how many days lie between a given weekday and the next weekday the job's daily settings
 * allow, counting the given weekday itself as zero.
 */
using System;
using ReportOrganizer.Model.Models;

namespace ReportOrganizer.BLL.Classes
{
    /// <summary>
    /// Holds no state; its method only reads the passed job and returns a day count without
    /// changing the job.
    /// </summary>
    public static class AuswertungszeitpunktTag
    {
        /// <summary>
        /// Each case checks the job's weekday flags starting at dof and moving forward, wrapping
        /// from Sunday to Monday, and returns the offset of the first flag equal to true, so the
        /// result is 0 to 6. Example: dof Friday with only Monday and Wednesday set finds Friday,
        /// Saturday and Sunday unset and Monday set, so it returns 3.
        /// </summary>
        public static int GetAnzahlDerBenötigteTageZumNächstenErlaubtenWochentagDaily(DayOfWeek dof, Job job)
        { 
        // Only a flag that compares equal to true counts as allowed; each case breaks out to the
        // final return when none of the seven flags is true.
        switch (dof)
        {
            // Monday checks Monday through Sunday in order; each later case rotates the same
            // sequence so that it starts at its own day.
            case DayOfWeek.Monday:
                if (job.Daily_Weekday_Monday == true) return 0;
                if (job.Daily_Weekday_Tuesday == true) return 1;
                if (job.Daily_Weekday_Wednesday == true) return 2;
                if (job.Daily_Weekday_Thursday == true) return 3;
                if (job.Daily_Weekday_Friday == true) return 4;
                if (job.Daily_Weekday_Saturday == true) return 5;
                if (job.Daily_Weekday_Sunday == true) return 6;
                break;
            case DayOfWeek.Tuesday:
                if (job.Daily_Weekday_Tuesday == true) return 0;
                if (job.Daily_Weekday_Wednesday == true) return 1;
                if (job.Daily_Weekday_Thursday == true) return 2;
                if (job.Daily_Weekday_Friday == true) return 3;
                if (job.Daily_Weekday_Saturday == true) return 4;
                if (job.Daily_Weekday_Sunday == true) return 5;
                if (job.Daily_Weekday_Monday == true) return 6;
                break;
            case DayOfWeek.Wednesday:
                if (job.Daily_Weekday_Wednesday == true) return 0;
                if (job.Daily_Weekday_Thursday == true) return 1;
                if (job.Daily_Weekday_Friday == true) return 2;
                if (job.Daily_Weekday_Saturday == true) return 3;
                if (job.Daily_Weekday_Sunday == true) return 4;
                if (job.Daily_Weekday_Monday == true) return 5;
                if (job.Daily_Weekday_Tuesday == true) return 6;
                break;
            case DayOfWeek.Thursday:
                if (job.Daily_Weekday_Thursday == true) return 0;
                if (job.Daily_Weekday_Friday == true) return 1;
                if (job.Daily_Weekday_Saturday == true) return 2;
                if (job.Daily_Weekday_Sunday == true) return 3;
                if (job.Daily_Weekday_Monday == true) return 4;
                if (job.Daily_Weekday_Tuesday == true) return 5;
                if (job.Daily_Weekday_Wednesday == true) return 6;
                break;
            case DayOfWeek.Friday:
                if (job.Daily_Weekday_Friday == true) return 0;
                if (job.Daily_Weekday_Saturday == true) return 1;
                if (job.Daily_Weekday_Sunday == true) return 2;
                if (job.Daily_Weekday_Monday == true) return 3;
                if (job.Daily_Weekday_Tuesday == true) return 4;
                if (job.Daily_Weekday_Wednesday == true) return 5;
                if (job.Daily_Weekday_Thursday == true) return 6;
                break;
            case DayOfWeek.Saturday:
                if (job.Daily_Weekday_Saturday == true) return 0;
                if (job.Daily_Weekday_Sunday == true) return 1;
                if (job.Daily_Weekday_Monday == true) return 2;
                if (job.Daily_Weekday_Tuesday == true) return 3;
                if (job.Daily_Weekday_Wednesday == true) return 4;
                if (job.Daily_Weekday_Thursday == true) return 5;
                if (job.Daily_Weekday_Friday == true) return 6;
                break;
            case DayOfWeek.Sunday:
                if (job.Daily_Weekday_Sunday == true) return 0;
                if (job.Daily_Weekday_Monday == true) return 1;
                if (job.Daily_Weekday_Tuesday == true) return 2;
                if (job.Daily_Weekday_Wednesday == true) return 3;
                if (job.Daily_Weekday_Thursday == true) return 4;
                if (job.Daily_Weekday_Friday == true) return 5;
                if (job.Daily_Weekday_Saturday == true) return 6;
                break;
        }
        // Returns -1 when no weekday flag of the job is true, and also for a dof value outside the
        // seven named days, since no case matches such a value.
        return -1;
        }
    }
}
