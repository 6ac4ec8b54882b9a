/*
 * Enumerates the points in time within one year after a start moment that lie on a fixed-interval
 * grid and pass a set of calendar filters. The public properties and the Ausnahmen list are set
 * first. GetValidTimes then walks the grid from the start time on the day of Ausgang in steps of
 * Sekunden. It keeps each instant that lies after Ausgang, inside the daily time window, in an
 * allowed month and weekday, off the excluded dates and on the required day of month. It returns
 * either every match or only the first one.
 */
using System;
using System.Collections.Generic;

namespace ReportOrganizer.BLL.Classes
{
    public class AuswertungszeitpunktSekunde
    {
        #region Properties
        public int Sekunden { get; set; }
        public DateTime Ausgang { get; set; }
        public DateTime Startuhrzeit { get; set; }
        public DateTime Enduhrzeit { get; set; }
        /// <summary>
        /// Excluded calendar days; GetValidTimes compares them against the candidate's date part at
        /// midnight, so an entry that carries a time of day never matches.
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
        public  int? DayOfMonth { get; set; }
        #endregion

        #region Constructor
        public AuswertungszeitpunktSekunde()
        {
            // init
            this.Ausnahmen = new List<DateTime>();
        }
        #endregion

        #region Using Methods
        /// <summary>
        /// With bGetAllValidTimes false the loop stops after the first match, so the list holds at
        /// most one entry; the list is empty when no candidate passes, for instance when no month
        /// flag or no weekday flag is set.
        /// </summary>
        public List<DateTime> GetValidTimes(bool bGetAllValidTimes)
        {
            // init
            DateTime dtAusgang = this.Ausgang;
            // Valid Monates Numbers
            List<int> validMonths = new List<int>();
            if (this.Jänner) validMonths.Add(1);
            if (this.Feber) validMonths.Add(2);
            if (this.März) validMonths.Add(3);
            if (this.April) validMonths.Add(4);
            if (this.Mai) validMonths.Add(5);
            if (this.Juni) validMonths.Add(6);
            if (this.Juli) validMonths.Add(7);
            if (this.August) validMonths.Add(8);
            if (this.September) validMonths.Add(9);
            if (this.Oktober) validMonths.Add(10);
            if (this.November) validMonths.Add(11);
            if (this.Dezember) validMonths.Add(12);

            // Valid Weekdays
            List<DayOfWeek> validDaysOfWeek = new List<DayOfWeek>();
            if (this.Montag) validDaysOfWeek.Add(DayOfWeek.Monday);
            if (this.Dienstag) validDaysOfWeek.Add(DayOfWeek.Tuesday);
            if (this.Mittwoch) validDaysOfWeek.Add(DayOfWeek.Wednesday);
            if (this.Donnerstag) validDaysOfWeek.Add(DayOfWeek.Thursday);
            if (this.Freitag) validDaysOfWeek.Add(DayOfWeek.Friday);
            if (this.Samstag) validDaysOfWeek.Add(DayOfWeek.Saturday);
            if (this.Sonntag) validDaysOfWeek.Add(DayOfWeek.Sunday);

            // startDateTime
            DateTime startDateTime = new DateTime(Ausgang.Year, Ausgang.Month, Ausgang.Day, Startuhrzeit.Hour, Startuhrzeit.Minute, Startuhrzeit.Second);  // 01.01.xxxx 00:00:00
            // endDateTime
            DateTime endDateTime = this.Ausgang.AddYears(1);  // 01.01.xxxx+1 00:00:00
            // startTime
            TimeSpan startTime = new TimeSpan(Startuhrzeit.Hour, Startuhrzeit.Minute, Startuhrzeit.Second);
            // endtime
            TimeSpan endtime = new TimeSpan(Enduhrzeit.Hour, Enduhrzeit.Minute, Enduhrzeit.Second);
            // Date List
            List<DateTime> validDates = new List<DateTime>();
            // The grid is anchored at Startuhrzeit on Ausgang's day, not at Ausgang itself, and
            // runs on across midnight. With Sekunden = 25200 (7 h) and a start of 08:00, the
            // candidates are 08:00, 15:00, 22:00, then 05:00 the next day. The last candidate is
            // at most Ausgang plus one year.
            for (DateTime dtDate = startDateTime;
                dtDate <= endDateTime;
                dtDate = dtDate.AddSeconds(this.Sekunden))
            {
                // date > auswertungAusgang
                if (dtDate > this.Ausgang)
                {
                    // Only the time of day is compared, inclusive at both ends, so a window whose
                    // end lies before its start matches nothing. Example: Ausgang 10:00:30, start
                    // 08:00, end 18:00 and Sekunden 900 give 10:15 as the first candidate, because
                    // the earlier grid points are not after Ausgang.
                    TimeSpan SEED_TIME = new TimeSpan(dtDate.Hour, dtDate.Minute, dtDate.Second);
                    // start and endtime
                    if (SEED_TIME >= startTime && SEED_TIME <= endtime)
                    {
                        // date matches requirements DayOfWeek / Month
                        if (validMonths.Contains(dtDate.Month) && validDaysOfWeek.Contains(dtDate.DayOfWeek))
                        {
                            // flag if item matches
                            bool bIsValidItem = true;
                            // Exceptions
                            if (this.Ausnahmen.Contains(dtDate.Date)) bIsValidItem = false;
                            // LastDayOfMonth
                            if (LastDayOfMonth) if (!(dtDate.Day == DateTime.DaysInMonth(dtDate.Year, dtDate.Month))) bIsValidItem = false;
                            // DayOfMonth
                            if (DayOfMonth.HasValue) if (!(dtDate.Day == DayOfMonth)) bIsValidItem = false;
                            // check if item is valid
                            if (bIsValidItem)
                            {
                                // add date to list
                                validDates.Add(dtDate);
                                // exit loop if vaild first
                                if (!bGetAllValidTimes)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return validDates;
        }
        #endregion
    }
}
