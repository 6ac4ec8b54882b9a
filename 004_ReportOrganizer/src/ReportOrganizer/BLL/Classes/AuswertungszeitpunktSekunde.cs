/*
 * Lists the moments, spaced a fixed number of seconds apart, that fall after a start point and
 * match a schedule. GetValidTimes first turns the month and weekday flags into lookup lists. It
 * then steps from the start day at the start time-of-day to one year after the start point. Each
 * step is kept only if it passes every filter: the time window, month, weekday, exception dates,
 * last day of month and fixed day of month. It returns either every match or just the first one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportOrganizer.BLL.Classes
{
    public class AuswertungszeitpunktSekunde
    {
        public int Sekunden { get; set; }
        public DateTime Ausgang { get; set; }
        public DateTime Startuhrzeit { get; set; }
        public DateTime Enduhrzeit { get; set; }
        /// <summary>
        /// Exception days, compared against each candidate's Date, so only entries whose time is
        /// midnight can ever match.
        /// </summary>
        public List<DateTime> Ausnahmen;
        public bool Jänner { get; set; }
        public bool Feber { get; set; }
        public bool März { get; set; }
        public bool April { get; set; }
        public bool Mai { get; set; }
        public bool Juni { get; set; }
        public bool Juli { get; set; }
        public bool August { get; set; }
        public bool September { get; set; }
        public bool Oktober { get; set; }
        public bool November { get; set; }
        public bool Dezember { get; set; }
        public bool Montag { get; set; }
        public bool Dienstag { get; set; }
        public bool Mittwoch { get; set; }
        public bool Donnerstag { get; set; }
        public bool Freitag { get; set; }
        public bool Samstag { get; set; }
        public bool Sonntag { get; set; }
        public bool LastDayOfMonth { get; set; }
        public int? DayOfMonth { get; set; }

        public AuswertungszeitpunktSekunde()
        {
            // Created here so the Contains check in GetValidTimes works without a null guard.
            Ausnahmen = new List<DateTime>();
        }

        public List<DateTime> GetValidTimes(bool bGetAllValidTimes)
        {
            List<int> months = new List<int>();
            if(Jänner)
                months.Add(1);
            if(Feber)
                months.Add(2);
            if (März)
                months.Add(3);
            if (April)
                months.Add(4);
            if (Mai)
                months.Add(5);
            if (Juni)
                months.Add(6);
            if (Juli)
                months.Add(7);
            if (August)
                months.Add(8);
            if (September)
                months.Add(9);
            if (Oktober)
                months.Add(10);
            if (November)
                months.Add(11);
            if (Dezember)
                months.Add(12);
            List<DayOfWeek> dayofweeks = new List<DayOfWeek>();
            if (Montag)
                dayofweeks.Add(DayOfWeek.Monday);
            if (Dienstag)
                dayofweeks.Add(DayOfWeek.Tuesday);
            if (Mittwoch)
                dayofweeks.Add(DayOfWeek.Wednesday);
            if (Donnerstag)
                dayofweeks.Add(DayOfWeek.Thursday);
            if (Freitag)
                dayofweeks.Add(DayOfWeek.Friday);
            if (Samstag)
                dayofweeks.Add(DayOfWeek.Saturday);
            if (Sonntag)
                dayofweeks.Add(DayOfWeek.Sunday);

            // The walk begins on Ausgang's calendar day at the Startuhrzeit time-of-day. It does
            // not begin at Ausgang itself, so that every later step stays aligned to that start
            // time.
            DateTime dtStart = new DateTime(Ausgang.Year, Ausgang.Month, Ausgang.Day, Startuhrzeit.Hour, Startuhrzeit.Minute, Startuhrzeit.Second);
            // Upper bound, inclusive in the loop; it keeps Ausgang's own time-of-day, not
            // Enduhrzeit's.
            DateTime dtEnd = Ausgang.AddYears(1);
            TimeSpan tsStartTime = new TimeSpan(Startuhrzeit.Hour, Startuhrzeit.Minute, Startuhrzeit.Second);
            TimeSpan tsEndTime = new TimeSpan(Enduhrzeit.Hour, Enduhrzeit.Minute, Enduhrzeit.Second);
            List<DateTime> vt = new List<DateTime>();
            // The step is not reset each day, so the times on later days are Start + k*Sekunden.
            // For example, with Start 08:00 and Sekunden 5400 (90 minutes), day one yields 08:00,
            // 09:30 and so on, and the next day's times continue that sequence across midnight.
            for (DateTime dt = dtStart; dt <= dtEnd; dt = dt.AddSeconds(Sekunden))
            {
                // Strictly later than Ausgang. With Ausgang at 10:00, Start 08:00 and Sekunden
                // 3600, the steps 08:00, 09:00 and 10:00 are skipped and 11:00 is the first
                // candidate.
                if (dt > Ausgang)
                {
                    TimeSpan ts = new TimeSpan(dt.Hour, dt.Minute, dt.Second); // e.g. 22:53:31
                    // The bounds are inclusive, and the window cannot wrap past midnight: if
                    // Enduhrzeit is earlier than Startuhrzeit, no time passes. An empty months or
                    // weekdays list also rejects everything.
                    if (ts >= tsStartTime && ts <= tsEndTime)
                        if (months.Contains(dt.Month) && dayofweeks.Contains(dt.DayOfWeek))
                        {
                            bool bAdd = true;
                            if (Ausnahmen.Contains(dt.Date))
                                bAdd = false;
                            // This rule and DayOfMonth both apply when both are set, so a
                            // candidate must satisfy each of them.
                            if (LastDayOfMonth)
                                if (dt.Day != DateTime.DaysInMonth(dt.Year, dt.Month))
                                    bAdd = false;
                            if (DayOfMonth != null)
                                if (dt.Day != (int)DayOfMonth)
                                    bAdd = false;
                            if (bAdd)
                            {
                                vt.Add(dt);
                                // With false, the result holds at most one entry, the earliest
                                // match.
                                if (!bGetAllValidTimes)
                                {
                                    break; // get first one
                                }
                            }
                        }
                }
            }
            return vt;
        }
    }
}
