/*
 * Reads and writes log rows through the business layer, registers Entity Framework migration to
 * the latest schema for the configured connection, lists active jobs due for export, and sets the
 * process-wide TLS protocol from a setting. Entries go in through Log, which drops modes not
 * enabled in _LoggerModes, stamps time and assembly data and saves at once. GetAllLogViewModel
 * reads them back as bindable view models. It also replaces the shared bll field, which Log,
 * GetPendingJobs and LogDeleteAll then use.
 */
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Model.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BindingList<LogViewModel> GetAllLogViewModel(Expression<Func<Log, bool>> predicate = null)
        {
            // Replaces the shared bll instance, so later calls to Log, GetPendingJobs and
            // LogDeleteAll go through this new one.
            bll = new Bll(connectionString);
            // The query stays deferred until the loop below. It adds a level-1 filter to the
            // caller's predicate, orders newest ID first and caps the result at 1000 rows.
            var db = bll.GetAllLogQueryable(predicate)
                .Where(x => x.Level == 1)
                .OrderByDescending(x => x.ID)
                .Take(1000)
                .Select(x => x);

            var ret = new BindingList<LogViewModel>();
            foreach (var Log in db)
            {
                // Copies every shown column except LoggerMode, which is not carried into the view
                // model.
                var ViewModel = new LogViewModel()
                {
                    ID = Log.ID,
                    App = Log.App,
                    Modstamp = Log.Modstamp,
                    AssemblyCreationTime = Log.AssemblyCreationTime,
                    AssemblyName = Log.AssemblyName,
                    AssemblyVersion = Log.AssemblyVersion,
                    Date = Log.Date,
                    JobName = Log.JobName,
                    JobID = Log.JobID,
                    Name = Log.Name,
                    P1 = Log.P1,
                    P2 = Log.P2,
                    P3 = Log.P3,
                    P4 = Log.P4,
                    P5 = Log.P5,
                    Status = Log.Status,
                    Text = Log.Text,
                    Level = Log.Level
                };
                ret.Add(ViewModel);
            }
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void f01MigrateDatabaseToLatestVersion()
        {
            var Configuration = new Mig.Migrations.Configuration();
            Configuration.TargetDatabase = new DbConnectionInfo(connectionString, "System.Data.SqlClient");
            // The initializer is registered globally for ReportOrganizerContext, and migration
            // runs when a context is first initialized, not here. Passing false makes it use the
            // TargetDatabase connection set above.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<ReportOrganizerContext, Mig.Migrations.Configuration>(false, Configuration));

            // Written at level 2 in Debug mode, so it is dropped unless Debug is among the enabled
            // modes.
            Log("f01MigrateDatabaseToLatestVersion", "", null, "", "", "", "", "", "", "Check DB Schema will execute, Type=Configuration", 2, LoggerMode.Debug);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<JobScheduleViewModel> GetPendingJobs(DateTime dt)
        {
            // The cutoff is strict, so a job whose next date equals dt is not yet pending. JobID
            // and JobScheduleID both receive the job's ID.
            var db = bll.GetAllJobQueryable()
                .Where(x => x.Active == true && x.DatumNextExportAfter < dt)
                .Select(x => new JobScheduleViewModel
                {
                    JobID = x.ID,
                    JobScheduleID = x.ID,
                    Active = x.Active,
                    Name = x.Name,
                    Last = x.DatumLastExport,
                    Next = x.DatumNextExportAfter,
                    Description = x.Description,
                    SourceFile = x.SourceFile,
                    IsSync = x.IsSync
                })
                .OrderBy(x => x.Next)
                .ToList();

            // Positions follow ascending Next, so the earliest due job gets 1. The list is then
            // reversed. For example, jobs due at 08:00 and 09:00 get 1 and 2 and are returned as
            // 09:00 (2), 08:00 (1).
            var i = 1;
            foreach (var item in db)
                item.QueuePos = i++;
            var ret = db.OrderByDescending(x => x.Next).ToList();
            return ret;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetSmtpTls(Setting setting)
        {
            // Assigning replaces the whole protocol set for the process. "None" still selects TLS
            // 1.0, and an unrecognized value leaves the current setting unchanged.
            switch (setting.SmtpTLS)
            {
                case "None":
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    break;

                case "TLS1.1":
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11;
                    break;

                case "TLS1.2":
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    break;

                case "TLS1.3":
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls13;
                    break;

                default:
                    break;
            }
        }

        #region Log

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string szName)
        {
            // Shortcut that logs only a name, at level 2 in Debug mode with every other field
            // empty.
            Log(szName, "", null, "", "", "", "", "", "", "", 2, LoggerMode.Debug);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Log(string szName, string szJobName, int? JobID, string szP1, string szP2, string szP3, string szP4, string szP5, string szText, string szStatus, int iLevel, LoggerMode loggerMode)
        {
            // Returns without writing anything when this mode is not enabled.
            if (!_LoggerModes.Contains(loggerMode))
                return;

            var log = new Log();

            log.Modstamp = DateTime.Now;
            log.Date = DateTime.Now;
            log.Name = szName;
            // GetEntryAssembly returns null when called from unmanaged code or in a second
            // AppDomain (as a test runner's); App then stays empty.
            log.App = Assembly.GetEntryAssembly()?.GetName().Name;
            log.Text = szText;
            log.JobName = szJobName;
            log.JobID = JobID;
            // Null or whitespace parameters are stored as empty strings, while Text, Status and
            // JobName are stored exactly as passed.
            log.P1 = string.IsNullOrWhiteSpace(szP1) ? "" : szP1;
            log.P2 = string.IsNullOrWhiteSpace(szP2) ? "" : szP2;
            log.P3 = string.IsNullOrWhiteSpace(szP3) ? "" : szP3;
            log.P4 = string.IsNullOrWhiteSpace(szP4) ? "" : szP4;
            log.P5 = string.IsNullOrWhiteSpace(szP5) ? "" : szP5;
            log.Status = szStatus;
            // These values describe the assembly holding this code, which may differ from the
            // entry application named in App.
            log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            // Uses the creation time of the assembly file on disk.
            log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
            log.Level = iLevel;
            log.LoggerMode = loggerMode.ToString();

            bll.AddLog(log);
            // Saves immediately, so each call makes its own database round trip.
            bll._SaveChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LogDeleteAll()
        {
            // Removal is left entirely to the business layer, and no save call follows here.
            bll.DeleteAllLog();
        }

        #endregion Log
    }
}
