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
      int id = int.Parse(args[1]);
      logService.Log("sro32delivery: Job " + id + " ...", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
      try
      {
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
