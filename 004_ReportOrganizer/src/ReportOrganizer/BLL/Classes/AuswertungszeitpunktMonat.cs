/*
 * Finds the next monthly evaluation time after dtAusgang. It builds one candidate at iTag,
 * iStunde:iMinute for each flagged month, both in dtAusgang's year and the year after. If
 * bLastDayOfMonth is set, it moves every candidate to its month's last day. It returns the
 * earliest candidate strictly later than dtAusgang, or null when no month flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.BLL.Classes
{
    public static class AuswertungszeitpunktMonat
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime? Rechnen(DateTime dtAusgang, int iTag, int iStunde, int iMinute, bool b01, bool b02, bool b03, bool b04, bool b05, bool b06, bool b07, bool b08, bool b09, bool b10, bool b11, bool b12, bool bLastDayOfMonth)
        {
            // Holds one candidate per selected month. A day past the end of a selected month is
            // taken as that month's last day.
            List<DateTime> liste = new List<DateTime>();

            // An iTag below 1, or an hour or minute out of range, makes the DateTime constructor
            // throw ArgumentOutOfRangeException; the same holds for every month line below.
            if (b01) liste.Add(new DateTime(dtAusgang.Year, 01, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 01)), iStunde, iMinute, 0));
            if (b02) liste.Add(new DateTime(dtAusgang.Year, 02, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 02)), iStunde, iMinute, 0));
            if (b03) liste.Add(new DateTime(dtAusgang.Year, 03, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 03)), iStunde, iMinute, 0));
            if (b04) liste.Add(new DateTime(dtAusgang.Year, 04, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 04)), iStunde, iMinute, 0));
            if (b05) liste.Add(new DateTime(dtAusgang.Year, 05, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 05)), iStunde, iMinute, 0));
            if (b06) liste.Add(new DateTime(dtAusgang.Year, 06, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 06)), iStunde, iMinute, 0));
            if (b07) liste.Add(new DateTime(dtAusgang.Year, 07, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 07)), iStunde, iMinute, 0));
            if (b08) liste.Add(new DateTime(dtAusgang.Year, 08, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 08)), iStunde, iMinute, 0));
            if (b09) liste.Add(new DateTime(dtAusgang.Year, 09, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 09)), iStunde, iMinute, 0));
            if (b10) liste.Add(new DateTime(dtAusgang.Year, 10, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 10)), iStunde, iMinute, 0));
            if (b11) liste.Add(new DateTime(dtAusgang.Year, 11, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 11)), iStunde, iMinute, 0));
            if (b12) liste.Add(new DateTime(dtAusgang.Year, 12, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 12)), iStunde, iMinute, 0));

            // The list is copied so it can be extended while iterating; the next-year copies let a
            // start after the last selected month wrap around. For example, start 2024-11-20 with
            // January and March on day 15 yields 2025-01-15.
            foreach (var item in liste.ToList())
                liste.Add(item.AddYears(1));

            if (bLastDayOfMonth)
            {
                // Goes to the 1st, adds a month, then steps back one day, keeping the time:
                // 2024-02-10 14:00 becomes 2024-02-29 14:00.
                for (var i = 0; i < liste.Count; i++)
                    liste[i] = liste[i].AddDays(-liste[i].Day + 1).AddMonths(1).AddDays(-1);
                           
            }

            // The comparison is strict, so a candidate equal to dtAusgang is skipped;
            // FirstOrDefault yields DateTime.MinValue on an empty list.
            DateTime dt = liste.OrderBy(p => p).Where(p => p > dtAusgang).FirstOrDefault();
            if (dt != DateTime.MinValue) return dt;

            return null;
        }
    }
}
