/*
 * Finds how many days lie between a given weekday and the nearest weekday that a job's
 * Daily_Weekday flags allow. For each starting day, the switch checks the flags in calendar order,
 * beginning with that day itself and wrapping past Sunday to Monday. The first flag found gives
 * the distance, from 0 to 6. A case that finds no flag falls through to the final return.
 */
using System;
using ReportOrganizer.Model.Models;
using ReportOrganizer.MessageWrapper;
using Sro;
using ReportOrganizer.Model;
using static ReportOrganizer.BLL.Functions.ConfigFunctions;
using static ReportOrganizer.BLL.Functions.DatabaseSchemaFunctions;
using static ReportOrganizer.BLL.Functions.LogFunctions;

namespace ReportOrganizer.BLL.Classes
{
    /// <summary>
    /// Holds only a static helper and keeps no state, so the result depends solely on the arguments
    /// passed.
    /// </summary>
    public static class AuswertungszeitpunktTag
    {
        /// <summary>
        /// Anzahl der Tage vom angegebenen Wochentag bis zum nächsten für den Job erlaubten Wochentag, -1 wenn keiner erlaubt ist.
        /// </summary>
        /// <param name="dof">Ausgangswochentag</param>
        /// <param name="job">Job mit den erlaubten Wochentagen</param>
        public static int GetAnzahlDerBenötigteTageZumNächstenErlaubtenWochentagDaily(DayOfWeek dof, Job job)
        {
            // Each case tests the starting day first (distance 0) and then the following six days
            // in order, so the first match is always the nearest allowed day. Only a flag equal to
            // true counts.
            switch (dof)
            {
                // Example: starting on Monday with only Thursday and Saturday allowed, the checks
                // of Monday, Tuesday and Wednesday fail and Thursday returns 3. Saturday is never
                // reached.
                case DayOfWeek.Monday:
                    if (job.Daily_Weekday_Monday==true)
                        return 0;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 1;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 2;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 3;
                    else if (job.Daily_Weekday_Friday == true)
                        return 4;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 5;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 6;
                    // Reached only when none of the seven flags is true. The other cases end the
                    // same way.
                    break;
                // From here on, the search wraps around the week, so Monday is the last day
                // checked and gives 6.
                case DayOfWeek.Tuesday:
                    if (job.Daily_Weekday_Tuesday == true)  
                        return 0;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 1;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 2;
                    else if (job.Daily_Weekday_Friday == true)
                        return 3;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 4;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 5;
                    else if (job.Daily_Weekday_Monday == true)
                        return 6;
                    break;
                // Sunday is 4 days ahead of Wednesday, and Monday is 5.
                case DayOfWeek.Wednesday:
                    if (job.Daily_Weekday_Wednesday == true)
                        return 0;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 1;
                    else if (job.Daily_Weekday_Friday == true)
                        return 2;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 3;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 4;
                    else if (job.Daily_Weekday_Monday == true)
                        return 5;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 6;
                    break;
                // Example: from Thursday with only Monday allowed, the checks of Friday, Saturday
                // and Sunday fail and Monday gives 4.
                case DayOfWeek.Thursday:
                    if (job.Daily_Weekday_Thursday == true)
                        return 0;
                    else if (job.Daily_Weekday_Friday == true)
                        return 1;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 2;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 3;
                    else if (job.Daily_Weekday_Monday == true)
                        return 4;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 5;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 6;
                    break;
                // Monday is 3 days ahead of Friday, and Thursday, the day before, is 6.
                case DayOfWeek.Friday:
                    if (job.Daily_Weekday_Friday == true)
                        return 0;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 1;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 2;
                    else if (job.Daily_Weekday_Monday == true)
                        return 3;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 4;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 5;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 6;
                    break;
                // From Saturday, Sunday is 1 day ahead and Monday is 2.
                case DayOfWeek.Saturday:
                    if (job.Daily_Weekday_Saturday == true)
                        return 0;
                    else if (job.Daily_Weekday_Sunday == true)
                        return 1;
                    else if (job.Daily_Weekday_Monday == true)
                        return 2;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 3;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 4;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 5;
                    else if (job.Daily_Weekday_Friday == true)
                        return 6;
                    break;
                // DayOfWeek.Sunday is handled like any other starting day here, and its wrap sends
                // Monday to 1 and Saturday to 6.
                case DayOfWeek.Sunday:
                    if (job.Daily_Weekday_Sunday == true)
                        return 0;
                    else if (job.Daily_Weekday_Monday == true)
                        return 1;
                    else if (job.Daily_Weekday_Tuesday == true)
                        return 2;
                    else if (job.Daily_Weekday_Wednesday == true)
                        return 3;
                    else if (job.Daily_Weekday_Thursday == true)
                        return 4;
                    else if (job.Daily_Weekday_Friday == true)
                        return 5;
                    else if (job.Daily_Weekday_Saturday == true)
                        return 6;
                    break;
            }
            // Also reached for a DayOfWeek value outside the seven named cases, since the switch
            // has no default branch.
            return -1;
        }
    }
}
