/*
 * Writes timestamped messages to the console, to a Windows event log, or to both. The constructor
 * registers the event source for the named log and binds it once, so callers create one instance
 * and then pick a target for each message in Log.
 */
using System;
using System.Diagnostics;

namespace Sro.PelbeBex
{
    public class EventLogService
    {
        public EventLog eventLog1;

        public enum eLogtype
        {
            Console,
            Eventlog,
            ConsoleAndEvendlog
        }

        public EventLogService(
            string szServiceName
            , string szVersion
            , string szEventLogName
            , string szEventLogSourceName
        )
        {
            eventLog1 = new EventLog();
            try
            {
                // Any exception from checking or creating the source is swallowed, so the
                // constructor still finishes and binds Source and Log below.
                if (!EventLog.SourceExists(szEventLogSourceName))
                    EventLog.CreateEventSource(szEventLogSourceName, szEventLogName);
            }
            catch (Exception)
            {
            }

            eventLog1.Source = szEventLogSourceName;
            eventLog1.Log = szEventLogName;
        }

        public void Log(string szMessage, eLogtype eLogtype, EventLogEntryType eventLogEntryType)
        {
            // The local time is prefixed once, so console and event log get identical text; for
            // example, "x" becomes "<now>: x".
            szMessage = $@"{DateTime.Now}: {szMessage}";
            if (eLogtype == eLogtype.Console || eLogtype == eLogtype.ConsoleAndEvendlog)
                Console.WriteLine(szMessage);

            // ConsoleAndEvendlog passes both tests, so the console line is written first. A failed
            // WriteEntry is swallowed, leaving the console output as the only trace.
            if (eLogtype == eLogtype.Eventlog || eLogtype == eLogtype.ConsoleAndEvendlog)
            {
                try
                {
                    eventLog1.WriteEntry(szMessage, eventLogEntryType);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
