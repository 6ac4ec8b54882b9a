/*
 * Reads and writes log rows, lists jobs due for export, prepares database migration and sets the
 * process-wide TLS protocol for SMTP. Every instance method except the migration one works through
 * the shared bll field. GetAllLogViewModel replaces that field with a new Bll built from
 * connectionString, while GetPendingJobs, both Log overloads and LogDeleteAll use whatever
 * instance it holds at the time. Log writes and saves one row per call, and the migration method
 * itself logs through it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportOrganizer.Model.Models;
using System.Linq.Expressions;
using ReportOrganizer.Model.ViewModels;
using System.ComponentModel;
using ReportOrganizer.BLL.Classes;
using System.Reflection;
using AutoMapper;
using ReportOrganizer.Mig.Migrations;
using System.Data.Entity;
using System.IO;
using System.Data.Entity.Infrastructure;
using System.Net;
using System.Runtime.CompilerServices;

namespace ReportOrganizer
{
	public partial class ReportOrganizerManager : IDisposable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BindingList<LogViewModel> GetAllLogViewModel(Expression<Func<Log, bool>> predicate = null)
		{
			// The new Bll replaces the shared field, so later calls to Log, GetPendingJobs and
			// LogDeleteAll use it.
			bll = new Bll(connectionString);
			// Only level 1 rows are kept, newest ID first, capped at 1000, after the caller's
			// predicate is applied.
			var list = bll.GetAllLogQueryable(predicate)
			.Where(l => l.Level == 1)
			.OrderByDescending(l => l.ID)
			.Take(1000)
			.Select(l => l);

			var alViewModel = new BindingList<LogViewModel>();

			foreach (var item in list)
			{
				alViewModel.Add(
					new LogViewModel
					{
						ID = item.ID,
						App = item.App,
						Modstamp = item.Modstamp,
						AssemblyCreationTime = item.AssemblyCreationTime,
						AssemblyName = item.AssemblyName,
						AssemblyVersion = item.AssemblyVersion,
						Date = item.Date,
						JobName = item.JobName,
						JobID = item.JobID,
						Name = item.Name,
						P1 = item.P1,
						P2 = item.P2,
						P3 = item.P3,
						P4 = item.P4,
						P5 = item.P5,
						Status = item.Status,
						Text = item.Text,
						Level = item.Level
					});
			}
			return alViewModel;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void f01MigrateDatabaseToLatestVersion()
		{
			Configuration configuration = new ReportOrganizer.Mig.Migrations.Configuration();
			configuration.TargetDatabase = new DbConnectionInfo(connectionString, "System.Data.SqlClient");
			// This only registers the initializer; Entity Framework runs the migration when the
			// context is first initialized. The target database comes from the configuration's
			// TargetDatabase set above, not from the context's own connection.
			Database.SetInitializer(new MigrateDatabaseToLatestVersion<ReportOrganizerContext, ReportOrganizer.Mig.Migrations.Configuration>(false, configuration));

			Log("f01MigrateDatabase", "", null, "", "", "", "", "", "", "Info", 2, LoggerMode.Debug);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<JobScheduleViewModel> GetPendingJobs(DateTime dt)
		{
			// The comparison is strict, so a job whose next export time equals dt is not yet
			// pending.
			var queryPending = bll.GetAllJobQueryable(j => j.Active == true && j.DatumNextExportAfter < dt);
			var list = queryPending.Select(j => new JobScheduleViewModel()
			{
				JobID = j.ID,
				JobScheduleID = j.ID,
				Active = j.Active,
				Name = j.Name,
				Last = j.DatumLastExport,
				Next = j.DatumNextExportAfter,
				Description = j.Description,
				SourceFile = j.SourceFile,
				IsSync = j.IsSync
			});

			// Queue positions count up from 1 in ascending Next order. For Next values of 08:00,
			// 09:00 and 10:00, the positions are 1, 2 and 3, and the list below returns them as
			// 10:00 (3), 09:00 (2), 08:00 (1).
			var list2 = list.OrderBy(j => j.Next).ToList();
			int queuePos = 1;
			foreach (var item in list2) item.QueuePos = queuePos++;

			var lista = list2.OrderByDescending(j => j.Next).ToList();

			return lista;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void SetSmtpTls(Setting setting)
		{
			// Each match replaces the whole process-wide protocol setting, and any other value
			// leaves it unchanged.
			switch (setting.SmtpTLS)
			{
				case "SSL3":
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3;
					break;
				case "TLS 1.1":
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11;
					break;
				case "TLS 1.2":
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					break;
				case "TLS":
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
					break;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Log(string szName)
		{
			// Empty strings, no job ID, level 2 and Debug mode are passed, so the row is written
			// only if Debug is among the allowed modes.
			Log(szName, "", null, "", "", "", "", "", "", "", 2, LoggerMode.Debug);

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Log(string szName, string szJobName, int? JobID, string szP1, string szP2, string szP3, string szP4, string szP5, string szText, string szStatus, int iLevel, LoggerMode loggerMode)
		{
			// If the collection returned here does not contain the requested mode, the call ends
			// without writing anything.
			if (!Gmw9yUR93I().Contains(loggerMode)) return;

			var log = new Log();
			log.Modstamp = DateTime.Now;
			log.Date = DateTime.Now;
			log.Name = szName;
			log.App = System.Reflection.Assembly.GetEntryAssembly().GetName().Name;
			log.Text = szText;
			log.JobName = szJobName;
			log.JobID = JobID;
			// Whitespace or null P values are stored as empty strings, while name, text, job name
			// and status are stored as given.
			log.P1 = string.IsNullOrWhiteSpace(szP1) ? "" : szP1;
			log.P2 = string.IsNullOrWhiteSpace(szP2) ? "" : szP2;
			log.P3 = string.IsNullOrWhiteSpace(szP3) ? "" : szP3;
			log.P4 = string.IsNullOrWhiteSpace(szP4) ? "" : szP4;
			log.P5 = string.IsNullOrWhiteSpace(szP5) ? "" : szP5;
			log.Status = szStatus;
			log.AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
			log.AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
			log.AssemblyCreationTime = File.GetCreationTime(Assembly.GetExecutingAssembly().Location);
			log.Level = iLevel;
			log.LoggerMode = loggerMode.ToString();
			bll.AddLog(log);
			// Each call saves immediately, so one row is committed per call.
			bll._SaveChanges();
		}

		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LogDeleteAll()
		{
			bll.DeleteAllLog();
		}
	}
}
