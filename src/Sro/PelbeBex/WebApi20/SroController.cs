/*
 * Exposes HTTP GET actions that control the running service and report on it through the shared
 * Singleton settings. Restart launches a console program in the background. Start and Stop switch
 * the task manager's Active flag and store the same choice in the database setting. GetStatus
 * gathers settings, memory use and task counters into a status model. Every action reads
 * Singleton.Instance.Einstellung without a null check, so it must be populated before the first
 * request.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;
using ReportOrganizer.Model.JsonModels;
using Sro.PelbeBex.Pattern_Singleton;

namespace Sro.PelbeBex.WebApi20
{
    public class SroController : ApiController
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [HttpGet]
        public string Restart()
        {
            // The process is configured here but started on a thread-pool task after a 100 ms
            // sleep. The action returns "ok" at once, so the response does not reflect whether the
            // launch worked, and an exception from Start lands on the unawaited task.
            Process process = new Process();
            process.StartInfo.FileName = "PelbeBex_Console.exe";
            // The argument line is a leading space, the -klartext=1 flag, then the configured
            // ServiceName twice, separated by spaces.
            process.StartInfo.Arguments = " -klartext=1 " + Singleton.Instance.Einstellung.ServiceName + " " + Singleton.Instance.Einstellung.ServiceName;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.LoadUserProfile = false;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;

            var task = Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(100);
                process.Start();
            });


            return "ok";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [HttpGet]
        public string Start()
        {
            // The in-memory flag changes first, so if the database work below throws, Active stays
            // true but the setting is not saved and nothing is logged.
            Singleton.Instance.Einstellung.WindowsService._AufgabenManager.Active = true;

            using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                var setting = bll.GetSetting();

                // When no setting row comes back nothing is changed, yet _SaveChanges still runs.
                if (setting != null)
                    setting.bSro32StartOnStartup = true;

                bll._SaveChanges();
            }
            
            Singleton.Instance.Einstellung.EventLogService.Log("Service is running...", EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);

            return "ok";
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [HttpGet]
        public string Stop()
        {
            // Mirrors Start with false: the task manager goes inactive and the stored
            // start-on-startup flag is cleared, in the same order and with the same failure
            // behaviour.
            Singleton.Instance.Einstellung.WindowsService._AufgabenManager.Active = false;

            using (ReportOrganizer.Bll bll = new ReportOrganizer.Bll(Singleton.Instance.Einstellung.ConnectionString))
            {
                var setting = bll.GetSetting();

                if (setting != null)
                    setting.bSro32StartOnStartup = false;

                bll._SaveChanges();
            }
            
            Singleton.Instance.Einstellung.EventLogService.Log("Service is not running...", EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);

            return "ok";
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [HttpGet]
        public Sro32StatusModel GetStatus()
        {
            var usedRamByte = Process.GetCurrentProcess().WorkingSet64;
            // Converts to decimal megabytes: 52,428,800 bytes / 1000 / 1000 = 52.4288, which
            // "#.##" formats as "52.43 MB". The pattern has no mandatory digit, so 0.5 prints as
            // ".5 MB".
            var memory = ((Convert.ToDouble(usedRamByte) / 1000 / 1000)).ToString("#.##") + " MB";

           
            var model = new Sro32StatusModel();
            model.ServiceName = Singleton.Instance.Einstellung.ServiceName;
            // The status never carries the real connection string.
            model.ConnectionString = string.Empty;
            model.DateTimeStartup = Singleton.Instance.Einstellung.DateTimeStartup.ToString();
            model.EventLogName = Singleton.Instance.Einstellung.EventLogName;
            model.EventLogSourceName = Singleton.Instance.Einstellung.EventLogSourceName;
            model.Memory = memory;
            model.ServiceDescription = Singleton.Instance.Einstellung.ServiceDescription;
            model.ServiceDisplayName = Singleton.Instance.Einstellung.ServiceDisplayName;
            model.UrlEntryPoint = Singleton.Instance.Einstellung.UrlEntryPoint;
            model.Version = Singleton.Instance.Einstellung.Version;
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
            model.Bit = IntPtr.Size == 8 ? "x64" : "x86";


            // If the task manager is null, the task fields keep whatever defaults Sro32StatusModel
            // gives them.
            if (Singleton.Instance.Einstellung.WindowsService._AufgabenManager != null)
            {
                // TimerDeliveryEnabled and AutoRun both come from the same Active flag, and
                // JobTotal uses iCounterFinally.
                model.TimerDeliveryEnabled = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.Active.ToString();
                model.TaskManagerStatus = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.GetStatus();
                model.Tasks = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.MaxTasks.ToString();
                model.AutoRun = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.Active.ToString();
                model.JobSuccessful = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.iCounterSuccessful.ToString();
                model.JobError = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.iCounterError.ToString();
                model.JobTotal = Singleton.Instance.Einstellung.WindowsService._AufgabenManager.iCounterFinally.ToString();
            }

            return model;

        }
    }
}
