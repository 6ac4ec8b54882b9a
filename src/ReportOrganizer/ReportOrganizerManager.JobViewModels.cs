/*
 * Builds the rows of a job overview grid: the jobs that match an optional filter are loaded, and
 * each one becomes a JobViewModel with readable German schedule text, up to five parameter
 * summaries, a countdown to its next export and a destination count. Everything is built in one
 * pass over the loaded jobs. A second pass then queries job statistics for each row and fills in
 * the average run duration. The predicate is passed through to the data layer unchanged. A null
 * predicate is handed on as is, and what it selects is decided there.
 */
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Tells the JIT never to inline this method, so it always keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(
          System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public BindingList<JobViewModel> GetAllJobViewModel(Expression<Func<Job, bool>> predicate = null)
        {

            // A new Bll is created on every call and stored in the shared bll field. The
            // statistics pass at the end reads bll.db, so it runs against this same instance.
            this.bll = new Bll(this.connectionString);

            var jobs = bll.GetAllJobQueryable(predicate);
            // Loads the query into a list, so the loop below works on jobs already in memory
            // rather than on the open query.
            var temp = jobs.Select(u => u).ToList();



            // Each job that is loaded gets one row here, in the order the query returned them. If
            // no job matches, an empty list is returned and the statistics pass does nothing.
            var collection = new BindingList<JobViewModel>();

            foreach (var job in temp)
            {
     
                // Holds the schedule description. The blocks below are checked in order, and each
                // one that matches replaces the text entirely. If more than one schedule flag is
                // set, the last matching block wins. If no flag is set, the text stays empty.
                var daily = "";
                if (job.Daily_IsDaily == true)
                {
                    // Weekdays are appended in fixed Monday-to-Sunday order. For example, Monday
                    // and Friday give "Täglich, Montag, Freitag".
                    daily = "Täglich";
                    if (job.Daily_Weekday_Monday == true) daily += ", Montag";
                    if (job.Daily_Weekday_Tuesday == true) daily += ", Dienstag";
                    if (job.Daily_Weekday_Wednesday == true) daily += ", Mittwoch";
                    if (job.Daily_Weekday_Thursday == true) daily += ", Donnerstag";
                    if (job.Daily_Weekday_Friday == true) daily += ", Freitag";
                    if (job.Daily_Weekday_Saturday == true) daily += ", Samstag";
                    if (job.Daily_Weekday_Sunday == true) daily += ", Sonntag";
                    daily = daily.Trim(new char[] { '|' });
                }

                if (job.Monthly_IsMonthly == true)
                {
                    // Months are appended in calendar order. For example, March and June with day
                    // 15 give "Monatlich, März, Juni, am 15".
                    daily = "Monatlich";
                    if (job.Monthly_Month_Jan == true) daily += ", January";
                    if (job.Monthly_Month_Feb == true) daily += ", Februar";
                    if (job.Monthly_Month_Mar == true) daily += ", März";
                    if (job.Monthly_Month_Apr == true) daily += ", April";
                    if (job.Monthly_Month_May == true) daily += ", Mai";
                    if (job.Monthly_Month_Jun == true) daily += ", Juni";
                    if (job.Monthly_Month_Jul == true) daily += ", Juli";
                    if (job.Monthly_Month_Aug == true) daily += ", August";
                    if (job.Monthly_Month_Sep == true) daily += ", September";
                    if (job.Monthly_Month_Oct == true) daily += ", Oktober";
                    if (job.Monthly_Month_Nov == true) daily += ", November";
                    if (job.Monthly_Month_Dec == true) daily += ", Dezember";
                    daily = daily.Trim(new char[] { '|' });

                    // Last-day-of-month takes precedence over a specific day. The day is shown with
                    // two digits, so a stored 5 appears as ", am 05".
                    if (job.Monthly_IsLastDayOfMonth == true) daily += ", am letzten Tag im Monat";
                    else if (job.Monthly_Every_x_DayOfMonth != null) daily += ", am " + job.Monthly_Every_x_DayOfMonth.Value.ToString("00");
                }

                // A one-off job replaces any text built above. The date is formatted with the
                // short date pattern of the current culture.
                if (job.Day_IsDay == true)
                {
                    // A Day job with no date shows only the label.
                    daily = "Einmalig am " + (job.Day_DateTime.HasValue ? job.Day_DateTime.Value.ToShortDateString() : string.Empty);
                }

                // Minute jobs overwrite the text with the minute interval. No check is made
                // whether the interval is null.
                if (job.EveryMinute_IsEveryMinute == true)
                {
                    daily = "Minütlich, alle " + job.EveryMinute_Every_x_Minute.ToString();
                    daily += " Minuten (angefangen " ;
                }

                if (job.Hourly_IsHourly == true)
                {
                    // The hourly text is written only when both the start and end times exist.
                    // Otherwise the text keeps whatever an earlier block set, or stays empty.
                    if (job.Hourly_DateTime != null && job.Hourly_DateTimeEnd != null)
                    {
                        daily = "Minütlich, alle " + job.Hourly_Every_x_Hour.ToString();
                        daily += " Stunden (angefangen " + job.Hourly_DateTime.Value.ToShortTimeString();
                        daily += " bis " + job.Hourly_DateTimeEnd.Value.ToShortTimeString();
                    }
                }

                if (job.Sec_IsSec == true)
                {
                    // All three values must be present. If any one is missing, the text from an
                    // earlier block, or the empty string, is kept.
                    if (job.Sec_Sec != null && job.Sec_Starttime != null && job.Sec_Endtime != null)
                    {
                        daily = "Minütlich, alle " + job.Sec_Sec.ToString();
                        daily += " Sekunden (" + job.Sec_Starttime.Value.ToShortTimeString();
                        daily += " bis " + job.Sec_Endtime.Value.ToShortTimeString();
                    }
                }

                // Schedule, Settings and ScheduleZeitpunkt check the flags in the order Daily,
                // Day, EveryMinute, Hourly, Monthly, Sec, and take the first one that is true.
                // Settings shows the built text whenever any flag is set, and null when none is.
                // Sec jobs, and jobs with no flag, get no ScheduleZeitpunkt. The mail address
                // fields turn null into an empty string, but Subject is copied as is.
                var jvm = new JobViewModel
                {
                    ID = job.ID,
                    Modstamp = job.Modstamp,
                    Last = job.DatumLastExport,
                    Next = job.DatumNextExportAfter,
                    Description = job.Description,
                    Info1 = job.Info1,
                    Info2 = job.Info2,
                    Info3 = job.Info3,
                    Status = job.Status,
                    Name = job.Name,
                    P1 = job.JobParameter.OrderBy(u => u.Number).Skip(0).Take(1).FirstOrDefault() == null ? null : job.JobParameter.OrderBy(u => u.Number).Skip(0).Take(1).FirstOrDefault().Value,
                    P2 = job.JobParameter.OrderBy(u => u.Number).Skip(1).Take(1).FirstOrDefault() == null ? null : job.JobParameter.OrderBy(u => u.Number).Skip(1).Take(1).FirstOrDefault().Value,
                    P3 = job.JobParameter.OrderBy(u => u.Number).Skip(2).Take(1).FirstOrDefault() == null ? null : job.JobParameter.OrderBy(u => u.Number).Skip(2).Take(1).FirstOrDefault().Value,
                    P4 = job.JobParameter.OrderBy(u => u.Number).Skip(3).Take(1).FirstOrDefault() == null ? null : job.JobParameter.OrderBy(u => u.Number).Skip(3).Take(1).FirstOrDefault().Value,
                    P5 = job.JobParameter.OrderBy(u => u.Number).Skip(4).Take(1).FirstOrDefault() == null ? null : job.JobParameter.OrderBy(u => u.Number).Skip(4).Take(1).FirstOrDefault().Value,
                    Active = job.Active,
                    Schedule = job.Daily_IsDaily == true ?
                                  "Daily" : job.Day_IsDay == true ?
                                  "Day" : job.EveryMinute_IsEveryMinute == true ?
                                  "EveryMinute" : job.Hourly_IsHourly == true ?
                                  "Hourly" : job.Monthly_IsMonthly == true ?
                                  "Monthly" : job.Sec_IsSec == true ?
                                  "Sec" : null,
                    Settings = job.Daily_IsDaily == true ?
                          daily : job.Day_IsDay == true ?
                          daily : job.EveryMinute_IsEveryMinute == true ?
                          daily : job.Hourly_IsHourly == true ?
                          daily : job.Monthly_IsMonthly == true ?
                          daily : job.Sec_IsSec == true ?
                          daily : null,

                    ScheduleZeitpunkt = job.Daily_IsDaily == true ?
                                         job.Daily_Time : job.Day_IsDay == true ?
                                         job.Day_DateTime : job.EveryMinute_IsEveryMinute == true ?
                                         job.EveryMinute_DateTime : job.Hourly_IsHourly == true ?
                                         job.Hourly_DateTime : job.Monthly_IsMonthly == true ?
                                         job.Monthly_Time : job.Sec_IsSec == true ?
                                         (DateTime?)null : (DateTime?)null,
                    SourceFile = job.SourceFile,
                    Von = job.MailFrom == null ? "" : job.MailFrom,
                    An = job.MailTo == null ? "" : job.MailTo,
                    Cc = job.MailCc == null ? "" : job.MailCc,
                    Bcc = job.MailBcc == null ? "" : job.MailBcc,
                    Subject = job.MailSubject
                };

                // NextIn is filled only when a next export date exists. Otherwise it keeps the
                // value the view model starts with.
                if (jvm.Next != null)
                {
                    // The difference is taken against the local clock at the moment this runs. If
                    // the next export lies in the past, every component comes out negative.
                    var myDiff = (DateTime)jvm.Next - DateTime.Now;
                    // The parts are not zero-padded. For example, 1 day, 2 hours, 3 minutes and 4
                    // seconds ahead reads "1Tage, 2:3:4".
                    jvm.NextIn = myDiff.Days.ToString() + "Tage, " + myDiff.Hours.ToString() + ":" + myDiff.Minutes.ToString() + ":" + myDiff.Seconds.ToString();
                }

                // Counts the job's destinations. A null collection counts as 0.
                jvm.Destination = job.JobDestination == null ? 0 : job.JobDestination.Count();

                // Parameters are ranked by Number, and positions 0 to 4 fill P1 to P5. A job with
                // fewer than five parameters leaves the rest null, and any parameter beyond the
                // fifth is not shown.
                var p1 = job.JobParameter.OrderBy(u => u.Number).Skip(0).Take(1).FirstOrDefault();
                var p2 = job.JobParameter.OrderBy(u => u.Number).Skip(1).Take(1).FirstOrDefault();
                var p3 = job.JobParameter.OrderBy(u => u.Number).Skip(2).Take(1).FirstOrDefault();
                var p4 = job.JobParameter.OrderBy(u => u.Number).Skip(3).Take(1).FirstOrDefault();
                var p5 = job.JobParameter.OrderBy(u => u.Number).Skip(4).Take(1).FirstOrDefault();

                // The plain Value is the starting text for each slot. The checks below replace it
                // in this order: dynamic, date-time range, date range, single multi-value, several
                // multi-values. So when a parameter fits more than one kind, the last matching
                // kind decides what is shown.
                jvm.P1 = p1?.Value;
                jvm.P2 = p2?.Value;
                jvm.P3 = p3?.Value;
                jvm.P4 = p4?.Value;
                jvm.P5 = p5?.Value;

                // A dynamic parameter is shown as "name = value", but only when both the name and
                // the value are present.
                if (p1 != null && p1.DynamicParameter != null && p1.DynamicParameterValue != null)
                {
                    jvm.P1 = p1.DynamicParameter + " = " + p1.DynamicParameterValue.ToString();
                }

                if (p2 != null && p2.DynamicParameter != null && p2.DynamicParameterValue != null)
                {
                    jvm.P2 = p2.DynamicParameter + " = " + p2.DynamicParameterValue.ToString();
                }

                if (p3 != null && p3.DynamicParameter != null && p3.DynamicParameterValue != null)
                {
                    jvm.P3 = p3.DynamicParameter + " = " + p3.DynamicParameterValue.ToString();
                }

                if (p4 != null && p4.DynamicParameter != null && p4.DynamicParameterValue != null)
                {
                    jvm.P4 = p4.DynamicParameter + " = " + p4.DynamicParameterValue.ToString();
                }

                if (p5 != null && p5.DynamicParameter != null && p5.DynamicParameterValue != null)
                {
                    jvm.P5 = p5.DynamicParameter + " = " + p5.DynamicParameterValue.ToString();
                }
                // RangeParameter

                if (p1 != null && p1.DateTimeRangeStart != null && p1.DateTimeRangeEnd != null)
                {
                    // Both ends are formatted with their default ToString in the current culture,
                    // joined by " bis ".
                    jvm.P1 = p1.DateTimeRangeStart.ToString() + " bis " + p1.DateTimeRangeEnd.ToString();
                }

                if (p2 != null && p2.DateTimeRangeStart != null && p2.DateTimeRangeEnd != null)
                {
                    jvm.P2 = p2.DateTimeRangeStart.ToString() + " bis " + p2.DateTimeRangeEnd.ToString();
                }

                if (p3 != null && p3.DateTimeRangeStart != null && p3.DateTimeRangeEnd != null)
                {
                    jvm.P3 = p3.DateTimeRangeStart.ToString() + " bis " + p3.DateTimeRangeEnd.ToString();
                }

                if (p4 != null && p4.DateTimeRangeStart != null && p4.DateTimeRangeEnd != null)
                {
                    jvm.P4 = p4.DateTimeRangeStart.ToString() + " bis " + p4.DateTimeRangeEnd.ToString();
                }

                if (p5 != null && p5.DateTimeRangeStart != null && p5.DateTimeRangeEnd != null)
                {
                    jvm.P5 = p5.DateTimeRangeStart.ToString() + " bis " + p5.DateTimeRangeEnd.ToString();
                }

                // DateRangeParameter

                if (p1 != null && p1.DateRangeStart != null && p1.DateRangeEnd != null)
                {
                    // A date range, if present, replaces a date-time range already set for the
                    // same slot.
                    jvm.P1 = p1.DateRangeStart.ToString() + " bis " + p1.DateRangeEnd.ToString();
                }

                if (p2 != null && p2.DateRangeStart != null && p2.DateRangeEnd != null)
                {
                    jvm.P2 = p2.DateRangeStart.ToString() + " bis " + p2.DateRangeEnd.ToString();
                }

                if (p3 != null && p3.DateRangeStart != null && p3.DateRangeEnd != null)
                {
                    jvm.P3 = p3.DateRangeStart.ToString() + " bis " + p3.DateRangeEnd.ToString();
                }
                if (p4 != null && p4.DateRangeStart != null && p4.DateRangeEnd != null)
                {
                    jvm.P4 = p4.DateRangeStart.ToString() + " bis " + p4.DateRangeEnd.ToString();
                }
                if (p5 != null && p5.DateRangeStart != null && p5.DateRangeEnd != null)
                {
                    jvm.P5 = p5.DateRangeStart.ToString() + " bis " + p5.DateRangeEnd.ToString();
                }

                // MultiParameter
                if (p1 != null && p1.JobParameterMultipleValue != null && p1.JobParameterMultipleValue.Count == 1)
                {
                    // A single multi-value is shown in braces. For example, one value "A" gives
                    // "{A}".
                    jvm.P1 = "{" + p1.JobParameterMultipleValue.FirstOrDefault().Value + "}";
                }
                if (p2 != null && p2.JobParameterMultipleValue != null && p2.JobParameterMultipleValue.Count == 1)
                {
                    jvm.P2 = "{" + p2.JobParameterMultipleValue.FirstOrDefault().Value + "}";
                }
                if (p3 != null && p3.JobParameterMultipleValue != null && p3.JobParameterMultipleValue.Count == 1)
                {
                    jvm.P3 = "{" + p3.JobParameterMultipleValue.FirstOrDefault().Value + "}";
                }
                if (p4 != null && p4.JobParameterMultipleValue != null && p4.JobParameterMultipleValue.Count == 1)
                {
                    jvm.P4 = "{" + p4.JobParameterMultipleValue.FirstOrDefault().Value + "}";
                }
                if (p5 != null && p5.JobParameterMultipleValue != null && p5.JobParameterMultipleValue.Count == 1)
                {
                    jvm.P5 = "{" + p5.JobParameterMultipleValue.FirstOrDefault().Value + "}";
                }

                // When there are several values, only the first one is shown, followed by an
                // ellipsis. For example, the values A, B and C give "{A...}". This check comes
                // after the single-value check, and the two counts never overlap.
                if (p1 != null && p1.JobParameterMultipleValue != null && p1.JobParameterMultipleValue.Count > 1)
                {
                    jvm.P1 = "{" + p1.JobParameterMultipleValue.FirstOrDefault().Value + "...}";
                }
                if (p2 != null && p2.JobParameterMultipleValue != null && p2.JobParameterMultipleValue.Count > 1)
                {
                    jvm.P2 = "{" + p2.JobParameterMultipleValue.FirstOrDefault().Value + "...}";
                }
                if (p3 != null && p3.JobParameterMultipleValue != null && p3.JobParameterMultipleValue.Count > 1)
                {
                    jvm.P3 = "{" + p3.JobParameterMultipleValue.FirstOrDefault().Value + "...}";
                }
                if (p4 != null && p4.JobParameterMultipleValue != null && p4.JobParameterMultipleValue.Count > 1)
                {
                    jvm.P4 = "{" + p4.JobParameterMultipleValue.FirstOrDefault().Value + "...}";
                }
                if (p5 != null && p5.JobParameterMultipleValue != null && p5.JobParameterMultipleValue.Count > 1)
                {
                    jvm.P5 = "{" + p5.JobParameterMultipleValue.FirstOrDefault().Value + "...}";
                }


                // The row is added only after all the parameter overrides are done, so the list
                // never holds a partly built row.
                collection.Add(
                   jvm
                );

            }

            // The second pass runs one statistics query per row against bll.db. Only the first
            // JobStatistics row found for each JobID is used.
            foreach (var job in collection)
            {
                var statistic = bll.db.JobStatistics.Where(u => u.JobID == job.ID).FirstOrDefault();
                if (statistic != null)
                {
                    // The average over an empty detail list comes back null, so jobs with
                    // statistics but no details keep StatisticsDurAvg unset.
                    var avg = statistic.JobStatisticsDetail.Select(u => u).Average(u => u.Duration);
                    if (avg != null)
                    {
                        // Decimal rounding here uses the default midpoint rule,
                        // round-half-to-even. For example, 1.005 becomes 1.00 and 1.015 becomes
                        // 1.02.
                        avg = Math.Round((decimal)avg, 2);
                        job.StatisticsDurAvg = avg;
                    }
                }
            }

            // The returned BindingList is newly created on each call and is not kept by this
            // class.
            return collection;
        }
    }
}
