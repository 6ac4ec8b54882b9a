/*
 * Finds the next monthly run time strictly after a start time. It builds one candidate per
 * selected month at the given day, hour and minute, in the start's year and in the following year.
 * It can move every candidate to the last day of its month, then picks the earliest candidate
 * later than the start, or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.BLL.Classes
{
    public static class AuswertungszeitpunktMonat
    {
        /// <summary>
        /// Gibt den nächsten Auswertungszeitpunkt nach dem Ausgangszeitpunkt zurück
        /// </summary>
        /// <param name="dtAusgang">Ausgangszeitpunkt</param>
        /// <param name="iTag">Tag im Monat</param>
        /// <param name="iStunde">Stunde am Tag</param>
        /// <param name="iMinute">Minute in der Stunde</param>
        /// <returns>Nächster Auswertungszeitpunkt oder null</returns>
        public static DateTime? Rechnen(DateTime dtAusgang,
            int iTag,
            int iStunde,
            int iMinute,
            bool b01,
            bool b02,
            bool b03,
            bool b04,
            bool b05,
            bool b06,
            bool b07,
            bool b08,
            bool b09,
            bool b10,
            bool b11,
            bool b12,
            bool bLastDayOfMonth)
        {
            // With no month flag set, the list stays empty and the method returns null.
            List<DateTime> dates = new List<DateTime>();
            // The day is clamped to the month's length; for example, iTag 31 in February 2023
            // becomes the 28th. An iTag below 1 or an hour or minute out of range makes the
            // DateTime constructor throw ArgumentOutOfRangeException.
            if (b01) dates.Add(new DateTime(dtAusgang.Year, 1, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 1)), iStunde, iMinute, 00));
            if (b02) dates.Add(new DateTime(dtAusgang.Year, 2, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 2)), iStunde, iMinute, 00));
            if (b03) dates.Add(new DateTime(dtAusgang.Year, 3, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 3)), iStunde, iMinute, 00));
            if (b04) dates.Add(new DateTime(dtAusgang.Year, 4, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 4)), iStunde, iMinute, 00));
            if (b05) dates.Add(new DateTime(dtAusgang.Year, 5, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 5)), iStunde, iMinute, 00));
            if (b06) dates.Add(new DateTime(dtAusgang.Year, 6, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 6)), iStunde, iMinute, 00));
            if (b07) dates.Add(new DateTime(dtAusgang.Year, 7, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 7)), iStunde, iMinute, 00));
            if (b08) dates.Add(new DateTime(dtAusgang.Year, 8, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 8)), iStunde, iMinute, 00));
            if (b09) dates.Add(new DateTime(dtAusgang.Year, 9, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 9)), iStunde, iMinute, 00));
            if (b10) dates.Add(new DateTime(dtAusgang.Year, 10, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 10)), iStunde, iMinute, 00));
            if (b11) dates.Add(new DateTime(dtAusgang.Year, 11, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 11)), iStunde, iMinute, 00));
            if (b12) dates.Add(new DateTime(dtAusgang.Year, 12, Math.Min(iTag, DateTime.DaysInMonth(dtAusgang.Year, 12)), iStunde, iMinute, 00));

            // Iterates a copy, because adding to the list while enumerating it would throw. The
            // next-year copies ensure that a month already past in the start year still yields a
            // future date; for example, a start on 2023-12-15 with only January set gives 2024-01.
            foreach (DateTime item in dates.ToList<DateTime>())
                dates.Add(new DateTime(item.Year + 1, item.Month, Math.Min(iTag, DateTime.DaysInMonth(item.Year + 1, item.Month)), item.Hour, item.Minute, 00));

            if (bLastDayOfMonth)
            {
                // For each candidate, steps back to day 1, adds a month, then subtracts a day,
                // keeping the time. For example, 2024-02-10 08:00 becomes 2024-02-01, then
                // 2024-03-01, then 2024-02-29 08:00.
                for(int i=0;i< dates.Count; i++) 
                {
                    var dirDate= dates[i];
                    dirDate = dirDate.AddDays((dirDate.Day * -1) + 1);
                    dirDate = dirDate.AddMonths(1);
                    dirDate = dirDate.AddDays(-1);
                    dates[i] = dirDate;
                }
            }

            // The comparison is strictly greater, so a candidate equal to dtAusgang is skipped.
            // FirstOrDefault yields DateTime.MinValue when nothing qualifies, and that value is
            // mapped to null below.
            DateTime datNaechsteAuswertung = dates.OrderBy(p => p).Where(p => p > dtAusgang).FirstOrDefault();
            if (datNaechsteAuswertung != DateTime.MinValue)
                return datNaechsteAuswertung;


            return null;
        }
    }
}
