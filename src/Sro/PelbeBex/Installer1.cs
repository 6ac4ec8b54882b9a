/*
 * Sets up the Windows service installation for the installer tool, which finds this class through
 * RunInstaller. All the work runs in the constructor, logging each step to console and event log.
 * It fixes the service and log names, then creates an event log service for progress messages. It
 * adds a process installer that runs as LocalSystem. The service installer is configured every
 * time but added to Installers only when no installed service already has the same name.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;

namespace Sro.PelbeBex
{
    //This is the custom Service Installer class.  you can specify what accounts 
    //the service will run under, or you can do it in the designer.
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        public string szServiceName;
        public string szServiceDisplayName;
        public string szServiceDescription;
        public string szEventLogName;
        public string szEventLogSourceName;
        public string szVersion;
        public EventLogService logService;

        public ServiceProcessInstaller serviceProcessInstaller;
        public ServiceInstaller serviceInstaller;

        public Installer1()
        {
            //Passen Sie die Werte für die folgenden Eigenschaften an 
            {
                // These names repeat the values Program puts into its settings. If the service
                // name changes here but not there, the existence check below compares against a
                // different name than the one the service runs under.
                szServiceName = "pelbeBex";
                szServiceDisplayName = "rensaren32Manager";
                szServiceDescription = "rensaren32 Manager";
                szEventLogName = "rensaren32ManagerLog";
                szEventLogSourceName = "rensaren32ManagerService";
                szVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                logService = new EventLogService(
                    szServiceName
                    , szVersion
                    , szEventLogName
                    , szEventLogSourceName);
            }

            logService.Log("Einrichtungsbeginn ..", EventLogService.eLogtype.ConsoleAndEvendlog,
                System.Diagnostics.EventLogEntryType.Information);
            //Dienst als LocalSystem installieren
            serviceProcessInstaller = new ServiceProcessInstaller();
            // A built-in account such as LocalSystem needs no user name or password during
            // installation.
            serviceProcessInstaller.Account = ServiceAccount.LocalSystem;
            Installers.Add(serviceProcessInstaller);

            serviceInstaller = new ServiceInstaller();
            serviceInstaller.ServiceName = szServiceName;
            serviceInstaller.DisplayName = szServiceDisplayName;
            serviceInstaller.Description = szServiceDescription;
            logService.Log("Prüfen, ob der Dienst besteht..", EventLogService.eLogtype.ConsoleAndEvendlog
                , System.Diagnostics.EventLogEntryType.Information);
            // Every installed service is enumerated and matched on an exact, case-sensitive
            // ServiceName. For example, an existing "pelbeBex" gives a non-null result, while
            // "PelbeBex" would not match.
            var gefundenerDienst = ServiceController.GetServices();

            var result = gefundenerDienst.FirstOrDefault(c => c.ServiceName == szServiceName);

            // When the service exists, serviceInstaller stays out of Installers, so only the
            // process installer takes part in the installation.
            if (result != null)
                logService.Log("Dienst besteht bereits.", EventLogService.eLogtype.ConsoleAndEvendlog
                    , System.Diagnostics.EventLogEntryType.Information);
            else
            {
                logService.Log("Installiere den Dienst.", EventLogService.eLogtype.ConsoleAndEvendlog
                    , System.Diagnostics.EventLogEntryType.Information);
                Installers.Add(serviceInstaller);
            }

            logService.Log("Einrichtung erfolgreich ..", EventLogService.eLogtype.ConsoleAndEvendlog
                , System.Diagnostics.EventLogEntryType.Information);
        }
    }
}
