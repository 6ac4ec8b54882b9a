/*
 * Sends a job's report mail once and tells the caller whether to try again, plus helpers that
 * store a job's status text and build an error message. RetrySendMail returns true only when the
 * SMTP server answers with status 432, after a random wait of 1 to 10 seconds; every other outcome
 * returns false. During that wait SetJobStatus writes a countdown to the job once per second.
 * GetErweiterteFehlermeldung adds a hint about SQL connections for Crystal Reports logon errors.
 */
using ReportOrganizer.Model.ViewModels;
using System;
using ReportOrganizer.BLL;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using System.Net.Mail;
using System.Threading;
using System.IO.Compression;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Runtime.CompilerServices;

using CrystalDecisions.Shared;

using System.Data.SqlClient;


namespace ReportOrganizer
{
  /// <summary>
  /// Die Manager Klasse, in die die eigentliche Logik gekapselt ist. Es folgt die bekannte Facade Architektur
  /// </summary>
  public partial class ReportOrganizerManager : IDisposable
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private bool RetrySendMail(
      ReportDocument document, bool bHasRecords
      , Job job, SmtpClient smtpClient, MailMessage mailMessage
      , string szP1, string szP2, string szP3, string szP4, string szP5)
    {
      try
      {
        // With option 1 (Go2: "Do not create/ send a output file"), a report that has data connections but no
        // records is not sent, yet the success entry below is still logged.
        bool report_contains_no_records = job.EmptyReportHandlingOption == 1 && document.DataSourceConnections.Count != 0 && !bHasRecords;
        if (!report_contains_no_records)
          smtpClient.Send(mailMessage);

        Log("D", job.Name, job.ID, szP1, szP2, szP3, szP4, szP5, "", "Finished", 1, LoggerMode.Success);

        // False here means no retry, so the caller gets the same value for success and for a
        // logged failure.
        return false;
      }
      catch (SmtpException smtpex)
      {
        String szMessage;


        if (smtpex.StatusCode == (SmtpStatusCode)432)
        { // Postserver überlastet

          if (settings.LogRetry)
            Log("D", job.Name, job.ID, szP1, szP2, szP3, szP4, szP5, "", "SMTP Throttling erkannt" + "\r\n\r\n" + smtpex.Message + "\r\n" + smtpex.InnerException?.Message, 1, LoggerMode.Success);


          Random random = new Random();
          // Example: 4500 gives status texts 4, 3, 2 and 1 seconds, then the loop leaves 500 ms
          // for the final sleep, 4.5 seconds in all.
          int iMillis = random.Next(1000, 10000);
          while (iMillis > 1000)
          {
            SetJobStatus(job.ID, String.Format("Job wird nach SMTP Throttling in {0} Sekunden erneut versucht", iMillis / 1000));
            System.Threading.Thread.Sleep(1000);
            iMillis -= 1000;
          }
          // Sleeps the remainder, at most 1000 ms, so the total wait equals the drawn value.
          System.Threading.Thread.Sleep(iMillis);
          return true; // Retry
        }

        // Ganz normaler Fehler
        szMessage = smtpex.Message;
        if (smtpex.InnerException != null)
          szMessage += "\r\n\r\n" + smtpex.InnerException.Message + "\r\n";


        // After logging, control falls through to the final return false, so no retry is made.
        Log("D", job.Name, job.ID, szP1, szP2, szP3, szP4, szP5, "", "Fehler beim Senden der Mail:" + szMessage, 1, LoggerMode.Error);
      }
      catch (Exception ex)
      {
        string szMessage;


        szMessage = ex.Message;
        if (ex.InnerException != null)
          szMessage += "\r\n\r\n" + ex.InnerException.Message + "\r\n";


        Log("D", job.Name, job.ID, szP1, szP2, szP3, szP4, szP5, "", "Fehler beim Senden der Mail:" + szMessage, 1, LoggerMode.Error);
      }
      return false; // Abbruch
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetJobStatus(int jobID, string status)
    {
      // Each call opens and disposes its own Bll, so every countdown tick loads and saves the job
      // separately.
      using (Bll bll = new Bll(connectionString))
      {
        Job job = bll.GetJobByID(jobID);
        job.Status = status;
        job.Modstamp = DateTime.Now;
        bll._SaveChanges();
      }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    private String GetErweiterteFehlermeldung(Exception ex)
    {
      String result = "Fehler beim Senden der Mail:" + ex.Message;

      // For any other exception type the cast yields null and only the base message is returned.
      LogOnException lex = ex as LogOnException;
      if (lex != null)
      {
        result += "\r\nBitte prüfen Sie ob für die SQL-Datenbanken in den Crystal Reports eine SQL Connection hinterlegt ist und das richtige Passwort verwendet wird.\r\n";
      }
      return result;
    }
  }
}
