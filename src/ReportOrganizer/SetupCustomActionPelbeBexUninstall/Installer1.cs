/*
 * Runs as the uninstall custom action. While the installer object is being built, it looks for the
 * Windows service named by szServiceName. If that service exists, it stops the service when
 * running and then adds a ServiceInstaller for it, so the install framework's uninstall pass has
 * that service to remove. Every step is reported through LogService to both the console and the
 * event log. When no such service exists, no ServiceInstaller is added to Installers.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using Sro.Sro32;

namespace ReportOrganizer.SetupCustomActionPelbeBexUninstall
{
  /// <summary>
  /// RunInstaller(true) lets the installation tools find and create this class when they load the
  /// assembly.
  /// </summary>
  [RunInstaller(true)]
  public class Installer1 : Installer
  {

    public LogService logService;
    public ServiceProcessInstaller serviceProcessInstaller;
    public ServiceInstaller serviceInstaller;
    public string szServiceName = "pelbeBex";
    public string szServiceDisplayName = "Smart Report Organizer - Service";
    public string szServiceDescription = "Smart Report Organizer scheduling engine.";
    public string szEventLogName = "sro32_log";
    public string szEventLogSourceName = "sro32_source";
    /// <summary>
    /// The executing assembly's version is passed to LogService with the other names below.
    /// </summary>
    public string szVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

    public Installer1() : base()
    {
     

      // The logger is built first because its constructor tries to register the event source that
      // every later Log call writes to.
      logService = new LogService(szServiceName, szVersion,szEventLogName,szEventLogSourceName);
      logService.Log("PelbeBex Uninstaller ...", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);

      //
      // service process installer
      //
      serviceProcessInstaller = new ServiceProcessInstaller();
      serviceProcessInstaller.Account = ServiceAccount.LocalSystem;

      //
      // service installer
      //
      serviceInstaller = new ServiceInstaller();
      serviceInstaller.ServiceName = szServiceName;
      serviceInstaller.DisplayName = szServiceDisplayName;
      serviceInstaller.Description = szServiceDescription;


      //
      // Uninstall
      //

      ServiceController sc = ServiceController.GetServices().FirstOrDefault(s => s.ServiceName == szServiceName);
      // The match is an exact, case-sensitive comparison of ServiceName, so a service listed only
      // under a different casing counts as absent.
      if (sc != null)
      {

        logService.Log("PelbeBex Uninstaller: Service installed.", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);

        //
        // is service running ?
        //
        if (sc.Status == ServiceControllerStatus.Running)
        {
         

          logService.Log("PelbeBex Uninstaller: Service running -> stop service...", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);
          sc.Stop();

          // This waits with no timeout, so the constructor blocks until the service reports
          // Stopped before the removal is set up.
          sc.WaitForStatus(ServiceControllerStatus.Stopped);
          logService.Log("PelbeBex Uninstaller: Service stopped.", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);

        }

        //
        // uninstall service
        //
        logService.Log("PelbeBex Uninstaller: Uninstall service...", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);
        // This is the only place the service installer joins Installers, so removal happens only
        // when the service was found above.
        this.Installers.Add(serviceInstaller);


      }
      else
      {

        logService.Log("PelbeBex Uninstaller: Service was not installed.", LogService.eLogtype.ConsoleAndEvendlog, System.Diagnostics.EventLogEntryType.Information);

      }

    }


 

  }
}
