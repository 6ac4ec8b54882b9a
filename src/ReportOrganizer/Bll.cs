/*
 * Gives the rest of the program one object for reading and changing the report-organizer database.
 * A Bll owns a single ReportOrganizerContext built from the connection string it is given, and
 * each entity method wraps that same context in a new repository. Add and Delete calls only stage
 * changes in the shared context; they reach the database when _SaveChanges or SaveChangesAsync
 * runs, while DeleteAllLog and DeleteAllStats send SQL at once. GetSetting reads the first
 * settings row or creates one with defaults. The NewDefault methods build unsaved Job and
 * JobDestination objects with preset values, and Dispose releases the context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ReportOrganizer.DAL.IRepositories;
using ReportOrganizer.DAL.Repositories;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;

namespace ReportOrganizer
{
    /// <summary>
    /// Because every repository here is built over the one db context, an entity loaded through one
    /// method stays tracked, and a later save through this instance writes its changes together
    /// with anything staged by other methods.
    /// </summary>
    public class Bll : IDisposable
    {
        #region **************************************** database ****************************************

        /// <summary>
        /// Public, so code outside this class can query, attach and save through the same context
        /// and change tracker that the repositories use.
        /// </summary>
        public ReportOrganizerContext db { get; set; }

        public Bll(string szConnectionString)
        {
            db = new ReportOrganizerContext(szConnectionString);
            // The value is in seconds, so each command sent through this context, including the
            // raw deletes below, may run for up to 15 minutes before it times out.
            db.Database.CommandTimeout = 900;
        }



        /// <summary>
        /// Returns what DbContext.SaveChanges reports, the number of state entries written. Since r
        /// starts at 0, the result equals that count, for example 3 after two adds and one delete.
        /// </summary>
        public int _SaveChanges()
        {
            int r = 0;
            r += db.SaveChanges();
            return r;
        }

        /// <summary>
        /// Async form of _SaveChanges. The returned task must be awaited before this instance is
        /// used again, because an Entity Framework context does not support parallel operations.
        /// </summary>
        public async Task<int> SaveChangesAsync()
        {
            int r = 0;
            r += await db.SaveChangesAsync();
            return r;
        }

        /// <summary>
        /// Disposing the context ends this instance's use. Queries returned by the Queryable
        /// methods must be enumerated before this runs.
        /// </summary>
        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// Entry attaches a detached object to the context. Setting Modified marks every property
        /// as changed, so the next save updates the whole row, and Deleted removes it. Nothing is
        /// written until a save call runs.
        /// </summary>
        public void SetEntityState(object o, EntityState state)
        {
            db.Entry(o).State = state;
        }

        #endregion *************************************** /database ****************************************



        #region **************************************** Job ****************************************

        /// <summary>
        /// Loads all jobs into a list with the highest ID first, so IDs 3, 7 and 5 come back as 7,
        /// 5, 3.
        /// </summary>
        public List<Job> GetAllJob()
        {
            IJobRepository rep = new JobRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Returns a deferred query and does not touch the database; the SQL runs when the caller
        /// enumerates it. A null predicate returns all jobs, and a given predicate becomes part of
        /// the SQL WHERE clause.
        /// </summary>
        public IQueryable<Job> GetAllJobQueryable(Expression<Func<Job, bool>> predicate = null)
        {
            IJobRepository rep = new JobRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        /// <summary>
        /// Returns null when no job has this ID rather than throwing.
        /// </summary>
        public Job GetJobByID(int ID)
        {
            IJobRepository rep = new JobRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Only stages the insert in the shared context; the row and its database ID exist after a
        /// save call.
        /// </summary>
        public void AddJob(Job o)
        {
            IJobRepository rep = new JobRepository(db);
            rep.Add(o);
        }

        /// <summary>
        /// Stages the delete; the row stays in the database until _SaveChanges or SaveChangesAsync
        /// runs.
        /// </summary>
        public void DeleteJob(Job o)
        {
            IJobRepository rep = new JobRepository(db);
            rep.Delete(o);
        }

        #endregion

        #region **************************************** JobConnection ****************************************

        public List<JobConnection> GetAllJobConnection()
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        public IQueryable<JobConnection> GetAllJobConnectionQueryable(Expression<Func<JobConnection, bool>> predicate = null)
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        public JobConnection GetJobConnectionByID(int ID)
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        public void AddJobConnection(JobConnection o)
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            rep.Add(o);
        }

        public void DeleteJobConnection(JobConnection o)
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            rep.Delete(o);
        }


        /// <summary>
        /// Unlike the Queryable methods, the predicate has no default, and Queryable.Where throws
        /// ArgumentNullException when it is null. The rows are sorted by ServerName, then
        /// DatabaseName, IntegratedSecurity and UserID, so two connections on the same server with
        /// databases "x" and "b" come back as "b" then "x". The projection copies fields from the
        /// related Job in the same query.
        /// </summary>
        public List<JobConnectionViewModel> GetAllJobConnectionViewModel(Expression<Func<JobConnection, bool>> predicate)
        {
            IJobConnectionRepository rep = new JobConnectionRepository(db);
            var q = rep.GetAllQueryable().Where(predicate).OrderBy(p => p.ServerName).ThenBy(p => p.DatabaseName).ThenBy(p => p.IntegratedSecurity).ThenBy(p => p.UserID).Select(p => new JobConnectionViewModel
            {
                DatabaseName = p.DatabaseName,
                ID = p.ID,
                IntegratedSecurity = p.IntegratedSecurity,
                JobActive = p.Job.Active,
                JobDatumLastExport = p.Job.DatumLastExport,
                JobDatumNextExportAfter = p.Job.DatumNextExportAfter,
                JobDescription = p.Job.Description,
                JobID = p.Job.ID,
                JobName = p.Job.Name,
                Password = p.Password,
                ServerName = p.ServerName,
                UserID = p.UserID
            });
            // ToList runs the query here, so the returned view models hold plain values and do not
            // depend on the context staying open.
            return q.ToList();
        }

        #endregion

        #region **************************************** JobParameter ****************************************

        public List<JobParameter> GetAllJobParameter()
        {
            IParameterRepository rep = new JobParameterRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Deferred like the other Queryable methods; a null predicate returns all parameters.
        /// </summary>
        public IQueryable<JobParameter> GetAllJobParameterQueryable(Expression<Func<JobParameter, bool>> predicate = null)
        {
            IParameterRepository rep = new JobParameterRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        /// <summary>
        /// Returns null when no parameter has this ID.
        /// </summary>
        public JobParameter GetJobParameterByID(int ID)
        {
            IParameterRepository rep = new JobParameterRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Stages the insert only; a save call must follow.
        /// </summary>
        public void AddJobParameter(JobParameter o)
        {
            IParameterRepository rep = new JobParameterRepository(db);
            rep.Add(o);
        }


        public void DeleteJobParameter(JobParameter o)
        {
            IParameterRepository rep = new JobParameterRepository(db);
            rep.Delete(o);
        }

        #endregion

        #region **************************************** Destination ****************************************

        public List<JobDestination> GetAllJobDestination()
        {
            IJobDestinationRepository rep = new JobDestinationRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Deferred query; with no predicate it covers every destination.
        /// </summary>
        public IQueryable<JobDestination> GetAllJobDestinationQueryable(Expression<Func<JobDestination, bool>> predicate = null)
        {
            IJobDestinationRepository rep = new JobDestinationRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        public JobDestination GetJobDestinationByID(int ID)
        {
            IJobDestinationRepository rep = new JobDestinationRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Stages the insert only. Destinations built by NewDefaultJobDestination are not added to
        /// the context until passed here or reached through an added job.
        /// </summary>
        public void AddJobDestination(JobDestination o)
        {
            IJobDestinationRepository rep = new JobDestinationRepository(db);
            rep.Add(o);
        }

        public void DeleteJobDestination(JobDestination o)
        {
            IJobDestinationRepository rep = new JobDestinationRepository(db);
            rep.Delete(o);
        }


        #endregion

        #region **************************************** Log ****************************************

        public List<Log> GetAllLog()
        {
            ILogRepository rep = new LogRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Unlike the other Queryable methods, this one always adds a newest-first sort on Date
        /// after filtering. A caller's OrderBy replaces that sort, while ThenBy refines it.
        /// </summary>
        public IQueryable<Log> GetAllLogQueryable(Expression<Func<Log, bool>> predicate = null)
        {
            ILogRepository rep = new LogRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            q = q.OrderByDescending(p => p.Date);
            return q;
        }

        public Log GetLogByID(int ID)
        {
            ILogRepository rep = new LogRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        public void AddLog(Log o)
        {
            ILogRepository rep = new LogRepository(db);
            rep.Add(o);
        }

        public void DeleteLog(Log o)
        {
            ILogRepository rep = new LogRepository(db);
            rep.Delete(o);
        }

        /// <summary>
        /// Runs at once as SQL and bypasses the change tracker, so no save call is needed and Log
        /// entities already loaded into this context are left tracked.
        /// </summary>
        public void DeleteAllLog()
        {
            db.Database.ExecuteSqlCommand("Delete From Log");
        }

        /// <summary>
        /// The detail rows are cleared before the statistics rows they refer to.
        /// </summary>
        public void DeleteAllStats()
        {
            // Each statement is sent as its own command, so if the second one fails, the detail
            // rows deleted by the first stay deleted.
            db.Database.ExecuteSqlCommand("Delete From JobStatisticsDetail");
            db.Database.ExecuteSqlCommand("Delete From JobStatistics");
        }

        #endregion

        #region **************************************** Settings ****************************************

        /// <summary>
        /// Private, like GetSettingByID and DeleteSetting; code outside this class reads settings
        /// through GetSetting or GetAllSettingQueryable.
        /// </summary>
        private List<Setting> GetAllSetting()
        {
            ISettingRepository rep = new SettingRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Deferred query; GetSetting uses it with no predicate.
        /// </summary>
        public IQueryable<Setting> GetAllSettingQueryable(Expression<Func<Setting, bool>> predicate = null)
        {
            ISettingRepository rep = new SettingRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        private Setting GetSettingByID(int ID)
        {
            ISettingRepository rep = new SettingRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Stages the insert only; GetSetting saves straight after calling it.
        /// </summary>
        public void AddSetting(Setting o)
        {
            ISettingRepository rep = new SettingRepository(db);
            rep.Add(o);
        }

        private void DeleteSetting(Setting c)
        {
            ISettingRepository rep = new SettingRepository(db);
            rep.Delete(c);
        }

        /// <summary>
        /// Always returns a setting and may write to the database to do so. The first row is taken
        /// without any ordering, so with several rows the database decides which one comes back.
        /// </summary>
        public Setting GetSetting()
        {
            // Queryable.FirstOrDefault asks the database for one row and returns null when the
            // table is empty.
            Setting o = GetAllSettingQueryable().FirstOrDefault();
            if (o == null)
            {
                o = new Setting();
                o.bStartOnStartup = false;
                o.bWakeUp = false;
                o.DeliveryTasks = 1;
                o.EmptyReportNotifyBody = "There are no table records to display on this Report. No report available for distribution.";
                o.EmptyReportNotifySubject = "Empty report notification";
                o.EmptyReportHandlingOption = 0;
                o.IsBodyHtml = false;
                o.bSro32StartOnStartup = false;
                o.Sro32DeliveryTasks = 1;
                o.IsJobStats = false;
                o.LoggingMode = "SingleLogPerDay";
                o.SmtpTLS = "TLS1.2";
                o.EmailTyp = "SMTP";


                // The defaults are saved at once so the next call finds this row instead of
                // creating another. _SaveChanges also writes any other changes pending in the
                // shared context.
                AddSetting(o);
                _SaveChanges();
            }

            // A stored DeliveryTasks of 0 is raised to 1 and saved, so a row holding 0 comes back
            // with 1 and is updated in the database. A value of 1 or more is left unchanged.
            if (o.DeliveryTasks == 0)
            {
                o.DeliveryTasks = 1;
                _SaveChanges();
            }

            return o;
        }

        #endregion

        #region **************************************** JobParameterMultipleValue ****************************************

        /// <summary>
        /// Loads every multiple value into a list with the highest ID first.
        /// </summary>
        public List<JobParameterMultipleValue> GetAllJobParameterMultipleValue()
        {
            IJobParameterMultipleValueRepository rep = new JobParameterMultipleValueRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Deferred query; a null predicate returns every row.
        /// </summary>
        public IQueryable<JobParameterMultipleValue> GetAllJobParameterMultipleValueQueryable(Expression<Func<JobParameterMultipleValue, bool>> predicate = null)
        {
            IJobParameterMultipleValueRepository rep = new JobParameterMultipleValueRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public JobParameterMultipleValue GetJobParameterMultipleValueByID(int ID)
        {
            IJobParameterMultipleValueRepository rep = new JobParameterMultipleValueRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Stages the insert; a save call must follow.
        /// </summary>
        public void AddJobParameterMultipleValue(JobParameterMultipleValue o)
        {
            IJobParameterMultipleValueRepository rep = new JobParameterMultipleValueRepository(db);
            rep.Add(o);
        }


        public void DeleteJobParameterMultipleValue(JobParameterMultipleValue o)
        {
            IJobParameterMultipleValueRepository rep = new JobParameterMultipleValueRepository(db);
            rep.Delete(o);
        }

        #endregion

        #region **************************************** JobDestinationExcelFormatOption ****************************************

        /// <summary>
        /// Loads every Excel format option into a list with the highest ID first.
        /// </summary>
        public List<JobDestinationExcelFormatOption> GetAllJobDestinationExcelFormatOption()
        {
            IJobDestinationExcelFormatOptionRepository rep = new JobDestinationExcelFormatOptionRepository(db);
            return rep.GetAll().OrderByDescending(p => p.ID).ToList();
        }

        /// <summary>
        /// Deferred query; a null predicate returns every row.
        /// </summary>
        public IQueryable<JobDestinationExcelFormatOption> GetAllJobDestinationExcelFormatOptionQueryable(Expression<Func<JobDestinationExcelFormatOption, bool>> predicate = null)
        {
            IJobDestinationExcelFormatOptionRepository rep = new JobDestinationExcelFormatOptionRepository(db);
            var q = rep.GetAllQueryable().Select(p => p);
            if (predicate != null)
            {
                q = q.Where(predicate);
            }
            return q;
        }

        /// <summary>
        /// Returns null when no option has this ID.
        /// </summary>
        public JobDestinationExcelFormatOption GetJobDestinationExcelFormatOptionByID(int ID)
        {
            IJobDestinationExcelFormatOptionRepository rep = new JobDestinationExcelFormatOptionRepository(db);
            return rep.GetAllQueryable().Where(p => p.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Stages the insert only; a save call writes it.
        /// </summary>
        public void AddJobDestinationExcelFormatOption(JobDestinationExcelFormatOption o)
        {
            IJobDestinationExcelFormatOptionRepository rep = new JobDestinationExcelFormatOptionRepository(db);
            rep.Add(o);
        }


        public void DeleteJobDestinationExcelFormatOption(JobDestinationExcelFormatOption o)
        {
            IJobDestinationExcelFormatOptionRepository rep = new JobDestinationExcelFormatOptionRepository(db);
            rep.Delete(o);
        }

        #endregion


        #region **************************************** NewDefault ****************************************

        /// <summary>
        /// Builds a job in memory and does not add it to the context; AddJob and a save call are
        /// needed to store it. The three child collections start empty so callers can add
        /// connections, parameters and destinations right away.
        /// </summary>
        public Job NewDefaultJob()
        {
            Job o = new Job();

            o.JobParameter = new List<JobParameter>();
            o.JobDestination = new List<JobDestination>();
            o.JobConnection = new List<JobConnection>();

            o.Monthly_Month_Jan = true;
            o.Monthly_Month_Feb = true;
            o.Monthly_Month_Mar = true;
            o.Monthly_Month_Apr = true;
            o.Monthly_Month_May = true;
            o.Monthly_Month_Jun = true;
            o.Monthly_Month_Jul = true;
            o.Monthly_Month_Aug = true;
            o.Monthly_Month_Sep = true;
            o.Monthly_Month_Oct = true;
            o.Monthly_Month_Nov = true;
            o.Monthly_Month_Dec = true;

            o.Daily_Weekday_Friday = true;
            o.Daily_Weekday_Monday = true;
            o.Daily_Weekday_Saturday = true;
            o.Daily_Weekday_Sunday = true;
            o.Daily_Weekday_Thursday = true;
            o.Daily_Weekday_Tuesday = true;
            o.Daily_Weekday_Wednesday = true;

            // Each interval starts at 1, so turning on a mode such as Hourly_IsHourly without
            // changing it means every hour.
            o.EveryMinute_Every_x_Minute = 1;
            o.Hourly_Every_x_Hour = 1;
            o.Daily_Every_x_Day = 1;
            o.Monthly_Every_x_DayOfMonth = 1;
            o.Day_DateTime = DateTime.Now;

            // Builds today's date with the clock set to 08:00 and 17:00. These two values become
            // the start and end times of every schedule mode below.
            DateTime tStartTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 0, 0, 0);
            DateTime tEndTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 17, 0, 0, 0);

            o.EveryMinute_DateTime = tStartTime;
            o.Hourly_DateTime = tStartTime;
            o.Hourly_DateTimeEnd = tEndTime;

            o.Daily_Time = tStartTime;
            o.Monthly_Time = tStartTime;

            o.Monthly_IsLastDayOfMonth = false;

            // The Sec_ group gets the same pattern: all months and weekdays on, Sec_Sec at 60,
            // times from 08:00 to 17:00, and Sec_IsSec left false.
            o.Sec_Apr = true;
            o.Sec_Aug = true;
            o.Sec_Dec = true;
            o.Sec_Endtime = tEndTime;
            o.Sec_EXDOM = null;
            o.Sec_Feb = true;
            o.Sec_Fr = true;
            o.Sec_IsSec = false;
            o.Sec_Jan = true;
            o.Sec_Jul = true;
            o.Sec_Jun = true;
            o.Sec_LDOFM = false;
            o.Sec_Mar = true;
            o.Sec_May = true;
            o.Sec_Mo = true;
            o.Sec_Nov = true;
            o.Sec_Oct = true;
            o.Sec_Sa = true;
            o.Sec_Sec = 60;
            o.Sec_Sep = true;
            o.Sec_Starttime = tStartTime;
            o.Sec_Su = true;
            o.Sec_Th = true;
            o.Sec_Tu = true;
            o.Sec_We = true;

            // Every schedule-mode flag starts false, so a new job has no active mode until the
            // caller turns one on.
            o.EveryMinute_IsEveryMinute = false;
            o.Hourly_IsHourly = false;
            o.Day_IsDay = false;
            o.Daily_IsDaily = false;
            o.Monthly_IsMonthly = false;

            o.EmptyReportNotifySubject = "No data";
            o.EmptyReportNotifyBody = "No data";

            o.Modstamp = DateTime.Now;

            o.Sec_EXDOM = null;

            return o;              
        }

        /// <summary>
        /// Builds a destination in memory linked to the given job and does not add it to the
        /// context. job must not be null, because its Name is read for the file name.
        /// </summary>
        public JobDestination NewDefaultJobDestination(Job job)
        {
            JobDestination o = new JobDestination();

            o.Job = job;

            o.AddCurrentDateAfterFileName = true;
            o.AddParameterAfterFilename = true;
            o.AddJobIdAfterFilename = true;

            o.SendMail = true;
            o.AddParameterAfterMailSubject = true;

            o.FormatCsv = false;
            // Only the Excel and PDF format flags start true; every other format starts false.
            o.FormatExcel = true;
            o.FormatExcelDataOnly = false;
            o.FormatExcelWorkbook = false;
            o.FormatHtml = false;
            o.FormatPdf = true;
            o.FormatRtf = false;
            o.FormatText = false;
            o.FormatWord = false;
            o.FormatXml = false;
            o.FormatRpt = false;
            o.FormatTabSeparatedText = false;

            o.szFileName = job.Name;

            // In a verbatim string the doubled quote is one double-quote character, so values are
            // wrapped in double quotes and separated by semicolons.
            o.CsvDelimeter = @"""";
            o.CsvSeparator = @";";
            o.CsvReportSectionsOption = "ReportFooter,ReportHeader,PageFooterSection,PageHeaderSection";
            o.CsvGroupSectionsOption = "ReportFooter,ReportHeader,PageFooterSection,PageHeaderSection";

            o.FtpSend = false;
            o.FtpServer = "";
            o.FtpUser = "";
            o.FtpPassword = "";
            // The verbatim string holds two backslash characters.
            o.FtpPath = @"\\";
            o.FtpEnableSsl = true;
            o.FtpUsePassive = true;

            o.EfoConvertDateValuesToString = false;
            // The first and last page numbers are both 1, and they are stored with EfoUsePageRange
            // set to false.
            o.EfoExcelAreaGroupNumber = 1;
            o.EfoExcelAreaType = "CrystalReport";
            o.EfoExcelConstantColumnWidth = 36;
            o.EfoExcelTabHasColumnHeadings = true;
            o.EfoExcelUseConstantColumnWidth = false;
            o.EfoExportPageBreaksForEachPage = false;
            o.EfoExportPageHeadersAndFooters = "";
            o.EfoFirstPageNumber = 1;
            o.EfoLastPageNumber = 1;
            o.EfoShowGridLines = false;
            o.EfoUsePageRange = false;

            o.AddDataOnlyAfterXlsFilname = true;

            o.IsZip = false;
            // CreatePassword(16) runs for each new destination, so each one gets its own ZipPw
            // even though IsZip starts false.
            o.ZipPw = milelix.PasswordService.PasswordService.CreatePassword(16);
            o.ZipName = "ZipName";


            return o;
        }

        #endregion
    }
}
