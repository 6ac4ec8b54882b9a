/*
 * Starts the program. It first stores a settings object in the shared singleton, then sets up the
 * license manager and checks the license. Next it creates the event log service and the Windows
 * service, attaching both to the stored settings. Finally it runs the service either interactively
 * as a console program or under the service control manager.
 */
using System;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using Sro.PelbeBex.Pattern_Singleton;

namespace Sro.PelbeBex
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Einstellung config = new Einstellung()
            {
                ServiceName = "pelbeBex",
                ServiceDisplayName = "rensaren32Manager",
                ServiceDescription = "rensaren32 Manager",
                EventLogName = "rensaren32ManagerLog",
                EventLogSourceName = "rensaren32ManagerService",
                ConnectionString = milelix.ConnectionStringService.GetConnectionString(),
                Password = "CHANGE_ME",
                UrlEntryPoint = milelix.ConnectionStringService.GetUrlEntryPoint(),
                Version = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                DateTimeStartup = DateTime.Now,
            };
            // Later steps read and extend the settings only through
            // Singleton.Instance.Einstellung, so they must be stored here first.
            Singleton.Instance.Einstellung = config;

            // The license and key files are resolved beside the executing assembly rather than the
            // working directory, which for a service need not be the program folder.
            string startupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string _licensePath = Path.Combine(startupPath, "License.fli");
            string _publicKeyPath = Path.Combine(startupPath, "public_key.xml");

            Singleton.Instance.SyreMexManager =
                new SyreMex.Core.SyreMexManagerPublic<SyreMex.MyLicense.EasyReportLicense>(
                    "easyReport", _licensePath, _publicKeyPath);
            Singleton.Instance.SyreMexManager.CheckLicenseStatus();

            var einst = Singleton.Instance.Einstellung;
            var eventLogService = new EventLogService(einst.ServiceName, einst.Version, einst.EventLogName,
                einst.EventLogSourceName);
            Singleton.Instance.Einstellung.EventLogService = eventLogService;

            var windowsService = new WindowsService(Singleton.Instance.Einstellung.ServiceName);
            Singleton.Instance.Einstellung.WindowsService = windowsService;
            // UserInteractive is true when started from a desktop session, so the same executable
            // runs in console mode there. Otherwise ServiceBase.Run hands the service to the
            // service control manager and blocks until it stops.
            if (Environment.UserInteractive)
                Singleton.Instance.Einstellung.WindowsService.DienstAlsKonsolenAnwendungStarten(args);
            else
                ServiceBase.Run(Singleton.Instance.Einstellung.WindowsService);
        }
    }
}
