/*
 * Runs one job given on the command line. It reads the number after /id, logs the start, the end
 * or the error to the console and the event log, and calls
 * ReportOrganizerManager.Delivery123_ExportJob_SetJobDelivered_SetJobNext for that ID, with a
 * connection string from milelix.ConnectionStringService. Main blocks until that task ends. Exit
 * code 1 marks a bad argument or a failed job, and success leaves the default 0.
 */
using System.Diagnostics;

namespace Sro.Sro32
{
  /// <summary>
  /// The delivery console that AufgabenManager starts as "sro32delivery.exe /id &lt;jobId&gt;": it runs one job
  /// through ReportOrganizerManager (export, set delivered, set next run) with the ConnectionString of its App.config.
  /// </summary>
  public static class Program
  {
    public static void Main(string[] args)
    {
      LogService logService = new LogService("sro32delivery", typeof(Program).Assembly.GetName().Version.ToString(), "sro32_log", "sro32_source");
      int iIndexOfId = System.Array.IndexOf(args, "/id");
      // For example, args {"/id","42"} gives index 0 and id 42. {"/id"} alone fails the length
      // check, and {"/id","x"} fails the parse, so both end here with exit code 1.
      if (iIndexOfId < 0 || iIndexOfId + 1 >= args.Length || !int.TryParse(args[iIndexOfId + 1], out int id))
      {
        logService.Log("sro32delivery: missing or non-numeric job ID. Usage: sro32delivery.exe /id <jobId>", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Error);
        System.Environment.ExitCode = 1;
        return;
      }
      logService.Log("sro32delivery: Job " + id + " ...", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
      try
      {
        // Wait() keeps the process alive until the task finishes. A fault in the task arrives
        // wrapped in an AggregateException, so the catch below logs GetBaseException() to reach
        // the inner message.
        using (var rom = new ReportOrganizer.ReportOrganizerManager(milelix.ConnectionStringService.GetConnectionString()))
          rom.Delivery123_ExportJob_SetJobDelivered_SetJobNext(id).Wait();
        logService.Log("sro32delivery: Job " + id + " delivered.", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
      }
      catch (System.Exception ex)
      {
        logService.Log("sro32delivery: Job " + id + ": " + ex.GetBaseException().Message, LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Error);
        System.Environment.ExitCode = 1;
      }
    }
  }
}
