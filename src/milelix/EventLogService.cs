/*
 * Writes messages that start with the current local time to the console, the Windows event log, or
 * both. The constructor registers the event source under the given log name if it is missing and
 * binds eventLog1 to that source and log. Log then picks its targets from eLogtype. Failures in
 * registering the source or writing an entry are swallowed, so event-log trouble never reaches the
 * caller.
 */
using System;
using System.Diagnostics;


namespace milelix
{
    /// <summary>
    /// https://docs.microsoft.com/es-es/dotnet/api/system.diagnostics.eventlog.writeentry?view=dotnet-plat-ext-5.0
    /// </summary>
    public class EventLogService
    {
        public EventLog eventLog1;

        /// <summary>
        /// Chooses where Log writes; ConsoleAndEvendlog sends each message to both targets.
        /// </summary>
        public enum eLogtype
        {
            Console = 0,
            Eventlog = 1,
            ConsoleAndEvendlog = 2
        }

        private string _eventLogName { get; set; }
        private string _eventLogSourceName { get; set; }

        public void Log(string szMessage, eLogtype eLogtype, EventLogEntryType eventLogEntryType)
        {
            // The time text follows the current culture's DateTime format, followed by ": " and
            // the message.
            string szMessageToLog = String.Format("{0}: ", DateTime.Now) + szMessage;

            if ((eLogtype == eLogtype.Console) || (eLogtype == eLogtype.ConsoleAndEvendlog))
            {
                Console.WriteLine(szMessageToLog);
            }

            if((eLogtype == eLogtype.Eventlog) || (eLogtype == eLogtype.ConsoleAndEvendlog))
            {
                try
                {
                    // Writing fails if the source was never registered, for example when the
                    // process lacked rights to create it.
                    eventLog1.WriteEntry(szMessageToLog, eventLogEntryType);
                }
                catch (Exception )
                { }
            }            
        }

        public EventLogService(string szEventLogName, string szEventLogSourceName)
        {
            _eventLogName = szEventLogName;
            _eventLogSourceName = szEventLogSourceName;

            eventLog1 = new System.Diagnostics.EventLog();
            try
            {
                // Checking for and creating a source can need administrator rights, so any
                // exception here is ignored and the object is still built.
                if (!System.Diagnostics.EventLog.SourceExists(szEventLogSourceName))
                {
                    System.Diagnostics.EventLog.CreateEventSource(szEventLogSourceName, szEventLogName);
                }
            }
            catch (Exception )
            { }                    
            eventLog1.Source = szEventLogSourceName;
            eventLog1.Log = szEventLogName;
        }
    }
}
