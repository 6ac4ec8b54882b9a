/*
 * Computes and records when scheduled jobs run next, opens Crystal Reports with a job's stored
 * credentials and parameters, checks the job count against feature-based limits, and restores
 * stored job settings after a report reload. CalculateNextDelivery turns a job's schedule flags
 * into the next run time. Delivery2_SetJobDelivered and Delivery3_SetJobNext save the last and
 * next export times through the shared bll data layer. ShowReportOverwriteAll and JobAktualisieren
 * both load the job's SourceFile into a ReportDocument and run credential and parameter overwrites
 * on it before use. AnmeldeinformationenÜberschreiben maps the job's JobConnection entries by
 * position onto the data source connections of the report and its subreports.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Infragistics.Win;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Einfach;
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using milelix.EncryptDecryptService;

namespace ReportOrganizer
{
  public partial class ReportOrganizerManager : IDisposable
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DateTime? CalculateNextDelivery(Job job, DateTime dtAusgehendVon)
    {
      // The result starts as null, and each enabled schedule block below may replace it. With
      // several flags set, the later block decides, in this order: every-minute, hourly, day,
      // daily, monthly, seconds.
      DateTime? nullable1 = new DateTime?();
      bool? nullable2 = job.EveryMinute_IsEveryMinute;
      // The GetValueOrDefault() && HasValue test is true only for a stored true; a null flag
      // counts as off, here and in every flag test below.
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        // Keeps dtAusgehendVon up to the minute, takes seconds and milliseconds from Daily_Time,
        // then adds the interval. For example, 10:17:45 with Daily_Time seconds 0 and a 15-minute
        // interval gives 10:32:00. Daily_Time and EveryMinute_Every_x_Minute must have values
        // here, because .Value on an empty nullable throws.
        DateTime dateTime = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dtAusgehendVon.Hour, dtAusgehendVon.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond).AddMinutes((double) job.EveryMinute_Every_x_Minute.Value);
        nullable1 = new DateTime?(dateTime);
      }
      nullable2 = job.Hourly_IsHourly;
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        // Only the time of day of these values is used; without them the window covers the whole
        // day, from 00:00:00 to 23:59:59.999.
        DateTime dateTime1 = job.Hourly_DateTime ?? new DateTime(2018, 1, 1, 0, 0, 0);
        DateTime dateTime2 = job.Hourly_DateTimeEnd ?? new DateTime(2018, 1, 1, 23, 59, 59, 999);
        // Places the window start and end on the date of dtAusgehendVon.
        DateTime dateTime3 = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dateTime1.Hour, dateTime1.Minute, dateTime1.Second, dateTime1.Millisecond);
        DateTime dateTime4 = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dateTime2.Hour, dateTime2.Minute, dateTime2.Second, dateTime2.Millisecond);
        DateTime dateTime5 = new DateTime();
        // Once the current time is past the window end, the next run is the window start on the
        // following day.
        if (DateTime.Now > dateTime4)
        {
          DateTime dateTime6 = dateTime3.AddDays(1.0);
          dateTime5 = dateTime6;
        }
        else
        {
          int num;
          // Otherwise steps from the window start in Hourly_Every_x_Hour steps until the current
          // time is reached. For example, start 08:00, every 3 hours and now 13:10 give 08:00,
          // 11:00, 14:00, so 14:00. The comparison uses DateTime.Now, not dtAusgehendVon.
          for (dateTime5 = dateTime3; dateTime5 < DateTime.Now; dateTime5 = dateTime5.AddHours((double) num))
            num = job.Hourly_Every_x_Hour.Value;
        }
        nullable1 = new DateTime?(dateTime5);
      }
      nullable2 = job.Day_IsDay;
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        DateTime now = DateTime.Now;
        DateTime? day_DateTime = job.Day_DateTime;
        DateTime dateTime10 = now;
        // A one-time date is returned only while it lies in the future. Once it is past, or if it
        // is unset, the result becomes null, which also clears any value set by an earlier block.
        nullable1 = day_DateTime.HasValue ? (day_DateTime.GetValueOrDefault() > dateTime10 ? job.Day_DateTime : new DateTime?()) : new DateTime?();
      }
      nullable2 = job.Daily_IsDaily;
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        // Builds the run time on the date of dtAusgehendVon. If that time has already passed, it
        // moves forward by Daily_Every_x_Day days; for example, Daily_Time 06:00, now 07:00 and
        // every 2 days give 06:00 two days later.
        DateTime dateTime11 = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond);
        if (DateTime.Now > dateTime11)
          dateTime11 = dateTime11.AddDays((double) job.Daily_Every_x_Day.Value);
        // The helper returns how many days to add to reach a weekday the job allows; -1 leaves the
        // result from earlier blocks unchanged.
        int weekdayDaily = AuswertungszeitpunktTag.GetAnzahlDerBenötigteTageZumNächstenErlaubtenWochentagDaily(dateTime11.DayOfWeek, job);
        if (weekdayDaily != -1)
        {
          DateTime dateTime12 = dateTime11.AddDays((double) weekdayDaily);
          nullable1 = new DateTime?(dateTime12);
        }
      }
      nullable2 = job.Monthly_IsMonthly;
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        DateTime now = DateTime.Now;
        // The day of month defaults to 1. Only the hour and minute of Monthly_Time are passed, and
        // the calculation starts from the current time rather than from dtAusgehendVon.
        int num = job.Monthly_Every_x_DayOfMonth ?? 1;
        DateTime dateTime13 = job.Monthly_Time.Value;
        int hour = dateTime13.Hour;
        dateTime13 = job.Monthly_Time.Value;
        int minute = dateTime13.Minute;
        nullable2 = job.Monthly_Month_Jan;
        // Each month flag and the last-day flag become plain booleans, with null counting as
        // false, in the parameter order Rechnen takes.
        int num1 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Feb;
        int num2 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Mar;
        int num3 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Apr;
        int num4 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_May;
        int num5 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Jun;
        int num6 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Jul;
        int num7 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Aug;
        int num8 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Sep;
        int num9 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Oct;
        int num10 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Nov;
        int num11 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_Month_Dec;
        int num12 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable2 = job.Monthly_IsLastDayOfMonth;
        int num13 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        nullable1 = AuswertungszeitpunktMonat.Rechnen(now, num, hour, minute, num1 != 0, num2 != 0, num3 != 0, num4 != 0, num5 != 0, num6 != 0, num7 != 0, num8 != 0, num9 != 0, num10 != 0, num11 != 0, num12 != 0, num13 != 0);
      }
      nullable2 = job.Sec_IsSec;
      if (nullable2.GetValueOrDefault() && nullable2.HasValue)
      {
        // The seconds schedule starts from the current time with the interval, the daily start and
        // end times and the day of month. The flags set below restrict it to weekdays and months,
        // with null counting as false.
        AuswertungszeitpunktSekunde sekunde = new AuswertungszeitpunktSekunde()
        {
          Ausgang = DateTime.Now,
          Sekunden = job.Sec_Sec.Value,
          Startuhrzeit = job.Sec_Starttime.Value,
          Enduhrzeit = job.Sec_Endtime.Value,
          DayOfMonth = job.Sec_EXDOM
        };
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde1 = sekunde;
        nullable2 = job.Sec_LDOFM;
        int num14 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde1.LastDayOfMonth = num14 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde2 = sekunde;
        nullable2 = job.Sec_Mo;
        int num15 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde2.Montag = num15 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde3 = sekunde;
        nullable2 = job.Sec_Tu;
        int num16 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde3.Dienstag = num16 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde4 = sekunde;
        nullable2 = job.Sec_We;
        int num17 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde4.Mittwoch = num17 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde5 = sekunde;
        nullable2 = job.Sec_Th;
        int num18 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde5.Donnerstag = num18 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde6 = sekunde;
        nullable2 = job.Sec_Fr;
        int num19 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde6.Freitag = num19 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde7 = sekunde;
        nullable2 = job.Sec_Sa;
        int num20 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde7.Samstag = num20 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde8 = sekunde;
        nullable2 = job.Sec_Su;
        int num21 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde8.Sonntag = num21 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde9 = sekunde;
        nullable2 = job.Sec_Jan;
        int num22 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde9.Jänner = num22 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde10 = sekunde;
        nullable2 = job.Sec_Feb;
        int num23 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde10.Feber = num23 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde11 = sekunde;
        nullable2 = job.Sec_Mar;
        int num24 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde11.März = num24 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde12 = sekunde;
        nullable2 = job.Sec_Apr;
        int num25 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde12.April = num25 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde13 = sekunde;
        nullable2 = job.Sec_May;
        int num26 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde13.Mai = num26 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde14 = sekunde;
        nullable2 = job.Sec_Jun;
        int num27 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde14.Juni = num27 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde15 = sekunde;
        nullable2 = job.Sec_Jul;
        int num28 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde15.Juli = num28 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde16 = sekunde;
        nullable2 = job.Sec_Aug;
        int num29 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde16.August = num29 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde17 = sekunde;
        nullable2 = job.Sec_Sep;
        int num30 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde17.September = num30 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde18 = sekunde;
        nullable2 = job.Sec_Oct;
        int num31 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde18.Oktober = num31 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde19 = sekunde;
        nullable2 = job.Sec_Nov;
        int num32 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde19.November = num32 != 0;
        AuswertungszeitpunktSekunde auswertungszeitpunktSekunde20 = sekunde;
        nullable2 = job.Sec_Dec;
        int num33 = nullable2.GetValueOrDefault() && nullable2.HasValue ? 1 : 0;
        auswertungszeitpunktSekunde20.Dezember = num33 != 0;
        if (!string.IsNullOrWhiteSpace(job.ExcludeDays))
        {
          // ExcludeDays holds one date per line; it is split on Environment.NewLine and blank
          // lines are dropped.
          foreach (string s in job.ExcludeDays.Split(new string[1]
          {
            Environment.NewLine
          }, StringSplitOptions.RemoveEmptyEntries))
          {
            DateTime result;
            // A line that does not parse leaves result at DateTime.MinValue, so the check below
            // skips it instead of adding an exclusion.
            DateTime.TryParse(s, out result);
            if (result != DateTime.MinValue)
              sekunde.Ausnahmen.Add(result);
          }
        }
        // The first entry of the list GetValidTimes returns becomes the result; an empty list
        // leaves the earlier value in place.
        List<DateTime> validTimes = sekunde.GetValidTimes(false);
        if (validTimes.Count > 0)
          nullable1 = new DateTime?(validTimes.FirstOrDefault<DateTime>());
      }
      // Both times are moved onto one fixed date, keeping hour, minute and second and dropping
      // milliseconds. This changes the job object the caller passed in, so a later save of that
      // job stores these values. Both fields must have values whichever schedule is active, or
      // .Value throws.
      job.Daily_Time = new DateTime?(new DateTime(2016, 1, 1, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second));
      job.Monthly_Time = new DateTime?(new DateTime(2016, 1, 1, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second));
      return nullable1;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ShowReportOverwriteAll(CrystalReportViewer crv, int iJobID)
    {
      // Errors from loading or configuring the report are caught and shown in a message box, and
      // the viewer's source is then not replaced.
      Job jobById = this.bll.GetJobByID(iJobID);
      ReportDocument document = new ReportDocument();
      try
      {
        document.Load(jobById.SourceFile);
        // Credentials are replaced before Refresh, so a report with saved data is refreshed
        // against the job's connections and not against those stored in the file.
        this.AnmeldeinformationenÜberschreiben(jobById, document);
        if (document != null && document.HasSavedData)
          document.Refresh();
        this.ParameterÜberschreiben(jobById, document);
        foreach (object field in document.ParameterFields)
        {
          ParameterField parameterField = field as ParameterField;
          // Only objects whose exact type is ParameterField qualify. An optional-prompt parameter
          // with no current values is marked as having no value, so the report can run without
          // one.
          if (field.GetType() == typeof (ParameterField) && parameterField.IsOptionalPrompt && parameterField.CurrentValues.Count == 0)
            parameterField.CurrentValues.IsNoValue = true;
        }
        crv.ReportSource = document;
        // Lets the viewer keep the parameter values set here when the report is refreshed in it.
        crv.ReuseParameterValuesOnRefresh = true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ErlaubteJobsAnzahlLautLizenzModel IsErlaubteJobsAnzahlLautLizenz(
      bool bFeature01,
      bool bFeature02,
      bool bFeature03)
    {
      ErlaubteJobsAnzahlLautLizenzModel lizenzlautLizenz = new ErlaubteJobsAnzahlLautLizenzModel();
      lizenzlautLizenz.AnzErlaubt = 0;
      lizenzlautLizenz.IsErlaubt = true;
      lizenzlautLizenz.AnzVerwendet = 0;
      lizenzlautLizenz.MaxErreicht = false;
      // Later flags override earlier ones, so the highest enabled tier wins: 3, 100 or unlimited.
      // With no flag set, the limit is 0.
      if (bFeature01)
        lizenzlautLizenz.AnzErlaubt = 3;
      if (bFeature02)
        lizenzlautLizenz.AnzErlaubt = 100;
      if (bFeature03)
        lizenzlautLizenz.AnzErlaubt = int.MaxValue;
      // For the unlimited tier jobs are not counted, and AnzVerwendet stays 0.
      if (lizenzlautLizenz.AnzErlaubt != int.MaxValue)
      {
        lizenzlautLizenz.AnzVerwendet = Queryable.Count<Job>(this.bll.GetAllJobQueryable(null));
        // IsErlaubt turns false only when the count exceeds the limit, while MaxErreicht is
        // already set when the count equals it. For example, limit 100 with 100 jobs gives
        // IsErlaubt true and MaxErreicht true; with 101 jobs IsErlaubt becomes false as well. With
        // limit 0, MaxErreicht is always true.
        if (lizenzlautLizenz.AnzVerwendet > lizenzlautLizenz.AnzErlaubt)
          lizenzlautLizenz.IsErlaubt = false;
        if (lizenzlautLizenz.AnzVerwendet >= lizenzlautLizenz.AnzErlaubt)
          lizenzlautLizenz.MaxErreicht = true;
      }
      return lizenzlautLizenz;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void JobAktualisieren(int iJobID)
    {
      // job1 is the tracked entity that gets changed and saved. job2 is an untracked copy read
      // before the overwrite calls, so it holds the settings as they were stored before them.
      Job job1 = Queryable.FirstOrDefault<Job>(Queryable.Where<Job>(this.bll.db.Job, x => x.ID == iJobID));
      Job job2 = Queryable.FirstOrDefault<Job>(Queryable.Where<Job>(this.bll.db.Job.AsNoTracking(), x => x.ID == iJobID));
      ReportDocument document = new ReportDocument();
      try
      {
        // If the report file cannot be loaded, or no job has this ID, the method returns before
        // changing or saving anything.
        document.Load(job1.SourceFile);
      }
      catch (Exception)
      {
        return;
      }
      this.Anmeldeinformationen_Überschreiben(job1.ID, document);
      this.Parameter_Überschreiben(job1.ID, document);
      // The document is disposed right after the overwrites; the copy-back below only touches the
      // job entities.
      document.Dispose();
      if (job2 != null)
      {
        // Stored parameter values are copied back onto those of job1's parameters that match by
        // Name and Type. A parameter with no match keeps whatever job1 holds after the overwrite
        // calls.
        foreach (JobParameter jobParameter1 in job2.JobParameter)
        {
          foreach (JobParameter jobParameter2 in Enumerable.ToList<JobParameter>(job1.JobParameter))
          {
            if (jobParameter2.Name == jobParameter1.Name && jobParameter1.Type == jobParameter2.Type)
            {
              jobParameter2.Bool = jobParameter1.Bool;
              jobParameter2.Currency = jobParameter1.Currency;
              jobParameter2.Date = jobParameter1.Date;
              jobParameter2.DateTime = jobParameter1.DateTime;
              jobParameter2.Number = jobParameter1.Number;
              jobParameter2.String = jobParameter1.String;
              jobParameter2.Time = jobParameter1.Time;
              jobParameter2.Value = jobParameter1.Value;
              jobParameter2.DateRangeStart = jobParameter1.DateRangeStart;
              jobParameter2.DateRangeEnd = jobParameter1.DateRangeEnd;
              jobParameter2.DateTimeRangeStart = jobParameter1.DateTimeRangeStart;
              jobParameter2.DateTimeRangeEnd = jobParameter1.DateTimeRangeEnd;
              jobParameter2.DynamicParameter = jobParameter1.DynamicParameter;
              jobParameter2.DynamicParameterValue = jobParameter1.DynamicParameterValue;
              // The multiple values get a new list of new objects carrying Type and Value, rather
              // than the untracked objects of the copy.
              jobParameter2.JobParameterMultipleValue = new List<JobParameterMultipleValue>();
              foreach (JobParameterMultipleValue multipleValue1 in Enumerable.ToList<JobParameterMultipleValue>(jobParameter1.JobParameterMultipleValue))
              {
                JobParameterMultipleValue multipleValue2 = new JobParameterMultipleValue();
                multipleValue2.Type = multipleValue1.Type;
                multipleValue2.Value = multipleValue1.Value;
                jobParameter2.JobParameterMultipleValue.Add(multipleValue2);
              }
            }
          }
        }
        // Connections match by ServerName and DatabaseName; matched ones get back the stored
        // security mode, user and password value exactly as stored.
        foreach (JobConnection jobConnection1 in job2.JobConnection)
        {
          foreach (JobConnection jobConnection2 in Enumerable.ToList<JobConnection>(job1.JobConnection))
          {
            if (jobConnection2.ServerName == jobConnection1.ServerName && jobConnection2.DatabaseName == jobConnection1.DatabaseName)
            {
              jobConnection2.IntegratedSecurity = jobConnection1.IntegratedSecurity;
              jobConnection2.UserID = jobConnection1.UserID;
              jobConnection2.Password = jobConnection1.Password;
            }
          }
        }
      }
      // A single save writes both the overwrite results and the restored values.
      this.bll._SaveChanges();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delivery2_SetJobDelivered(int jobID, DateTime dtAusgehendVon)
    {
      Job jobById = this.bll.GetJobByID(jobID);
      // Throws when the job no longer exists, so no export time is written for it.
      if (jobById == null)
        throw new Exception("Job wurde gelöscht");
      // The last export time is the run's reference time dtAusgehendVon, not the current time.
      jobById.DatumLastExport = new DateTime?(dtAusgehendVon);
      this.bll._SaveChanges();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Delivery3_SetJobNext(int jobID, DateTime dtAusgehendVon)
    {
      Job jobById = this.bll.GetJobByID(jobID);
      if (jobById == null)
        throw new Exception("Job wurde gelöscht");
      // A null result, such as a one-time date already past, clears the next export time.
      jobById.DatumNextExportAfter = this.CalculateNextDelivery(jobById, dtAusgehendVon);
      jobById.Modstamp = new DateTime?(DateTime.Now);
      this.bll._SaveChanges();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AnmeldeinformationenÜberschreiben(Job job, ReportDocument document)
    {
      // The main report comes first, then its subreports in collection order; this order fixes
      // which JobConnection entry each data source connection receives.
      List<ReportDocument> reportDocumentList = new List<ReportDocument>();
      reportDocumentList.Add(document);
      foreach (ReportDocument subreport in document.Subreports)
        reportDocumentList.Add(subreport);
      // index1 runs across all reports in this same order; once the job's entries run out, the
      // remaining connections keep the settings from the report.
      int index1 = 0;
      // For example, with a main report of two connections, one subreport with one connection and
      // two job entries, the main report's connections get entries 0 and 1, and the subreport
      // keeps its own.
      for (int index2 = 0; index2 < reportDocumentList.Count; ++index2)
      {
        for (int index3 = 0; index3 < reportDocumentList[index2].DataSourceConnections.Count; ++index3)
        {
          if (index1 >= job.JobConnection.Count)
            return;
          JobConnection jobConnection = job.JobConnection[index1];
          string serverName2 = jobConnection.ServerName;
          string databaseName2 = jobConnection.DatabaseName;
          string userId2 = jobConnection.UserID;
          // A null, empty or literal "NULL" password becomes an empty string; any other value is
          // decrypted with licenseConnectionStringPw.
          string str = jobConnection.Password != null && !(jobConnection.Password == "") && !(jobConnection.Password == "NULL") ? EncryptDecryptTextService.DecryptText(jobConnection.Password, this.licenseConnectionStringPw) : "";
          bool? nullable = jobConnection.IntegratedSecurity;
          if (nullable.GetValueOrDefault() && nullable.HasValue)
          {
            // With integrated security, only server and database are set.
            reportDocumentList[index2].DataSourceConnections[index3].SetConnection(serverName2, databaseName2, true);
          }
          else
          {
            // Otherwise integrated security is switched off first, then server, database, user and
            // the decrypted password are set.
            reportDocumentList[index2].DataSourceConnections[index3].IntegratedSecurity = false;
            reportDocumentList[index2].DataSourceConnections[index3].SetConnection(serverName2, databaseName2, userId2, str);
            reportDocumentList[index2].DataSourceConnections[index3].SetConnection(serverName2, databaseName2, userId2, str);
          }
          ++index1;
        }
      }
    }
  }
}
