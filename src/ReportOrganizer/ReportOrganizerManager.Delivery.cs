using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using milelix.EncryptDecryptService;

namespace ReportOrganizer
{
    using BLL.Classes;
    using Model.Einfach;
    using Model.Models;

    public partial class ReportOrganizerManager : IDisposable
    {
        /// <summary>
        /// Gibt den nächsten Aufruftag zurück
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DateTime? CalculateNextDelivery(Job job, DateTime dtAusgehendVon)
        {
            // Each rule block below overwrites the result of earlier ones, so when several rule
            // flags are set the last matching block wins, in the order minute, hourly, day, daily,
            // monthly, second.
            DateTime? dtErgebnis = null;

            // Minuten Auswerten

            if (job.EveryMinute_IsEveryMinute == true)
            {
                // Keeps the date, hour and minute of dtAusgehendVon but takes seconds and
                // milliseconds from Daily_Time, so Daily_Time must have a value even for minute
                // jobs. Example: from 10:17:42, Daily_Time second 0, every 5 minutes gives
                // 10:22:00.
                dtErgebnis = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dtAusgehendVon.Hour, dtAusgehendVon.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond);

                dtErgebnis = dtErgebnis.Value.AddMinutes(job.EveryMinute_Every_x_Minute.Value);
            }

            // Hourly Auswerten

            if (job.Hourly_IsHourly == true)
            {
                // Without a stored start or end the window spans the whole day, 00:00:00.000 to
                // 23:59:59.999; only the time of day of these values is used.
                var dt1 = job.Hourly_DateTime ?? new DateTime(2018, 1, 1, 00, 00, 00, 000);
                var dt2 = job.Hourly_DateTimeEnd ?? new DateTime(2018, 1, 1, 23, 59, 59, 999);
                var dtFirst = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dt1.Hour, dt1.Minute, dt1.Second, dt1.Millisecond);
                var dtSecond = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, dt2.Hour, dt2.Minute, dt2.Second, dt2.Millisecond);
                DateTime dtErgebnisIntern = new DateTime();

                // Compares against the current clock, not dtAusgehendVon; only the date of
                // dtAusgehendVon is used to build the window.
                if (DateTime.Now > dtSecond)
                {
                    dtFirst = dtFirst.AddDays(1);
                    dtSecond = dtSecond.AddDays(1);

                    dtErgebnisIntern = dtFirst;
                    // The result of AddHours is discarded, so after the end of today's window the
                    // next run is the window start on the following day, with no hourly offset
                    // added.
                    dtErgebnisIntern.AddHours(job.Hourly_Every_x_Hour.Value);
                }
                else
                {
                    dtErgebnisIntern = dtFirst;

                    // Steps forward from the window start in whole hour intervals until the first
                    // point not before the current time; the step must be positive or this loop
                    // never ends. Example: start 08:00, every 3 hours, now 13:10 gives 14:00.
                    for (; dtErgebnisIntern < DateTime.Now; dtErgebnisIntern = dtErgebnisIntern.AddHours(job.Hourly_Every_x_Hour.Value)) ;
                }

                dtErgebnis = dtErgebnisIntern;
            }

            // Day Auswerten

            if (job.Day_IsDay == true)
            {
                var dt = DateTime.Now;

                // A single-day job yields its stored time only while it lies in the future;
                // afterwards the result is null, and null is stored as the next export time.
                if (job.Day_DateTime > dt)
                    dtErgebnis = job.Day_DateTime;
                else
                    dtErgebnis = null;
            }

            // Daily Auswerten

            if (job.Daily_IsDaily == true)
            {
                var dt = new DateTime(dtAusgehendVon.Year, dtAusgehendVon.Month, dtAusgehendVon.Day, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second, job.Daily_Time.Value.Millisecond);


                // Only when today's time has already passed is the date moved by the day interval;
                // the weekday check then may add further days.
                if (DateTime.Now > dt)
                    dt = dt.AddDays(job.Daily_Every_x_Day.Value);

                var anzAnzahlDerBenötigteTage = AuswertungszeitpunktTag.GetAnzahlDerBenötigteTageZumNächstenErlaubtenWochentagDaily(dt.DayOfWeek, job);

                // A result of -1 leaves dtErgebnis untouched, so a daily job keeps whatever an
                // earlier block set, or null.
                if (anzAnzahlDerBenötigteTage != -1)
                {
                    dt = dt.AddDays(anzAnzahlDerBenötigteTage);
                    dtErgebnis = dt;
                }
            }

            // Monthtly Auswerten

            if (job.Monthly_IsMonthly == true)
            {
                // Missing day of month falls back to the 1st; Monthly_Time must have a value. The
                // calculation starts from the current time, not dtAusgehendVon.
                dtErgebnis = AuswertungszeitpunktMonat.Rechnen(
                DateTime.Now,
                job.Monthly_Every_x_DayOfMonth ?? 1,
                job.Monthly_Time.Value.Hour,
                job.Monthly_Time.Value.Minute,
                job.Monthly_Month_Jan == true,
                job.Monthly_Month_Feb == true,
                job.Monthly_Month_Mar == true,
                job.Monthly_Month_Apr == true,
                job.Monthly_Month_May == true,
                job.Monthly_Month_Jun == true,
                job.Monthly_Month_Jul == true,
                job.Monthly_Month_Aug == true,
                job.Monthly_Month_Sep == true,
                job.Monthly_Month_Oct == true,
                job.Monthly_Month_Nov == true,
                job.Monthly_Month_Dec == true,
                job.Monthly_IsLastDayOfMonth == true
                );
            }

            // Second Auswerten
            if (job.Sec_IsSec == true)
            {
                AuswertungszeitpunktSekunde tm = new AuswertungszeitpunktSekunde();
                tm.Ausgang = DateTime.Now;
                tm.Sekunden = job.Sec_Sec.Value;
                tm.Startuhrzeit = job.Sec_Starttime.Value;
                tm.Enduhrzeit = job.Sec_Endtime.Value;
                tm.DayOfMonth = job.Sec_EXDOM;
                tm.LastDayOfMonth = job.Sec_LDOFM == true;
                tm.Montag = job.Sec_Mo == true;
                tm.Dienstag = job.Sec_Tu == true;
                tm.Mittwoch = job.Sec_We == true;
                tm.Donnerstag = job.Sec_Th == true;
                tm.Freitag = job.Sec_Fr == true;
                tm.Samstag = job.Sec_Sa == true;
                tm.Sonntag = job.Sec_Su == true;
                tm.Jänner = job.Sec_Jan == true;
                tm.Feber = job.Sec_Feb == true;
                tm.März = job.Sec_Mar == true;
                tm.April = job.Sec_Apr == true;
                tm.Mai = job.Sec_May == true;
                tm.Juni = job.Sec_Jun == true;
                tm.Juli = job.Sec_Jul == true;
                tm.August = job.Sec_Aug == true;
                tm.September = job.Sec_Sep == true;
                tm.Oktober = job.Sec_Oct == true;
                tm.November = job.Sec_Nov == true;
                tm.Dezember = job.Sec_Dec == true;

                if (string.IsNullOrWhiteSpace(job.ExcludeDays) == false)
                {
                    foreach (var item in job.ExcludeDays.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Lines that do not parse leave DateTime.MinValue and are skipped;
                        // exclusion entries must be separated by Environment.NewLine.
                        DateTime.TryParse(item, out DateTime tmpTime);

                        if (tmpTime != DateTime.MinValue)
                            tm.Ausnahmen.Add(tmpTime);
                    }
                }

                var lstRes = tm.GetValidTimes(false);

                // When no valid time is found the earlier result is kept.
                if (lstRes.Count > 0)
                {
                    var firstOrDefault = lstRes.FirstOrDefault();
                    dtErgebnis = firstOrDefault; //als nächster Zeitpunkt der erste aus der liste
                }
            }

            // Time Set
            job.Daily_Time = new DateTime(2016, 1, 1, job.Daily_Time.Value.Hour, job.Daily_Time.Value.Minute, job.Daily_Time.Value.Second);
            // Both stored times are normalised to a fixed date with milliseconds dropped, so only
            // time of day survives; Daily_Time and Monthly_Time must have values here even when
            // their rules are unused, or this throws.
            job.Monthly_Time = new DateTime(2016, 1, 1, job.Monthly_Time.Value.Hour, job.Monthly_Time.Value.Minute, job.Monthly_Time.Value.Second);

            // Next Delivery Set
            return dtErgebnis;
        }

        /// <summary>
        /// Öffnet ein Report, in diesem alle Parameter sowie Datenbankverbindungsinformationen überschrieben werden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowReportOverwriteAll(CrystalReportViewer crv, int iJobID)
        {
            var job = bll.GetJobByID(iJobID);
            var document = new ReportDocument();

            try
            {
                document.Load(job.SourceFile);
                
                // Überschreibe Anmeldeinformationen des Reportes wenn welche angegeben sind
                AnmeldeinformationenÜberschreiben(job, document);

                // Überschreibe Parameter
                if (document != null && document.HasSavedData)
                    document.Refresh();

                ParameterÜberschreiben(job, document);

                foreach (var paramField in document.ParameterFields)
                {
                    // Optional prompt parameters with no current value are marked as no value, so
                    // the viewer does not prompt for them.
                    if (paramField.GetType() == typeof(ParameterField))
                        if (((ParameterField)paramField).IsOptionalPrompt)
                            if (((ParameterField)paramField).CurrentValues.Count == 0)
                                ((ParameterField)paramField).CurrentValues.IsNoValue = true;
                }
                
                crv.ReportSource = document;
                crv.ReuseParameterValuesOnRefresh = true;
            }
            catch (Exception ex)
            {
                // Any load, login or parameter failure is shown to the user and the viewer keeps
                // its previous source.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prüft ob eine weitere Zasuwartung erstellt werden kann.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ErlaubteJobsAnzahlLautLizenzModel IsErlaubteJobsAnzahlLautLizenz(bool bFeature01, bool bFeature02, bool bFeature03)
        {
            var erb = new ErlaubteJobsAnzahlLautLizenzModel();
            
            erb.AnzErlaubt = 0;
            erb.IsErlaubt = true;
            erb.AnzVerwendet = 0;
            erb.MaxErreicht = false;

            // Later flags override earlier ones; with no flag set, zero jobs are allowed.
            if (bFeature01)
                erb.AnzErlaubt = 3;

            if (bFeature02)
                erb.AnzErlaubt = 100;

            if (bFeature03)
                erb.AnzErlaubt = int.MaxValue;

            // For the unlimited level the job count is never queried and AnzVerwendet stays 0.
            if (erb.AnzErlaubt != int.MaxValue)
            {
                erb.AnzVerwendet = bll.GetAllJobQueryable().Count();

                // IsErlaubt turns false only above the limit, while MaxErreicht is already true at
                // the limit. Example: limit 3 with 3 jobs gives IsErlaubt true and MaxErreicht
                // true.
                if (erb.AnzVerwendet > erb.AnzErlaubt)
                    erb.IsErlaubt = false;

                if (erb.AnzVerwendet >= erb.AnzErlaubt)
                    erb.MaxErreicht = true;
            }

            return erb;
        }

        /// <summary>
        /// Aktualisiert eine vorhande Job mit der aktuellen Reportvorlage
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void JobAktualisieren(int iJobID)
        {
            var job = new Job();
            var sourceJob = new Job();

            // The tracked entity is changed and saved; the untracked copy keeps the values stored
            // before the template refresh so they can be copied back.
            job = bll.db.Job.FirstOrDefault(x => x.ID == iJobID);
            sourceJob = bll.db.Job.AsNoTracking().FirstOrDefault(x => x.ID == iJobID);

            var report = new ReportDocument();

            try
            {
                report.Load(job.SourceFile);
            }
            catch (Exception)
            {
                // When the template cannot be loaded the job is left unchanged and nothing is
                // saved.
                return;
            }

            // Url und Benutzernamen aktualisieren

            JobAktualisieren_AddConnection(job.ID, report);

            // Parameter Ergänzen

            JobAktualisieren_AddJobParameter(job.ID, report);
            report.Dispose();

            // Parameter und Verbindungseinstelltungen übernehmen

            if (sourceJob != null)
            {
                foreach (var sourceParam in sourceJob.JobParameter)
                {
                    foreach (var tesetParam in job.JobParameter.ToList())
                    {
                        if (tesetParam.Name == sourceParam.Name && sourceParam.Type == tesetParam.Type)
                        {
                            tesetParam.Bool = sourceParam.Bool;
                            tesetParam.Currency = sourceParam.Currency;
                            tesetParam.Date = sourceParam.Date;
                            tesetParam.DateTime = sourceParam.DateTime;
                            tesetParam.Number = sourceParam.Number;
                            tesetParam.String = sourceParam.String;
                            tesetParam.Time = sourceParam.Time;
                            tesetParam.Value = sourceParam.Value;
                            tesetParam.DateRangeStart = sourceParam.DateRangeStart;
                            tesetParam.DateRangeEnd = sourceParam.DateRangeEnd;
                            tesetParam.DateTimeRangeStart = sourceParam.DateTimeRangeStart;
                            tesetParam.DateTimeRangeEnd = sourceParam.DateTimeRangeEnd;
                            tesetParam.DynamicParameter = sourceParam.DynamicParameter;
                            tesetParam.DynamicParameterValue = sourceParam.DynamicParameterValue;
                            // The multiple values are replaced with fresh copies instead of
                            // sharing the entities of the untracked copy.
                            tesetParam.JobParameterMultipleValue = new List<JobParameterMultipleValue>();

                            foreach (var itemSourceParam in sourceParam.JobParameterMultipleValue.ToList())
                            {
                                var pp = new JobParameterMultipleValue();

                                pp.Type = itemSourceParam.Type;
                                pp.Value = itemSourceParam.Value;

                                tesetParam.JobParameterMultipleValue.Add(pp);
                            }
                        }
                    }
                }

                foreach (var sourceConnection in sourceJob.JobConnection)
                {
                    foreach (var tesetConnetion in job.JobConnection.ToList())
                    {
                        // Credentials are carried over only for connections whose server and
                        // database names match exactly.
                        if (tesetConnetion.ServerName == sourceConnection.ServerName && tesetConnetion.DatabaseName == sourceConnection.DatabaseName)
                        {
                            tesetConnetion.IntegratedSecurity = sourceConnection.IntegratedSecurity;
                            tesetConnetion.UserID = sourceConnection.UserID;
                            tesetConnetion.Password = sourceConnection.Password;
                        }
                    }
                }
            }

            bll._SaveChanges();
        }

#if DELIVERY1_EXPORTER // Left out of the build: document.Exporter and Fehlerbehandlung exist nowhere; the export runs in ErstelleReport (.8).
        /// <summary>
        /// Export Job (embed to try and Exception)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task Delivery1_ExportJob(int jobID)
        {
            try
            {
                var job = bll.GetJobByID(jobID);

                if (job == null)
                    throw new Exception("FormOutputDestinationDefault.Delivery1_DeliveryJob: job == null");

                var document = new ReportDocument();
                document.Load(job.SourceFile);

                AnmeldeinformationenÜberschreiben(job, document);

                if (document != null)
                {
                    if (document.HasSavedData)
                        document.Refresh();

                    ParameterÜberschreiben(job, document);
                }

                // Only the first output destination is used; a job without destinations throws
                // here and is reported through the handler below.
                await document.Exporter(
                    job.OutputFormat,
                    job.JobOutputDestination.First().SourceFile,
                    job.Name,
                    job.ID,
                    Fehlerbehandlung.General.GlobalExceptionHandler.FehlerbehandlungNotifier,
                    () => { }
                );
            }
            catch (Exception ex)
            {
                var fehlerMassage = new StringBuilder();
                fehlerMassage.AppendLine("Es ist ein unerwarteter Laufzeitfehler aufgetreten. Es wird empfohlen das Programm neuzustarten. Bitte setzen Sie sich in diesen Belangen umgehend mit unserem Administrator in Verbindung.");
                fehlerMassage.AppendLine();
                fehlerMassage.AppendLine("Genauere Informationen über den Fehler:");
                fehlerMassage.AppendLine();
                fehlerMassage.AppendLine(ex.Message);
                fehlerMassage.AppendLine(ex.StackTrace);

                // Export failures are reported here and not rethrown, so the caller still marks
                // the job as delivered and schedules the next run.
                Fehlerbehandlung.General.GlobalExceptionHandler.FehlerbehandlungNotifier(this,
                    new Fehlerbehandlung.VorfallLoggerEventArgs(2, 617, nameof(Delivery1_ExportJob),
                        fehlerMassage.ToString(), false)
                    {
                        VorfalTyp = BLL.Classes.FehlerbehandlungBLL.VorfalM_TypEnum.Exception.ToString(),
                        AnzahlBetroffeneElemente = 0
                    });
            }
        }
#endif

        /// <summary>
        /// Setzt den Status eines Jobs auf Ausgeführt
        /// </summary>
        /// <param name="job"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delivery2_SetJobDelivered(int jobID, DateTime dtAusgehendVon)
        {
            var job = bll.GetJobByID(jobID);

            if (job == null)
                throw new Exception("FormOutputDestinationDefault.Delivery1_ExportJob: job == null");

            job.DatumLastExport = dtAusgehendVon;
            bll._SaveChanges();
        }

        /// <summary>
        /// Setzt den Status eines Jobs auf den nächsten Termin
        /// </summary>
        /// <param name="job"></param>
        /// <param name="dtAusgehendVon"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delivery3_SetJobNext(int jobID, DateTime dtAusgehendVon)
        {
            var job = bll.GetJobByID(jobID);

            if (job == null)
                throw new Exception("FormOutputDestinationDefault.Delivery1_ExportJob: job == null");

            job.DatumNextExportAfter = CalculateNextDelivery(job, dtAusgehendVon);
            job.Modstamp = DateTime.Now;
            bll._SaveChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task Delivery123_ExportJob_SetJobDelivered_SetJobNext(int jobID)
        {
            await ErstelleReport(jobID);

            // A failed export throws before these steps. Each reads DateTime.Now separately, so
            // the two times can differ slightly.
            Delivery2_SetJobDelivered(jobID, DateTime.Now);
            Delivery3_SetJobNext(jobID, DateTime.Now);
        }

        /// <summary>
        /// Überschreibt die in einem Report angegebenen Anmeldeinformationen mit den gespeicherten Anmeldeinformationen
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AnmeldeinformationenÜberschreiben(Job job, ReportDocument document)
        {
            var anzAnmeldedatenFürVerbindungAusProjektdatei = job.JobConnection.Count();
            List<ReportDocument> documents = new List<ReportDocument>();
            documents.Add(document);

            foreach (ReportDocument subreport in document.Subreports)
            {
                documents.Add(subreport);
            }

            var i = 0;

            for (var z = 0; z < documents.Count; z++)
            {
                for (var y = 0; y < documents[z].DataSourceConnections.Count; y++)
                {
                    var ReportConectionServer = documents[z].DataSourceConnections[y].ServerName;
                    var ReportConectionDatabase = documents[z].DataSourceConnections[y].DatabaseName;
                    var ReportConectionUserID = documents[z].DataSourceConnections[y].UserID;
                    var ReportConectionPassword = documents[z].DataSourceConnections[y].Password;
                    var ReportIntegratedSecurity = documents[z].DataSourceConnections[y].IntegratedSecurity;

                    // Job connections are consumed in order across the main report and then each
                    // subreport, one per data source connection; once the stored entries run out,
                    // the remaining connections keep the settings from the report.
                    if (i >= anzAnmeldedatenFürVerbindungAusProjektdatei)
                        return;

                    var fromJob = job.JobConnection[i];

                    var JobConnectionServer = fromJob.ServerName;
                    var JobConnectionDatabase = fromJob.DatabaseName;
                    var JobConnectionUserID = fromJob.UserID;
                    // An empty, null or marker password is passed on as an empty string instead of
                    // being decrypted; any other value is decrypted with
                    // licenseConnectionStringPw.
                    var JobConnectionPassword = fromJob.Password != null && fromJob.Password != "" && fromJob.Password != "[jobCryJe]" ? EncryptDecryptTextService.DecryptText(fromJob.Password, licenseConnectionStringPw) : "";

                    if (fromJob.IntegratedSecurity == true)
                    {
                        documents[z].DataSourceConnections[y].SetConnection(JobConnectionServer, JobConnectionDatabase, true);
                    }
                    else
                    {
                        documents[z].DataSourceConnections[y].IntegratedSecurity = false;
                        documents[z].DataSourceConnections[y].SetConnection(JobConnectionServer, JobConnectionDatabase, JobConnectionUserID, JobConnectionPassword);
                        documents[z].DataSourceConnections[y].SetConnection(JobConnectionServer, JobConnectionDatabase, JobConnectionUserID, JobConnectionPassword);
                    }

                    i++;
                }
            }
        }
    }
}
