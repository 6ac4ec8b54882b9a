using System;
using System.Diagnostics;
using System.ServiceProcess;
using Sro.Sro32;

namespace Sro.PelbeBex_Console
{
  /// <summary>
  /// The console that the service's Restart (SroController) starts as "PelbeBex_Console.exe -klartext=1 &lt;ServiceName&gt;
  /// &lt;ServiceName&gt;": it restarts the service named last in its arguments (stop, wait until stopped, start).
  /// </summary>
  public static class Program
  {
    public static void Main(string[] args)
    {
      LogService logService = new LogService("PelbeBex_Console", typeof(Program).Assembly.GetName().Version.ToString(), "sro32_log", "sro32_source");
      try
      {
        using (var serviceController = new ServiceController(args[args.Length - 1]))
        {
          logService.Log("PelbeBex_Console: Service " + serviceController.ServiceName + " restart ...", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
          serviceController.Stop();
          serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
          serviceController.Start();
          logService.Log("PelbeBex_Console: Service " + serviceController.ServiceName + " started.", LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
        }
      }
      catch (Exception ex)
      {
        logService.Log("PelbeBex_Console: " + ex.GetBaseException().Message, LogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Error);
        Environment.ExitCode = 1;
      }
    }
  }
}
