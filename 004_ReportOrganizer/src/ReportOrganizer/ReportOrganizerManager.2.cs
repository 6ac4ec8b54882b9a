/*
 * Builds the display rows for jobs. It loads the jobs through a new Bll built from the connection
 * string. For each job it turns the schedule flags into a German schedule label and a summary
 * text, and formats the first five sorted job parameters into text slots. Once every row is built,
 * a second pass queries job statistics through that same Bll's db context and sets each row's
 * rounded average duration. The returned BindingList holds the same objects that the second pass
 * updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System.Security.Cryptography.X509Certificates;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Windows.Forms.VisualStyles;
using Sro.Model;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {

        //VIEWMODEL

        #region GetAllJobViewModel
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BindingList<JobViewModel> GetAllJobViewModel(Expression<Func<Job, bool>> predicate = null)
        {
            // The bll field is replaced on every call. The statistics pass further down reads
            // this.bll.db, so it works against the instance created here.
            bll = new Bll(connectionString);
            // ToList materializes the jobs before the loop. The optional predicate is passed
            // straight through to the query.
            var o = bll.GetAllJobQueryable(predicate).Select(j => j).ToList();


            // Rows are added in the same order as the materialized jobs.
            BindingList<JobViewModel> data = new BindingList<JobViewModel>();
            // The schedule branches below each overwrite settings when their flag is true. With
            // several flags set, the text from the last matching branch survives, in the order
            // Daily, Monthly, Day, EveryMinute, Hourly, Sec.
            foreach (var j in o)
            {
                //Settings
                string settings = string.Empty;
                // A null flag compares unequal to true, so null acts like false here and in every
                // other flag test.
                if (j.Daily_IsDaily == true)
                {
                    // The trailing space separates the label from the day list.
                    settings = "täglich ";
                    if (j.Daily_Weekday_Monday == true) { settings += "Mo|"; }
                    if (j.Daily_Weekday_Tuesday == true) { settings += "Di|"; }
                    if (j.Daily_Weekday_Wednesday == true) { settings += "Mi|"; }
                    if (j.Daily_Weekday_Thursday == true) { settings += "Do|"; }
                    if (j.Daily_Weekday_Friday == true) { settings += "Fr|"; }
                    if (j.Daily_Weekday_Saturday == true) { settings += "Sa|"; }
                    if (j.Daily_Weekday_Sunday == true) { settings += "So|"; }
                    // Trimming removes the separator left after the last day. For example, Monday
                    // and Wednesday give "täglich Mo|Mi". With no days selected the result is just
                    // "täglich " with its trailing space.
                    settings = settings.Trim('|');
                }
                if (j.Monthly_IsMonthly == true)
                {
                    // Builds the month list the same way as the daily branch.
                    settings = "monatlich ";
                    if (j.Monthly_Month_Jan == true) { settings += "Jan|"; }
                    if (j.Monthly_Month_Feb == true) { settings += "Feb|"; }
                    if (j.Monthly_Month_Mar == true) { settings += "Mär|"; }
                    if (j.Monthly_Month_Apr == true) { settings += "Apr|"; }
                    if (j.Monthly_Month_May == true) { settings += "Mai|"; }
                    if (j.Monthly_Month_Jun == true) { settings += "Jun|"; }
                    if (j.Monthly_Month_Jul == true) { settings += "Jul|"; }
                    if (j.Monthly_Month_Aug == true) { settings += "Aug|"; }
                    if (j.Monthly_Month_Sep == true) { settings += "Sep|"; }
                    if (j.Monthly_Month_Oct == true) { settings += "Okt|"; }
                    if (j.Monthly_Month_Nov == true) { settings += "Nov|"; }
                    if (j.Monthly_Month_Dec == true) { settings += "Dez|"; }
                    // With January and July selected and day 5, the result becomes "monatlich
                    // Jan|Jul 05" once the day is appended below.
                    settings = settings.Trim('|');

                    // The last-day flag takes priority, so the day number is only appended when
                    // that flag is not true. The day is padded to two digits.
                    if (j.Monthly_IsLastDayOfMonth == true) { settings += " letzter Tag im Monat"; }
                    else if (j.Monthly_Every_x_DayOfMonth != null) { settings += " " + j.Monthly_Every_x_DayOfMonth.Value.ToString("00"); }
                }
                // A Day job with no date shows only the label.
                if (j.Day_IsDay == true) { settings = "Tag: " + (j.Day_DateTime.HasValue ? j.Day_DateTime.Value.ToShortDateString() : string.Empty); }
                // The every-minute text uses the interval value as stored.
                if (j.EveryMinute_IsEveryMinute == true)
                {
                    settings = "alle " + j.EveryMinute_Every_x_Minute.ToString() + " Minuten";
                }
                // The hourly text is written only when both start and end times exist. Otherwise
                // settings keeps whatever an earlier branch produced, or the empty string.
                if (j.Hourly_IsHourly == true)
                {
                    if (j.Hourly_DateTime != null && j.Hourly_DateTimeEnd != null)
                    {
                        settings = "alle " + j.Hourly_Every_x_Hour.ToString() + " Stunden von " +
                        j.Hourly_DateTime.Value.ToShortTimeString() + " - " +
                        j.Hourly_DateTimeEnd.Value.ToShortTimeString();
                    }
                }
                // The Sec text also needs all three values. If any is missing, the earlier
                // settings text is kept.
                if (j.Sec_IsSec == true)
                {
                    if (j.Sec_Sec != null && j.Sec_Starttime != null && j.Sec_Endtime != null)
                    {
                        settings = "alle " + j.Sec_Sec.ToString() + " Sekunden von " +
                        j.Sec_Starttime.Value.ToShortTimeString() + " - " +
                        j.Sec_Endtime.Value.ToShortTimeString();
                    }
                }

                // The mail address fields default to "" when null, but the subject is passed on
                // unchanged. The parameter slots set here are assigned again further down and may
                // then be overwritten by the specialised formats.
                JobViewModel x = new JobViewModel
                {
                    ID = j.ID,
                    Modstamp = j.Modstamp,
                    Last = j.DatumLastExport,
                    Next = j.DatumNextExportAfter,
                    Description = j.Description,
                    Info1 = j.Info1,
                    Info2 = j.Info2,
                    Info3 = j.Info3,
                    Status = j.Status,
                    Name = j.Name,
                    P1 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(0).Take(1).FirstOrDefault() == null ? null : j.JobParameter.OrderBy(jp => jp.Sort).Skip(0).Take(1).FirstOrDefault().Value,
                    P2 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(1).Take(1).FirstOrDefault() == null ? null : j.JobParameter.OrderBy(jp => jp.Sort).Skip(1).Take(1).FirstOrDefault().Value,
                    P3 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(2).Take(1).FirstOrDefault() == null ? null : j.JobParameter.OrderBy(jp => jp.Sort).Skip(2).Take(1).FirstOrDefault().Value,
                    P4 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(3).Take(1).FirstOrDefault() == null ? null : j.JobParameter.OrderBy(jp => jp.Sort).Skip(3).Take(1).FirstOrDefault().Value,
                    P5 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(4).Take(1).FirstOrDefault() == null ? null : j.JobParameter.OrderBy(jp => jp.Sort).Skip(4).Take(1).FirstOrDefault().Value,

                    Active = j.Active,
                    SourceFile = j.SourceFile,
                    Von = j.MailFrom == null ? "" : j.MailFrom,
                    An = j.MailTo == null ? "" : j.MailTo,
                    Cc = j.MailCc == null ? "" : j.MailCc,
                    Bcc = j.MailBcc == null ? "" : j.MailBcc,
                    Subject = j.MailSubject,

                    Schedule = j.Daily_IsDaily == true ? "täglich" :
                    (j.Day_IsDay == true ? "Stichtag" :
                    (j.EveryMinute_IsEveryMinute == true ? "regelmäßig" :
                    (j.Hourly_IsHourly == true ? "regelmäßig" :
                    (j.Monthly_IsMonthly == true ? "monatlich" :
                    (j.Sec_IsSec == true ? "SEC" : null))))),

                    Settings = j.Daily_IsDaily == true ? settings :
                    (j.Day_IsDay == true ? settings :
                    (j.EveryMinute_IsEveryMinute == true ? settings :
                    (j.Hourly_IsHourly == true ? settings :
                    (j.Monthly_IsMonthly == true ? settings :
                    (j.Sec_IsSec == true ? settings : null))))),

                    ScheduleZeitpunkt = j.Daily_IsDaily == true ? j.Daily_Time :
                    (j.Day_IsDay == true ? j.Day_DateTime :
                    (j.EveryMinute_IsEveryMinute == true ? j.EveryMinute_DateTime :
                    (j.Hourly_IsHourly == true ? j.Hourly_DateTime :
                    (j.Monthly_IsMonthly == true ? j.Monthly_Time :
                    (DateTime?)null)))),

                };

                // NextIn is a snapshot relative to the current time, taken when this method runs.
                if (x.Next != null)
                {
                    // For a next run 1 day, 2 hours, 3 minutes and 4 seconds away, the text is "1
                    // Tage 2 Stunden 3 Minuten 4 Sekunden ". A past date gives negative
                    // components, for example "0 Tage -1 Stunden -30 Minuten 0 Sekunden " for 90
                    // minutes ago.
                    TimeSpan remaining = x.Next.Value - DateTime.Now;
                    x.NextIn = remaining.Days.ToString() + " Tage " +
                        remaining.Hours.ToString() + " Stunden " +
                        remaining.Minutes.ToString() + " Minuten " +
                        remaining.Seconds.ToString() + " Sekunden ";
                }

                // A null destination collection counts as 0 destinations.
                x.Destination = j.JobDestination == null ? 0 : j.JobDestination.Count();

                // Slot n takes the parameter at position n after sorting by Sort. Parameters
                // beyond the fifth are not shown, and missing positions leave their slot null.
                JobParameter p1 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(0).Take(1).FirstOrDefault();
                JobParameter p2 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(1).Take(1).FirstOrDefault();
                JobParameter p3 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(2).Take(1).FirstOrDefault();
                JobParameter p4 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(3).Take(1).FirstOrDefault();
                JobParameter p5 = j.JobParameter.OrderBy(jp => jp.Sort).Skip(4).Take(1).FirstOrDefault();

                // The plain Value is the base text. Each block below overwrites it when its
                // condition holds, so the last applicable format wins in the order dynamic,
                // date-time range, date range, single multi value, several multi values.
                x.P1 = p1 != null ? p1.Value : null;
                x.P2 = p2 != null ? p2.Value : null;
                x.P3 = p3 != null ? p3.Value : null;
                x.P4 = p4 != null ? p4.Value : null;
                x.P5 = p5 != null ? p5.Value : null;

                // A dynamic parameter is shown as its name, a colon, and its value.
                if (p1 != null && p1.DynamicParameter != null && p1.DynamicParameterValue != null)
                {
                    x.P1 = p1.DynamicParameter + ": " + p1.DynamicParameterValue.ToString();
                }
                if (p2 != null && p2.DynamicParameter != null && p2.DynamicParameterValue != null)
                {
                    x.P2 = p2.DynamicParameter + ": " + p2.DynamicParameterValue.ToString();
                }
                if (p3 != null && p3.DynamicParameter != null && p3.DynamicParameterValue != null)
                {
                    x.P3 = p3.DynamicParameter + ": " + p3.DynamicParameterValue.ToString();
                }
                if (p4 != null && p4.DynamicParameter != null && p4.DynamicParameterValue != null)
                {
                    x.P4 = p4.DynamicParameter + ": " + p4.DynamicParameterValue.ToString();
                }
                if (p5 != null && p5.DynamicParameter != null && p5.DynamicParameterValue != null)
                {
                    x.P5 = p5.DynamicParameter + ": " + p5.DynamicParameterValue.ToString();
                }

                //RANGE
                if (p1 != null && p1.DateTimeRangeStart != null && p1.DateTimeRangeEnd != null)
                {
                    // The start and end of a date-time range are joined with " - " using their
                    // default string formats.
                    x.P1 = p1.DateTimeRangeStart.ToString() + " - " + p1.DateTimeRangeEnd.ToString();
                }
                if (p2 != null && p2.DateTimeRangeStart != null && p2.DateTimeRangeEnd != null)
                {
                    x.P2 = p2.DateTimeRangeStart.ToString() + " - " + p2.DateTimeRangeEnd.ToString();
                }
                if (p3 != null && p3.DateTimeRangeStart != null && p3.DateTimeRangeEnd != null)
                {
                    x.P3 = p3.DateTimeRangeStart.ToString() + " - " + p3.DateTimeRangeEnd.ToString();
                }
                if (p4 != null && p4.DateTimeRangeStart != null && p4.DateTimeRangeEnd != null)
                {
                    x.P4 = p4.DateTimeRangeStart.ToString() + " - " + p4.DateTimeRangeEnd.ToString();
                }
                if (p5 != null && p5.DateTimeRangeStart != null && p5.DateTimeRangeEnd != null)
                {
                    x.P5 = p5.DateTimeRangeStart.ToString() + " - " + p5.DateTimeRangeEnd.ToString();
                }
                // A date range comes after the date-time range, so it replaces that text when a
                // parameter has both.
                if (p1 != null && p1.DateRangeStart != null && p1.DateRangeEnd != null)
                {
                    x.P1 = p1.DateRangeStart.ToString() + " - " + p1.DateRangeEnd.ToString();
                }
                if (p2 != null && p2.DateRangeStart != null && p2.DateRangeEnd != null)
                {
                    x.P2 = p2.DateRangeStart.ToString() + " - " + p2.DateRangeEnd.ToString();
                }
                if (p3 != null && p3.DateRangeStart != null && p3.DateRangeEnd != null)
                {
                    x.P3 = p3.DateRangeStart.ToString() + " - " + p3.DateRangeEnd.ToString();
                }
                if (p4 != null && p4.DateRangeStart != null && p4.DateRangeEnd != null)
                {
                    x.P4 = p4.DateRangeStart.ToString() + " - " + p4.DateRangeEnd.ToString();
                }
                if (p5 != null && p5.DateRangeStart != null && p5.DateRangeEnd != null)
                {
                    x.P5 = p5.DateRangeStart.ToString() + " - " + p5.DateRangeEnd.ToString();
                }

                //MULTI
                if (p1 != null && p1.JobParameterMultipleValue != null && p1.JobParameterMultipleValue.Count() == 1)
                {
                    // The count check above guarantees at least one element, so FirstOrDefault
                    // returns an element here.
                    x.P1 = "M: " + p1.JobParameterMultipleValue.FirstOrDefault().Value + " (1)";
                }
                if (p2 != null && p2.JobParameterMultipleValue != null && p2.JobParameterMultipleValue.Count() == 1)
                {
                    x.P2 = "M: " + p2.JobParameterMultipleValue.FirstOrDefault().Value + " (1)";
                }
                if (p3 != null && p3.JobParameterMultipleValue != null && p3.JobParameterMultipleValue.Count() == 1)
                {
                    x.P3 = "M: " + p3.JobParameterMultipleValue.FirstOrDefault().Value + " (1)";
                }
                if (p4 != null && p4.JobParameterMultipleValue != null && p4.JobParameterMultipleValue.Count() == 1)
                {
                    x.P4 = "M: " + p4.JobParameterMultipleValue.FirstOrDefault().Value + " (1)";
                }
                if (p5 != null && p5.JobParameterMultipleValue != null && p5.JobParameterMultipleValue.Count() == 1)
                {
                    x.P5 = "M: " + p5.JobParameterMultipleValue.FirstOrDefault().Value + " (1)";
                }

                // With several multiple values only the first is shown, followed by " ...". For
                // example, three values starting with "A" give "M: A ...".
                if (p1 != null && p1.JobParameterMultipleValue != null && p1.JobParameterMultipleValue.Count() > 1)
                {
                    x.P1 = "M: " + p1.JobParameterMultipleValue.FirstOrDefault().Value + " ...";
                }
                if (p2 != null && p2.JobParameterMultipleValue != null && p2.JobParameterMultipleValue.Count() > 1)
                {
                    x.P2 = "M: " + p2.JobParameterMultipleValue.FirstOrDefault().Value + " ...";
                }
                if (p3 != null && p3.JobParameterMultipleValue != null && p3.JobParameterMultipleValue.Count() > 1)
                {
                    x.P3 = "M: " + p3.JobParameterMultipleValue.FirstOrDefault().Value + " ...";
                }
                if (p4 != null && p4.JobParameterMultipleValue != null && p4.JobParameterMultipleValue.Count() > 1)
                {
                    x.P4 = "M: " + p4.JobParameterMultipleValue.FirstOrDefault().Value + " ...";
                }
                if (p5 != null && p5.JobParameterMultipleValue != null && p5.JobParameterMultipleValue.Count() > 1)
                {
                    x.P5 = "M: " + p5.JobParameterMultipleValue.FirstOrDefault().Value + " ...";
                }

                // The row is added only after all slot formatting is done.
                data.Add(x);
            }

            //DBSTATISTICS
            List<JobViewModel> listJobViewModel = data.ToList();
            foreach (var item in listJobViewModel)
            {
                // Each row triggers its own query. Only the first statistics record found for the
                // job ID is used.
                var jobStatistics = this.bll.db.JobStatistics.Where(x => x.JobID == item.ID).FirstOrDefault();
                if (jobStatistics != null)
                {
                    // Average over nullable durations returns null when the detail list is empty
                    // or every duration is null. In that case StatisticsDurAvg is left unset.
                    var avg = jobStatistics.JobStatisticsDetail.Select(x => x.Duration).Average();
                    if (avg != null)
                    {
                        // The average is rounded to two decimals with Math.Round's default to-even
                        // midpoint rule, so 12.3456 becomes 12.35.
                        avg = Math.Round(avg.Value, 2);
                        item.StatisticsDurAvg = avg;
                    }
                }
            }
            // The returned list already contains the statistics values set above.
            return data;
        }
        #endregion

    }
}
