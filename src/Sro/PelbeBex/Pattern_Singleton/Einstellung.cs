/*
 * Holds the running service's settings and shared service objects as one mutable object, with one
 * property per value. Other code reaches it through Singleton.Instance.Einstellung. SroController
 * reads the names, event-log settings, URL, version and startup time for its status report, builds
 * its database layer from ConnectionString, logs through EventLogService and drives the task
 * manager through WindowsService. Nothing here checks or defaults a value, so each property stays
 * null, or DateTime.MinValue for DateTimeStartup, until something assigns it.
 */
using System;
using milelix.AufgabenMananger;

namespace Sro.PelbeBex.Pattern_Singleton
{
    /// <summary>
    /// There is no constructor logic, and every accessor reads or writes its private field
    /// directly, so a reader sees whatever value was last assigned.
    /// </summary>
    public class Einstellung
    {
        /// <summary>
        /// DebuggerBrowsable(Never) on each backing field hides it in debugger views, so only the
        /// matching public property shows there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private WindowsService _WindowsService;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EventLogService _EventLogService;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private AufgabenManager _AufgabenManager;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ServiceName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ServiceDisplayName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ServiceDescription;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _EventLogName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _EventLogSourceName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _ConnectionString;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Password;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _UrlEntryPoint;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Version;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _DateTimeStartup;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _LoggingMode;


        /// <summary>
        /// SroController reaches the task manager through this object's _AufgabenManager member,
        /// not through the AufgabenManager property below. Start, Stop and GetStatus therefore act
        /// on whatever instance WindowsService holds.
        /// </summary>
        public WindowsService WindowsService
        {
            // Each accessor is marked NoInlining, which stops the JIT from inlining it into
            // callers; otherwise the getter and setter just pass the field through.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _WindowsService;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _WindowsService = value;
        }
        /// <summary>
        /// SroController.Start and Stop write an information entry through Log with the
        /// ConsoleAndEvendlog log type, so this must be set before either action is called.
        /// </summary>
        public EventLogService EventLogService { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _EventLogService;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _EventLogService = value;
        }
        /// <summary>
        /// This is separate from the manager held inside WindowsService. The controller code reads
        /// only that inner one, so assigning a manager here does not change what Start, Stop and
        /// GetStatus see.
        /// </summary>
        public AufgabenManager AufgabenManager { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _AufgabenManager;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _AufgabenManager = value;
        }
        /// <summary>
        /// Copied into the status report, and appended after the -klartext=1 flag to the argument
        /// line of the process that Restart launches.
        /// </summary>
        public string ServiceName { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _ServiceName;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _ServiceName = value;
        }
        public string ServiceDisplayName { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _ServiceDisplayName;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _ServiceDisplayName = value;
        }
        public string ServiceDescription { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _ServiceDescription;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _ServiceDescription = value;
        }
        /// <summary>
        /// The controller only copies EventLogName and EventLogSourceName into the status report;
        /// logging itself goes through EventLogService.
        /// </summary>
        public string EventLogName { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _EventLogName;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _EventLogName = value;
        }
        public string EventLogSourceName { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _EventLogSourceName;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _EventLogSourceName = value;
        }
        /// <summary>
        /// Start and Stop pass this to the ReportOrganizer.Bll constructor, while GetStatus sends
        /// an empty string in its place.
        /// </summary>
        public string ConnectionString { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _ConnectionString;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _ConnectionString = value;
        }
        public string Password { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _Password;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _Password = value;
        }
        /// <summary>
        /// Reported unchanged in the status model.
        /// </summary>
        public string UrlEntryPoint { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _UrlEntryPoint;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _UrlEntryPoint = value;
        }
        /// <summary>
        /// The setter is internal, so only code in the same assembly can assign Version, while any
        /// caller can read it.
        /// </summary>
        public string Version { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _Version;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal set => _Version = value;
        }
        /// <summary>
        /// GetStatus turns this into text with DateTime.ToString(), so the reported format follows
        /// the current culture of the request thread; an unassigned value reports
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DateTimeStartup { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _DateTimeStartup;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _DateTimeStartup = value;
        }
        public string LoggingMode { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => _LoggingMode;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set => _LoggingMode = value;
        }

    }
}
