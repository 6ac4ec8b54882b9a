/*
 * Writes timestamped messages to the console, to a Windows event log, or to both, as chosen per
 * call by eLogtype. The constructor must run first: it tries to register the event source under
 * the given log and binds eventLog1 to that source and log.
 */
using System;
using System.Diagnostics;

namespace Sro.Sro32
{
  public class LogService
  {

    public EventLog eventLog1;

    public enum eLogtype { Console, Eventlog, ConsoleAndEvendlog };

    private string _serviceName { get; set; }
    private string _eventLogName { get; set; }
    private string _eventLogSourceName { get; set; }

    private string _version { get; set; }

    public LogService(string szServiceName,string szVersion, string szEventLogName, string szEventLogSourceName)
    {
      _serviceName = szServiceName;
      _version = szVersion;
      _eventLogName = szEventLogName;
      _eventLogSourceName = szEventLogSourceName;
      eventLog1 = new EventLog();

      // Checking and creating a source can throw without elevated rights; the failure is
      // swallowed, so later event log writes may fail too and are ignored in Log.
      try
      {
        //
        // if doesnt exist. create it
        // This step requires elevated privileges.
        //
        if (!System.Diagnostics.EventLog.SourceExists(szEventLogSourceName))
        {
          System.Diagnostics.EventLog.CreateEventSource(szEventLogSourceName, szEventLogName);
        }
      }
      catch (Exception)
      {
      }


      eventLog1.Source = szEventLogSourceName;
      eventLog1.Log = szEventLogName;
    }




    public void Log(String szMessage, eLogtype eLogtype, EventLogEntryType eventLogEntryType)
    {
      

      //
      // format
      //
      String szMess;

      // The current local time, formatted with the current culture, is prefixed followed by ": "
      // before the message.
      szMess = String.Format("{0}: ", DateTime.Now) + szMessage;

      //
      // show in debug
      //
      if ((eLogtype == eLogtype.Console) || (eLogtype == eLogtype.ConsoleAndEvendlog))
      {
        Console.WriteLine(szMess);
      }


      // ConsoleAndEvendlog passes both tests, so one call writes the same text to the console and
      // the event log.
      if ((eLogtype == eLogtype.Eventlog) || (eLogtype == eLogtype.ConsoleAndEvendlog))
      {


        try
        {
          // eventLogEntryType affects only this event log entry; the console line carries no
          // severity.
          eventLog1.WriteEntry(szMess, eventLogEntryType);
        }

        //
        // failures while writing to the event log are ignored
        //
        catch (Exception)
        {
        }

      }


    }

  
  }
}
