/*
 * Hosts the report service as a Windows service or as a console program, and drives recurring task
 * processing on a timer. Startup runs in a fixed order: the self-hosted Web API is started, the
 * database is checked with up to three tries and then migrated, the logging mode is read from the
 * stored setting, and the task manager is created. Only after that does a timer begin calling the
 * task manager every one to three seconds. Most output goes both to the console frame and to the
 * event log, through the shared singleton that holds the configuration. The OWIN Startup class at
 * the end configures the Web API routes and formatters.
 */
using Microsoft.Owin.Hosting;
using Owin;
using ReportOrganizer;
using ReportOrganizer.Model.Models;
using Sro.PelbeBex.Pattern_Singleton;
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.Linq;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceProcess;
using System.Threading;
using System.Web.Http;

namespace Sro.PelbeBex
{
    public class WindowsService : ServiceBase
    {
        #region field
        /// <summary>
        /// OnStop closes this host when it is non-null and then sets it back to null, so a second
        /// stop skips the close.
        /// </summary>
        private ServiceHost _serviceHost = null;
        /// <summary>
        /// OnStart replaces the timer created in the constructor with one that has its own interval
        /// and Elapsed handler.
        /// </summary>
        private System.Timers.Timer _timer;
        #endregion

        #region Property
        /// <summary>
        /// Null until OnStart creates it; the timer handler uses it, which is why the timer is only
        /// enabled after it is assigned.
        /// </summary>
        public milelix.AufgabenMananger.AufgabenManager _AufgabenManager { get; set; }
        #endregion

        #region ctor
        /// <summary>
        /// The given name is stored in ServiceBase.ServiceName, the name the base class uses for
        /// this service.
        /// </summary>
        public WindowsService(string szServiceName)
        {
            _serviceHost = null;

            _timer = new System.Timers.Timer();
            this.ServiceName = szServiceName;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Lets the service run without the service control manager: it prints the configuration,
        /// calls OnStart directly, blocks until Enter is pressed on the console, and then calls
        /// OnStop.
        /// </summary>
        public void DienstAlsKonsolenAnwendungStarten(string[] args)
        {
            // Two versions are shown: this assembly's and the one holding Bll, so a mismatch
            // between them is visible at startup.
            string szMyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string szReportOrganizerVersion = typeof(Bll).Assembly.GetName().Version.ToString();
            ConsoleMenuService.DrawTop();
            ConsoleMenuService.DrawMiddleCenterText("A T L A N T I S  SERVICE");
            ConsoleMenuService.DrawMiddleCenterText("SRO32 REPORT");
            ConsoleMenuService.DrawMiddleCenterText("VERSION " + szMyVersion + " API VERSION " + szReportOrganizerVersion);
            ConsoleMenuService.DrawMiddleWithLine();
            ConsoleMenuService.DrawMiddleCenterText("Einstellungen aus der appsetting.config");
            ConsoleMenuService.DrawMiddleWithLine();
            ConsoleMenuService.DrawLeftText("   ServiceName:" + Pattern_Singleton.Singleton.Instance.Einstellung.ServiceName);
            ConsoleMenuService.DrawLeftText("   ServiceDisplayName: " + Pattern_Singleton.Singleton.Instance.Einstellung.ServiceDisplayName);
            ConsoleMenuService.DrawLeftText("   ServiceDescription: " + Pattern_Singleton.Singleton.Instance.Einstellung.ServiceDescription);
            ConsoleMenuService.DrawLeftText("   Version: " + Pattern_Singleton.Singleton.Instance.Einstellung.Version);
            ConsoleMenuService.DrawLeftText("   UrlEntryPoint: " + Pattern_Singleton.Singleton.Instance.Einstellung.UrlEntryPoint);
            ConsoleMenuService.DrawLeftText("   ConnectionString: " + Pattern_Singleton.Singleton.Instance.Einstellung.ConnectionString);
            ConsoleMenuService.DrawLeftText(string.Format("   DateTimeStartup:  {0}",Pattern_Singleton.Singleton.Instance.Einstellung.DateTimeStartup));
            ConsoleMenuService.DrawLeftText("   EventLogName:  " + Pattern_Singleton.Singleton.Instance.Einstellung.EventLogName);
            ConsoleMenuService.DrawLeftText("   EventLogSourceName:  " + Pattern_Singleton.Singleton.Instance.Einstellung.EventLogSourceName);
            ConsoleMenuService.DrawMiddleWithLine();
            // OnStart returns once the timer is enabled; tasks then keep running on timer threads
            // while ReadLine waits here.
            this.OnStart(args);
            System.Console.ReadLine();
            this.OnStop();
        }

        #endregion

        #region Service Member

        /// <summary>
        /// Startup steps run in sequence on the calling thread, and the database retries can block
        /// it for more than seventy seconds before the service is reported as started.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            //-------------------------------------------------------
            // Entry in the Event Protocol
            //-------------------------------------------------------
            ConsoleMenuService.DrawLeftText("OnStart started");
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("OnStart started", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);

            // A failure to start the Web API is only logged; startup goes on with the database
            // steps either way.
            try
            {
                //-------------------------------------------------------
                // Initialize Web Service
                //-------------------------------------------------------
                ConsoleMenuService.DrawLeftText("   Startup WebApp Startup");
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Startup WebApp Startup", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
                // Hosts the Web API at the configured URL, using the Startup class below to build
                // the pipeline.
                WebApp.Start<WebApi20.Startup>(Pattern_Singleton.Singleton.Instance.Einstellung.UrlEntryPoint);
                ConsoleMenuService.DrawLeftText("   Startup WebApp Started");
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Startup WebApp Started", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
            }
            catch (Exception ex)
            {
                ConsoleMenuService.DrawLeftText("   Startup WebApp ERROR " + ex.Message);
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Startup WebApp ERROR " + ex.Message,EventLogService.eLogtype.Eventlog, EventLogEntryType.Error);

                // The inner message is logged as well, since the outer exception alone may not
                // show the cause.
                if(ex.InnerException != null )
                {
                    ConsoleMenuService.DrawLeftText("   Startup WebApp ERROR " + ex.InnerException.Message);
                    Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Startup WebApp ERROR " + ex.InnerException.Message, EventLogService.eLogtype.Eventlog, EventLogEntryType.Error);
                }
            }
            ConsoleMenuService.DrawLeftText("Initialized Web-Services");
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("Initialized Web-Services", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);

            ConsoleMenuService.DrawMiddleWithLine();
            //--------------------------------------------------------
            // Is loading the database up to date
            //--------------------------------------------------------
            _01_LoadDatabase();
            ConsoleMenuService.DrawMiddleCenterText("Database loaded + updated");
            ConsoleMenuService.DrawMiddleWithLine();

            try
            {
                // The manager is disposed right after the migration, so no connection is kept open
                // for the rest of startup.
                using (var repo = new ReportOrganizerManager(Pattern_Singleton.Singleton.Instance.Einstellung.ConnectionString))
                {
                    repo.f01MigrateDatabaseToLatestVersion();
                }
                ConsoleMenuService.DrawLeftText("   Datenbank wurde aktualisiert");
                ConsoleMenuService.DrawMiddleWithLine();
            }
            catch (Exception ex)
            {
                // A null inner exception gives a null message, which concatenates as empty text,
                // so only the outer message shows.
                ConsoleMenuService.DrawLeftText(ex.Message + System.Environment.NewLine + ex.InnerException?.Message);
                // A failed migration ends the process at once with exit code 0; the timer and task
                // manager are never created.
                System.Environment.Exit(0);
            }
            using (var dll = new Bll(Pattern_Singleton.Singleton.Instance.Einstellung.ConnectionString))
            {
                Setting Setting = dll.GetSetting();
                // With no stored setting the logging mode keeps the value it already had in the
                // configuration.
                if (Setting != null) Pattern_Singleton.Singleton.Instance.Einstellung.LoggingMode = Setting.LoggingMode;
            }
            // Created only after the database has been reached and migrated, since the manager
            // works on the same connection string.
            _AufgabenManager = new milelix.AufgabenMananger.AufgabenManager(Pattern_Singleton.Singleton.Instance.Einstellung.ConnectionString);

            //-------------------------------------------------------
            // Started
            //-------------------------------------------------------
            ConsoleMenuService.DrawMiddleCenterText("Gestartet + Info");
            ConsoleMenuService.DrawMiddleWithLine();
            ConsoleMenuService.DrawLeftText(String.Format("   SRO + Atlantis Verbunden  : {0} ",_AufgabenManager.Active));
            ConsoleMenuService.DrawLeftText(String.Format("   Anzahl Tasks gleichzeitig  : {0} ",_AufgabenManager.MaxTasks));
            ConsoleMenuService.DrawLeftText("   LogggingMode : " + Pattern_Singleton.Singleton.Instance.Einstellung.LoggingMode);

            ConsoleMenuService.DrawBottom();
            // First tick comes three seconds after start; later intervals are set by the tick
            // handler depending on the queue.
            _timer = new System.Timers.Timer()
            {
                Interval = 3000,
            };
            _timer.Elapsed += TimerOrganizerElapsed;
            _timer.Enabled = true;
        }

        /// <summary>
        /// Logs the stop to console and event log, and closes the service host if one is set; the
        /// task timer is left as it is.
        /// </summary>
        protected override void OnStop()
        {
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("Onstop", EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
          
            // Stop the WCF host in the Windows service
            if (_serviceHost != null)
            {
                // Errors while closing are logged and swallowed so the stop can still finish and
                // report success.
                try
                {
                    // Close the ServiceHostBase to shutdown the service
                    _serviceHost.Close();
                }
                catch (Exception)
                {
                    // Log a WCFhost Close error
                    Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("Closing service host.", EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Error);

                }
                // Indicate the ServiceHost is stopped
                _serviceHost = null;
            }
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("Stopped successfully", EventLogService.eLogtype.ConsoleAndEvendlog, EventLogEntryType.Information);
        }


        /// <summary>
        /// Resuming the service does nothing; no state is changed here.
        /// </summary>
        protected override void OnContinue()
        {
        }
        #endregion
        #region Private Method

        /// <summary>
        /// Makes one attempt to reach the database: success means building a Bll and reading the
        /// setting threw nothing, and the setting read is not used otherwise. The counter only
        /// labels the messages.
        /// </summary>
        private bool _2_LoadDatabaseWorker(int szTripCounter)
        {
            bool c_Success = false ;
            ConsoleMenuService.DrawLeftText(String.Format("   bersetzen mit EntityFramework Code-First Schaltet {0} : ",szTripCounter));
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log(String.Format(
                    "   bersetzen mit EntityFramework Code-First Schaltet {0} : ", szTripCounter), EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);

            // Any exception counts as failure and is logged; the method itself never throws to its
            // caller.
            try
            {
                using (var cBll = new Bll(Pattern_Singleton.Singleton.Instance.Einstellung.ConnectionString))
                {
                    var Setting = cBll.GetSetting();
                    ConsoleMenuService.DrawLeftText(String.Format("   bersetzen mit EntityFramework Code-First Schaltet {0} : WORKED", szTripCounter));
                    Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log(String.Format(
                    "   bersetzen mit EntityFramework Code-First Schaltet {0} : WORKED", szTripCounter), EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
                    c_Success = true;
                }
            }
            catch (Exception ex)
            {
                ConsoleMenuService.DrawLeftText("   ERROR: " + ex.Message);
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   ERROR: " + ex.Message, EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);

            }
            // This closing message is written whether the attempt worked or not.
            ConsoleMenuService.DrawLeftText(String.Format("   bersetzen mit EntityFramework Code-First Schaltet {0} :", szTripCounter));
            Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log(String.Format(
                    "   bersetzen mit EntityFramework Code-First Schaltet {0} :", szTripCounter), EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
            ConsoleMenuService.DrawMiddleWithLine();
            return c_Success;
        }
        /// <summary>
        /// Tries the database up to three times with growing pauses: attempt 1, then after 10
        /// seconds attempt 2, then after 60 seconds attempt 3. If all three fail, the whole wait is
        /// 70 seconds plus the time of the attempts, and the process exits.
        /// </summary>
        private void _01_LoadDatabase()
        {
            bool c_Success = _2_LoadDatabaseWorker(1);
            if (c_Success == false)
            {
                ConsoleMenuService.DrawLeftText("   Wir warten 10 Sekunden");
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Wir warten 10 Sekunden", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
                // A blocking sleep, so the calling thread, such as OnStart, waits the full time.
                System.Threading.Thread.Sleep(1000 * 10);
                c_Success = _2_LoadDatabaseWorker(2);
                if (c_Success == false)
                {
                    ConsoleMenuService.DrawLeftText("   Wir warten 60 Sekunden");
                    Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Wir warten 60 Sekunden", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
                    System.Threading.Thread.Sleep(1000 * 60);
                    c_Success = _2_LoadDatabaseWorker(3);
                }
            }
            if (c_Success == false)
            {
                ConsoleMenuService.DrawLeftText("   Programm wird beendet");
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log("   Programm wird beendet", EventLogService.eLogtype.Eventlog, EventLogEntryType.Information);
                // Ends the process with exit code 0 when no attempt has reached the database.
                System.Environment.Exit(0);
            }
        }
        #endregion

        

        #region Control Service and Organizer
        /// <summary>
        /// Runs on a timer thread. The timer is disabled first and re-enabled on each path, so a
        /// slow round is never overlapped by the next tick.
        /// </summary>
        private void TimerOrganizerElapsed(object sender, EventArgs e)
        {
            //--------------------------------------------
            // Clock off timer
            //--------------------------------------------
            _timer.Enabled = false;
            // Counts as expired only when a license exists, its expiry check is turned on, and its
            // date lies in the past; a missing license lets tasks run.
            if (Pattern_Singleton.Singleton.Instance.SyreMexManager.License != null
                && (Pattern_Singleton.Singleton.Instance.SyreMexManager.License.EnableExpirateDate && Pattern_Singleton.Singleton.Instance.SyreMexManager.License.ExpirationDate < DateTime.Now))
            {
                ConsoleMenuService.DrawLeftText("The license has expired, no further tasks will be executed!", System.ConsoleColor.Red, System.ConsoleColor.Black);
                // While expired, no task runs, but the license status is checked again on every
                // tick at the current interval.
                Pattern_Singleton.Singleton.Instance.SyreMexManager.CheckLicenseStatus();
                _timer.Enabled = true;
            }
            else
            {
                //--------------------------------------------
                // Aufgaben der Konsole
                //--------------------------------------------
                _AufgabenManager._0EinstellungenAusDatenbankVerwenden(true);
                //--------------------------------------------
                // Create new tasks
                //--------------------------------------------
                if (_AufgabenManager.Active)
                {
                    // The three steps run in this order: create new tasks, release them up to the
                    // maximum count, then process the released ones.
                    _AufgabenManager._1NeueAufgabenErstellenSofernEsNichtBereitsNeueGibt();
                    _AufgabenManager._2AufgabenUnterBerücksichtigungVonMaxTaskFreigeben();
                    _AufgabenManager._3FreigegebenAufgabenMitSro32KonsoleAbarbeiten();
                }
                //--------------------------------------------
                // Statistiks outout
                //--------------------------------------------
                string szMessage = _AufgabenManager.GetStatus();

                // A null status is logged as empty text, and only to the console.
                Pattern_Singleton.Singleton.Instance.Einstellung.EventLogService.Log(szMessage ?? "", EventLogService.eLogtype.Console, EventLogEntryType.Information);
                //--------------------------------------------
                // For a quick and dirty business from the client to be processed if necessary
                //--------------------------------------------
                if (_AufgabenManager.GetQueueCount() > 0) _timer.Interval = 1000;
                else _timer.Interval = 3000;

                _timer.Enabled = true;
            }
        }

        #endregion

        #region interop structure
        /// <summary>
        /// The values match the Win32 service state constants, from stopped (1) to paused (7).
        /// </summary>
        public enum ServiceState
        {
            SERVICE_STOPPED = 0x00000001,
            SERVICE_START_PENDING = 0x00000002,
            SERVICE_STOP_PENDING = 0x00000003,
            SERVICE_RUNNING = 0x00000004,
            SERVICE_CONTINUE_PENDING = 0x00000005,
            SERVICE_PAUSE_PENDING = 0x00000006,
            SERVICE_PAUSED = 0x00000007,
        }
        /// <summary>
        /// Sequential layout keeps the fields in declared order when the struct is marshalled to
        /// the native call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ServiceStatus
        {
            public long dwServiceType;
            public ServiceState dwCurrentState;
            public long dwControlsAccepted;
            public long dwWin32ExitCode;
            public long dwServiceSpecificExitCode;
            public long dwCheckPoint;
            public long dwWaitHint;
        };
        /// <summary>
        /// The declaration uses SetLastError so the native error code can be read after a failed
        /// call.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetServiceStatus(IntPtr handle, ref ServiceStatus serviceStatus);
        #endregion
    }
}

namespace Sro.PelbeBex.WebApi20
{
    /// <summary>
    /// Used as the type argument of WebApp.Start in OnStart; the hosting layer calls Configuration
    /// on an instance to build the request pipeline.
    /// </summary>
    public class Startup
    {
        public void Configuration(IAppBuilder appBuilder)
        {
            // Configure Web API for self-host. 
            HttpConfiguration config = new HttpConfiguration();
            // A request such as api/sro/GetStatus maps to the action GetStatus of the controller
            // named "sro"; the id may be left out.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );

            // Remove the XML return header to only receive JSON data
            MediaTypeHeaderValue jsonMediaTypeHeaderValue = config.Formatters.XmlFormatter.SupportedMediaTypes.FirstOrDefault(t => t.MediaType == "application/xml");
            // With this media type removed, clients asking for application/xml no longer pick the
            // XML formatter, and the JSON formatter answers instead.
            config.Formatters.XmlFormatter.SupportedMediaTypes.Remove(jsonMediaTypeHeaderValue);

            // Adds Web API as the handler in the OWIN pipeline, using the routes and formatters
            // set up above.
            appBuilder.UseWebApi(config);
        }
    }
}
