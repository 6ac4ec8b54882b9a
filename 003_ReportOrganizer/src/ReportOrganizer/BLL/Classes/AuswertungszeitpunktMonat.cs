/*
 * Finds the next monthly evaluation time strictly after a start moment, given a day of month, an
 * hour, a minute, twelve month flags and a last-day flag. One candidate is built per selected
 * month in the start year and each is copied one year ahead. With the flag set, every candidate is
 * moved to its month's end. The earliest candidate later than the start is returned, or null when
 * no month is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.BLL.Classes
{
    public static class AuswertungszeitpunktMonat
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static DateTime? Rechnen(DateTime dtAusgang, int iTag, int iStunde, int iMinute, bool b01, bool b02, bool b03, bool b04, bool b05, bool b06,
            bool b07, bool b08, bool b09, bool b10, bool b11, bool b12, bool bLastDayOfMonth)
        {

            // Holds one candidate per selected month in the start year. A day that a selected
            // month lacks (for example 31 in April) is taken as that month's last day.
            List<DateTime> lDates = new List<DateTime>();

            // With the flag set, every candidate starts on day 1, so the first step of the
            // month-end loop below subtracts iTag - 1 = 0 days and the caller's day value has no
            // effect.
            if (bLastDayOfMonth) iTag = 1;

            // The DateTime constructor throws unless the hour is 0 to 23, the minute is 0 to 59
            // and iTag is at least 1. With iTag 31 and a start in 2020, February gives 29.02.2020.
            if (b01) lDates.Add(new DateTime(dtAusgang.Year, 1, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 1)), iStunde, iMinute, 0));
            if (b02) lDates.Add(new DateTime(dtAusgang.Year, 2, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 2)), iStunde, iMinute, 0));
            if (b03) lDates.Add(new DateTime(dtAusgang.Year, 3, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 3)), iStunde, iMinute, 0));
            if (b04) lDates.Add(new DateTime(dtAusgang.Year, 4, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 4)), iStunde, iMinute, 0));
            if (b05) lDates.Add(new DateTime(dtAusgang.Year, 5, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 5)), iStunde, iMinute, 0));
            if (b06) lDates.Add(new DateTime(dtAusgang.Year, 6, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 6)), iStunde, iMinute, 0));
            if (b07) lDates.Add(new DateTime(dtAusgang.Year, 7, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 7)), iStunde, iMinute, 0));
            if (b08) lDates.Add(new DateTime(dtAusgang.Year, 8, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 8)), iStunde, iMinute, 0));
            if (b09) lDates.Add(new DateTime(dtAusgang.Year, 9, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 9)), iStunde, iMinute, 0));
            if (b10) lDates.Add(new DateTime(dtAusgang.Year, 10, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 10)), iStunde, iMinute, 0));
            if (b11) lDates.Add(new DateTime(dtAusgang.Year, 11, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 11)), iStunde, iMinute, 0));
            if (b12) lDates.Add(new DateTime(dtAusgang.Year, 12, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 12)), iStunde, iMinute, 0));

            // create 2 list of days

            foreach (DateTime dt in lDates.ToList())
                lDates.Add(dt.AddYears(1));

            // Moves each candidate to the last day of its own month: back to day 1, forward one
            // month, back one day. For example, 01.01.2019 stays 01.01.2019, then becomes
            // 01.02.2019, then 31.01.2019.
            if (bLastDayOfMonth)
            {
                // sample 31.01.2019 -> take day 31 as iTag
                for (int i = 0; i < lDates.Count; i++)
                {
                    lDates[i] = lDates[i].AddDays(-iTag + 1);
                    lDates[i] = lDates[i].AddMonths(1);
                    lDates[i] = lDates[i].AddDays(-1);
                }

            }

                // Candidates span two years so a late start still finds a date: a start of
                // 15.12.2019 with only January selected gives 01.01.2020 from the copied list. The
                // comparison is strict, so a candidate equal to the start is skipped.
                DateTime dtOut = lDates.OrderBy(p => p).Where(p => p > dtAusgang).FirstOrDefault();

            // With no month selected the list is empty, FirstOrDefault yields DateTime.MinValue,
            // and that value is turned into null here.
            if (dtOut != DateTime.MinValue)
                return dtOut;
            else
                return null;

        }

    }

}
