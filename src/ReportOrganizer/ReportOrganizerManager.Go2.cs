/*
 * Exports one report document for every destination of a job, then passes the resulting files on
 * by zip, e-mail, FTP and printer. Go2 first turns the job's first five parameters, ordered by ID,
 * into display strings that are reused for file-name suffixes and every log entry. For each
 * destination it builds a base file name and mail fields, resolves placeholders in them through
 * the bursting manager (against the given data row) and the data-driven manager, and runs each
 * enabled format exporter. Only exported files that exist on disk go forward; zipping replaces
 * them with one archive before mail and FTP see the list. Mail settings come from bll on each
 * destination, and the send goes through either SmtpClient or GraphManager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Timers;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DynamicText;
using Ionic.Zip;
using Microsoft.Win32;
using milelix.CrystalReportsBurtingManager;
using milelix.CrystalReportsDataDriven;
using ReportOrganizer.BLL;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.DAL;
using ReportOrganizer.Model.Models;
using Sro.Graph.dz.GraphManager;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {
/// <summary>
/// The method runs synchronously up to its first await, and the only awaits are in the Graph mail
/// branch, so jobs that never use Graph finish before the returned task is handed back. Exceptions
/// from exporting, zipping, deleting or building an SMTP message are not caught here and leave the
/// method, which stops any remaining destinations.
/// </summary>
public async Task Go2(Job job, ReportDocument document, DataRow row, CrystalReportsBurstingManagerV3 burstingManagerV3, CrystalReportsDataDrivenV3 dataDrivenV3)
{
      // Skip(n).Take(1).FirstOrDefault() picks the parameter at position n in ID order, or null
      // when the job has too few; with three parameters, positions 3 and 4 (the fourth and fifth)
      // come back null.
      var string_DynamicPara1Value = (from tab in job.JobParameter
                                    orderby tab.ID
                                    select tab).Skip(0).Take(1).FirstOrDefault();

      var string_DynamicPara2Value = (from tab in job.JobParameter
                                    orderby tab.ID
                                    select tab).Skip(1).Take(1).FirstOrDefault();

      var string_DynamicPara3Value = (from tab in job.JobParameter
                                    orderby tab.ID
                                    select tab).Skip(2).Take(1).FirstOrDefault();

      var string_DynamicPara4Value = (from tab in job.JobParameter
                                    orderby tab.ID
                                    select tab).Skip(3).Take(1).FirstOrDefault();

      var string_DynamicPara5Value = (from tab in job.JobParameter
                                    orderby tab.ID
                                    select tab).Skip(4).Take(1).FirstOrDefault();

      // A parameter that has both a name and a value becomes "[name][value]", e.g.
      // DynamicParameter "Region" with value "North" gives "[Region][North]"; otherwise its plain
      // Value is used, and a missing parameter gives null.
      var string_DynamicPara1 = string_DynamicPara1Value != null && string_DynamicPara1Value.DynamicParameter != null && string_DynamicPara1Value.DynamicParameterValue != null ? $"[{string_DynamicPara1Value.DynamicParameter}][{string_DynamicPara1Value.DynamicParameterValue}]" : string_DynamicPara1Value?.Value;
      var string_DynamicPara2 = string_DynamicPara2Value != null && string_DynamicPara2Value.DynamicParameter != null && string_DynamicPara2Value.DynamicParameterValue != null ? $"[{string_DynamicPara2Value.DynamicParameter}][{string_DynamicPara2Value.DynamicParameterValue}]" : string_DynamicPara2Value?.Value;
      var string_DynamicPara3 = string_DynamicPara3Value != null && string_DynamicPara3Value.DynamicParameter != null && string_DynamicPara3Value.DynamicParameterValue != null ? $"[{string_DynamicPara3Value.DynamicParameter}][{string_DynamicPara3Value.DynamicParameterValue}]" : string_DynamicPara3Value?.Value;
      var string_DynamicPara4 = string_DynamicPara4Value != null && string_DynamicPara4Value.DynamicParameter != null && string_DynamicPara4Value.DynamicParameterValue != null ? $"[{string_DynamicPara4Value.DynamicParameter}][{string_DynamicPara4Value.DynamicParameterValue}]" : string_DynamicPara4Value?.Value;
      var string_DynamicPara5 = string_DynamicPara5Value != null && string_DynamicPara5Value.DynamicParameter != null && string_DynamicPara5Value.DynamicParameterValue != null ? $"[{string_DynamicPara5Value.DynamicParameter}][{string_DynamicPara5Value.DynamicParameterValue}]" : string_DynamicPara5Value?.Value;

      // Every destination is handled on its own: the file name and all mail fields are rebuilt
      // from the job for each pass, so suffixes and resolved placeholders from one destination
      // never carry over into the next.
      foreach (JobDestination jd in job.JobDestination)
      {
          // A backslash is always appended, even when szPath already ends in one; a null or empty
          // szPath still yields a path here, but the check before the exports skips them in that
          // case.
          string szDestinationPath = jd.szPath + $"\\";
          string szDestinationFileName = jd.szFileName;

          // Every "?" is removed from the result because Windows does not allow that character in
          // file names.
          szDestinationFileName = DynamicText.DynamicText.GetText(szDestinationFileName)
              .Replace("?", "");

          // Any extension given in szFileName is dropped here; only this base name reaches the
          // exporters.
          string FileNameWithoutExcension = Path.GetFileNameWithoutExtension(szDestinationFileName);


          string myEmailFrom = job.MailFrom;
          string myEmailTo = job.MailTo;
          string myEmailCC = job.MailCc;
          string myEmailBCC = job.MailBcc;
          // Subject and body go through DynamicText first, the addresses do not.
          string myEmailSubject = DynamicText.DynamicText.GetText(job.MailSubject) ;
          string myEmailText = DynamicText.DynamicText.GetText(job.MailTextHml); ;

          if (job.IsBursting == true)
          {
              // Bursting resolves placeholders against the current data row; the addresses start
              // again from the raw job values, while file name, subject and body build on the
              // DynamicText results.
              FileNameWithoutExcension = burstingManagerV3.ParameterAuflösen(FileNameWithoutExcension, row);
              myEmailFrom = burstingManagerV3.ParameterAuflösen(job.MailFrom, row);
              myEmailTo = burstingManagerV3.ParameterAuflösen(job.MailTo, row);
              myEmailCC = burstingManagerV3.ParameterAuflösen(job.MailCc, row);
              myEmailBCC = burstingManagerV3.ParameterAuflösen(job.MailBcc, row);
              myEmailSubject = burstingManagerV3.ParameterAuflösen(myEmailSubject, row);
              myEmailText = burstingManagerV3.ParameterAuflösen(myEmailText, row);
          }

          // The data-driven step runs only when a manager was passed. Its addresses are resolved
          // from the raw job fields again, so when bursting is also on, the bursting results for
          // From/To/Cc/Bcc are replaced, whereas file name, subject and body pass through both
          // resolvers in turn.
          if (job.IsDataDriven == true && dataDrivenV3 != null)
          {
              FileNameWithoutExcension = dataDrivenV3.ResolveParameter(FileNameWithoutExcension);
              myEmailFrom = dataDrivenV3.ResolveParameter(job.MailFrom);
              myEmailTo = dataDrivenV3.ResolveParameter(job.MailTo);
              myEmailCC = dataDrivenV3.ResolveParameter(job.MailCc);
              myEmailBCC = dataDrivenV3.ResolveParameter(job.MailBcc);
              myEmailSubject = dataDrivenV3.ResolveParameter(myEmailSubject);
              myEmailText = dataDrivenV3.ResolveParameter(myEmailText);
          }

          // Only the first parameter is ever appended, wrapped in brackets: base "Sales" with
          // "[Region][North]" becomes "Sales[[Region][North]]". The nested ifs make null and empty
          // both skip the suffix.
          if (jd.AddParameterAfterFilename == true)
              if (string_DynamicPara1 != null)
                  if (string_DynamicPara1 != "")
                  {
                      string szTestFileName = FileNameWithoutExcension + "[" + string_DynamicPara1 + "]";

                      FileInfo testFileInfo = null;
                      // The FileInfo constructor throws for invalid path characters, over-long
                      // paths or a colon in an unsupported place; catching these and testing for
                      // null turns the constructor into a validity check.
                      try { testFileInfo = new FileInfo(szTestFileName); }
                      catch (ArgumentException) { }
                      catch (PathTooLongException) { }
                      catch (NotSupportedException) { }
                      if (testFileInfo == null)
                      {
                          // When the candidate is rejected, the error is logged and the base name
                          // keeps its old value, so the export still runs without the suffix.
                          Log("Fehler:", job.Name, job.ID, string_DynamicPara1, string_DynamicPara2
                              , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5, "", " DateiName enthält unzulässige Charater", 1, LoggerMode.Error);
                      }
                      else
                      {
                          // A second check by IsValidFilename has to pass too; on failure the same
                          // error is logged and the suffix is dropped.
                          if (IsValidFilename(szTestFileName))
                              FileNameWithoutExcension = szTestFileName;
                          else
                              Log("Fehler:", job.Name, job.ID, string_DynamicPara1, string_DynamicPara2
                                  , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5, "", " DateiName enthält unzulässige Charater", 1, LoggerMode.Error);

                      }
                      testFileInfo = null;
                  }

          if (jd.AddCurrentDateAfterFileName == true)
          {
              // DateTime.Now.ToString() follows the current culture, so the stamp's layout depends
              // on the machine; colons and slashes become dashes so the stamp can sit in a file
              // name, and an underscore separates it from the base name.
              string szTestFileName = "_" + System.DateTime.Now.ToString().Replace(':', '-').Replace('/', '-');
              FileInfo testFileInfo = null;
              try { testFileInfo = new FileInfo(szTestFileName); }
              catch (ArgumentException) { }
              catch (PathTooLongException) { }
              catch (NotSupportedException) { }
              // A stamp that FileInfo still rejects is dropped silently, with no log entry, unlike
              // the parameter suffix.
              if (testFileInfo == null)
              {

              }
              else
              {
                  FileNameWithoutExcension = FileNameWithoutExcension + szTestFileName;
              }
              testFileInfo = null;
          }

          // The ID is zero-padded to five digits and appended with no separator, after any
          // parameter and date suffixes: ID 42 turns "Sales" into "SalesJobId00042".
          if (jd.AddJobIdAfterFilename == true)
              FileNameWithoutExcension = FileNameWithoutExcension + string.Format("JobId{0:00000}", job.ID);

          // An empty string marks a format that was not exported; the collection step below skips
          // those.
          string szExportFileNamePdf = string.Empty;
          string szExportFileNameExcel = string.Empty;
          string szExportFileNameXls = string.Empty;
          string szExportFileNameXlsDO = string.Empty;
          string szExportFileNameWord = string.Empty;
          string szExportFileNameXml = string.Empty;
          string szExportFileNameCsv = string.Empty;
          string szExportFileNameText = string.Empty;
          string szExportFileNameHtml = string.Empty;
          string szExportFileNameRpt = string.Empty;
          string szExportFileNameRtf = string.Empty;
          string szExportFileNameTabSeparatedText = string.Empty;
          // every output formatt must return the path + filename
          // so we can us these variables as list for export actions eg. zip, mail and ftp 

          if (!(jd.szPath == null || jd.szPath == string.Empty))
          {
              // Each format flag is independent, and all exporters get the same directory, base
              // name and parameter strings, so several formats can be written in one pass.
              if (jd.FormatPdf == true)
                  szExportFileNamePdf = ExportPdf(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatExcel == true)
                  szExportFileNameExcel = ExportXls(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatExcelWorkbook == true)
                  szExportFileNameXls = ExportXlsx(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatExcelDataOnly == true)
                  szExportFileNameXlsDO = ExportXlsDO(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatWord == true)
                  szExportFileNameWord = ExportWord(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatXml == true)
                  szExportFileNameXml = ExportXml(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatCsv == true)
                  szExportFileNameCsv = ExportCsv(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatText == true)
                  szExportFileNameText = ExportText(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatHtml == true)
                  szExportFileNameHtml = ExportHtml(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatRpt == true)
                  szExportFileNameRpt = ExportRpt(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatRtf == true)
                  szExportFileNameRtf = ExportRtf(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
              if (jd.FormatTabSeparatedText == true)
                  szExportFileNameTabSeparatedText = ExportTabSeparatedText(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
          }

          // The list order fixes the order of zip entries, mail attachments and FTP uploads; the
          // data-only Excel file is listed before the workbook, which differs from the export
          // order above.
          List<string> expFilenames = new List<string>();
          ;

          // A file is taken only when its name is set and the file exists, so an exporter that
          // returned a name but wrote nothing adds no attachment.
          if (!String.IsNullOrWhiteSpace(szExportFileNamePdf) && File.Exists(szExportFileNamePdf))
              expFilenames.Add(szExportFileNamePdf);
          if (!String.IsNullOrWhiteSpace(szExportFileNameExcel) && File.Exists(szExportFileNameExcel))
              expFilenames.Add(szExportFileNameExcel);
          if (!String.IsNullOrWhiteSpace(szExportFileNameXlsDO) && File.Exists(szExportFileNameXlsDO))
              expFilenames.Add(szExportFileNameXlsDO);
          if (!String.IsNullOrWhiteSpace(szExportFileNameXls) && File.Exists(szExportFileNameXls))
              expFilenames.Add(szExportFileNameXls);
          if (!String.IsNullOrWhiteSpace(szExportFileNameWord) && File.Exists(szExportFileNameWord))
              expFilenames.Add(szExportFileNameWord);
          if (!String.IsNullOrWhiteSpace(szExportFileNameXml) && File.Exists(szExportFileNameXml))
              expFilenames.Add(szExportFileNameXml);
          if (!String.IsNullOrWhiteSpace(szExportFileNameCsv) && File.Exists(szExportFileNameCsv))
              expFilenames.Add(szExportFileNameCsv);
          if (!String.IsNullOrWhiteSpace(szExportFileNameText) && File.Exists(szExportFileNameText))
              expFilenames.Add(szExportFileNameText);
          if (!String.IsNullOrWhiteSpace(szExportFileNameHtml) && File.Exists(szExportFileNameHtml))
              expFilenames.Add(szExportFileNameHtml);
          if (!String.IsNullOrWhiteSpace(szExportFileNameRpt) && File.Exists(szExportFileNameRpt))
              expFilenames.Add(szExportFileNameRpt);
          if (!String.IsNullOrWhiteSpace(szExportFileNameRtf) && File.Exists(szExportFileNameRtf))
              expFilenames.Add(szExportFileNameRtf);
          if (!String.IsNullOrWhiteSpace(szExportFileNameTabSeparatedText) && File.Exists(szExportFileNameTabSeparatedText))
              expFilenames.Add(szExportFileNameTabSeparatedText);

          // Zipping needs at least one file; the archive goes into the directory of the first
          // listed file.
          if (jd.IsZip == true && expFilenames.Any())
          {
              string szExportPath = Path.GetDirectoryName(expFilenames.FirstOrDefault());
              // GetFileNameWithoutExtension strips any folder and extension from ZipName before
              // ".zip" is added, so "Monthly.zip" stays "Monthly.zip"; with no ZipName, job 42
              // gives "JobId00042.zip".
              string zipName =
                  Path.GetFileNameWithoutExtension(String.IsNullOrWhiteSpace(jd.ZipName)
                      ? $"JobId{job.ID:00000}"
                      : jd.ZipName) + ".zip";
              string ZipFileToCreate = Path.Combine(szExportPath, zipName);
              using (ZipFile zip = new ZipFile())
              {
                  zip.Password = jd.ZipPw;
                  foreach (string fn in expFilenames)
                  {
                      // An empty directory path in the archive puts every file at the archive
                      // root, without its disk folders.
                      zip.AddFile(fn, string.Empty);
                  }

                  zip.Save(ZipFileToCreate);
              }

              // This log runs only after Save returned; if Save throws, the method exits and the
              // exported files are neither deleted nor sent.
              Log("Zipping", job.Name, job.ID, "","",
                  "", "", "", "", "Erfolgreiche Übertragung", 1, LoggerMode.Success);
              // The exported originals are deleted once they are inside the archive, so afterwards
              // only the zip remains on disk for this destination.
              foreach (var file in expFilenames)
              {
                  File.Delete(file);
              }

              expFilenames.Clear();
              expFilenames.Add(ZipFileToCreate);
              // if zip file exists all other exported files are obsolet, and we can replace the list with the zip-file
          }

          if (jd.SendMail == true)
          {
              // Settings are read again for every destination. A null SmtpServerName skips mail
              // for both the SMTP and the Graph type and goes to the log entry in the else branch.
              var settings = bll.GetSetting();
              if (settings != null && settings.SmtpServerName != null)
              {
                  string myEMailTyp = settings.EmailTyp;
                  bool isBodyHtml = settings.IsBodyHtml;
                  string SMTP_From = myEmailFrom;
                  List<string> SMTP_To = myEmailTo == null
                      ? new List<string>()
                      : myEmailTo.Split(new char[] { ',', ';', ':' }).Select(s => s).ToList();
                  List<string> SMTP_CC = myEmailCC == null
                      ? new List<string>()
                      : myEmailCC.Split(new char[] { ',', ';', ':' }).Select(s => s).ToList();
                  List<string> SMTP_BCC = myEmailBCC == null
                      ? new List<string>()
                      : myEmailBCC.Split(new char[] { ',', ';', ':' }).Select(s => s).ToList();

                  bool bMailSubjectAddParameter = jd.AddParameterAfterMailSubject == true;
                  // attachmentList is the same List object as expFilenames, not a copy, so the FTP
                  // step below walks the same files that were attached.
                  List<string> attachmentList = expFilenames;
                  string mailSubject = myEmailSubject;
                  string mailText = myEmailText;

                  // The To, Cc and Bcc lists are replaced by what EmailverteilerAuflösen returns
                  // before either send path uses them.
                  SMTP_To = milelix.HelperService.EmailverteilerAuflösen(bll,  SMTP_To);
                  SMTP_CC = milelix.HelperService.EmailverteilerAuflösen(bll, SMTP_CC);
                  SMTP_BCC = milelix.HelperService.EmailverteilerAuflösen(bll, SMTP_BCC);

                  // The type comparison is exact and case-sensitive; a value other than "SMTP" or
                  // "Graph" sends nothing and logs nothing.
                  if (myEMailTyp == "SMTP")
                  {
                      System.Net.Mail.SmtpClient emailClientSmtp = new System.Net.Mail.SmtpClient();
                      
                      try
                      {
                          SetSmtpTls(settings);
                          emailClientSmtp.Host = settings.SmtpServerName;
                                emailClientSmtp.Credentials = new NetworkCredential(settings.SmtpUsername, settings.SmtpPassword);
                          emailClientSmtp.EnableSsl = settings.SmtpEnableSSL;
                          // A missing port or port 0 falls back to 25.
                          emailClientSmtp.Port = settings.SmtpPort.HasValue &&
                                                 (int)settings.SmtpPort != 0
                              ? (int)settings.SmtpPort
                              : 25;

                          // Disposing the MailMessage in the finally also disposes its attachments
                          // and releases their file handles, which lets the later FTP upload read
                          // the same files.
                          MailMessage mailEntity = new MailMessage();
                          try
                          {
                              mailEntity.IsBodyHtml = isBodyHtml;
                              // new MailAddress throws FormatException for a malformed sender;
                              // only finally blocks follow, so the exception leaves the method
                              // after both objects are disposed.
                              if (SMTP_From != null)
                                  mailEntity.From = new MailAddress(SMTP_From);
                              // The null test uses the unresolved address string, but the loop
                              // walks the resolved list; each entry is trimmed and blank ones are
                              // skipped.
                              if (myEmailTo != null)
                                  foreach (var to in SMTP_To)
                                  {
                                      if (to.Trim() != "")
                                          mailEntity.To.Add(to.Trim());
                                  }

                              if (myEmailCC != null)
                                  foreach (var cc in SMTP_CC)
                                  {
                                      if (cc.Trim() != "")
                                          mailEntity.CC.Add(cc.Trim());
                                  }

                              if (myEmailBCC != null)
                                  foreach (var bcc in SMTP_BCC)
                                  {
                                      if (bcc.Trim() != "")
                                          mailEntity.Bcc.Add(bcc.Trim());
                                  }

                              if (mailSubject != null)
                                  mailEntity.Subject = mailSubject;

                              // With the option set and a non-empty first parameter, "_" and the
                              // parameter are appended: subject "Sales" and "North" give
                              // "Sales_North". A null subject gives just "_North".
                              if (bMailSubjectAddParameter == true)
                                  if (!string.IsNullOrEmpty(string_DynamicPara1))
                                      mailEntity.Subject += "_" + string_DynamicPara1;

                              if (mailText != null)
                                  mailEntity.Body = mailText;

                              // attachements
                              foreach (var file in attachmentList)
                              {
                                  mailEntity.Attachments.Add(new System.Net.Mail.Attachment(file));
                              }

                              // Empty Report: reports with no data
                              bool emptyreport = false;
                              // The empty-report check runs only for documents with data source
                              // connections; documents without any always keep emptyreport false.
                              if (document.DataSourceConnections.Count != 0)
                              {
                                  try
                                  {
                                      // emptyreport holds HasRecords. If reading it throws, it
                                      // stays false, and the switch below is then applied as well.
                                      emptyreport = document.HasRecords;
                                  }
                                  catch (Exception)
                                  {
                                  }

                                  // The switch applies when HasRecords is false; option values
                                  // other than 0 to 3 change nothing.
                                  if (!emptyreport)
                                  {
                                      switch (job.EmptyReportHandlingOption)
                                      {
                                          case 0: //  Do Report Output
                                              break;

                                          case 1: // Do not create/ send a output file
                                              // Option 1 clears the attachments but leaves the
                                              // exported files on disk; the message itself still
                                              // goes to RetrySendMail, which also receives
                                              // emptyreport and the job.
                                              mailEntity.Attachments.Clear();
                                              Log("Empty Report:", job.Name, job.ID, string_DynamicPara1,
                                                  string_DynamicPara2
                                                  , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5,
                                                  "",
                                                  " no File output, no File send", 1, LoggerMode.Info);
                                              break;

                                          case 2: // send a empty File
                                              Log("Empty Report:", job.Name, job.ID, string_DynamicPara1,
                                                  string_DynamicPara2
                                                  , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5,
                                                  "",
                                                  " File is empty ", 1, LoggerMode.Info);
                                              break;

                                          case 3: // send Notification without File
                                              mailEntity.Attachments.Clear();
                                              // Option 3 appends the notice subject to the
                                              // existing subject and puts the notice body before
                                              // the report body, with no separator in either case.
                                              mailEntity.Subject += job.EmptyReportNotifySubject;
                                              mailEntity.Body = job.EmptyReportNotifyBody + mailEntity.Body;
                                              Log("Empty Report:", job.Name, job.ID, string_DynamicPara1,
                                                  string_DynamicPara2
                                                  , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5,
                                                  "",
                                                  " Notification: empty File ", 1, LoggerMode.Info);
                                              break;
                                      }
                                  }
                              }


                              // retry is decremented before each attempt and the loop goes on only
                              // while it is still positive and RetrySendMail returns true. Tracing
                              // 10: the calls happen at 9, 8 … 1, and at 0 the && short-circuits,
                              // so there are at most nine calls.
                              int retry = 10;
                              bool retryCondition = false;
                              do
                              {
                                  --retry;
                                  retryCondition = retry > 0 && RetrySendMail(document, emptyreport, job, emailClientSmtp, mailEntity, string_DynamicPara1, string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5) == true;
                              }
                              while (retryCondition);

                          }
                          finally
                          {
                              if (mailEntity != null)
                                  mailEntity.Dispose();
                          }
                      }
                      finally
                      {
                          // The SmtpClient is disposed even when building or sending the message
                          // throws.
                          if (emailClientSmtp != null)
                              emailClientSmtp.Dispose();
                      }
                  }
                  if (myEMailTyp == "Graph")
                  {
                      try
                      {
                          // Graph credentials come from the instance field settings, not from the
                          // settings value just read from bll for this destination.
                          GraphManager.Initialize(
                              this.settings.GraphTenantID,
                              this.settings.GraphClientID,
                              this.settings.GraphSecret);


                          TokenViewModel token = await GraphManager.GetToken();

                          // The subject suffix and the empty-report options belong only to the
                          // SMTP branch; here the resolved lists go out untrimmed, together with
                          // the plain subject, body and attachment paths.
                          await GraphManager.SendMailAsync(SMTP_From, SMTP_To, SMTP_CC,
                       SMTP_BCC, mailSubject, mailText, attachmentList, isBodyHtml);

                          Log("Gesendet", job.Name, job.ID, string_DynamicPara1,
                                                    string_DynamicPara2
                                                    , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5,
                                                    "",
                                                    "Erfolgreiche Übertragung", 1, LoggerMode.Success);



                      }
                      catch (Exception ex)
                      {
                          // Any exception from token fetch or sending is caught and logged, so a
                          // Graph failure does not stop FTP, printing or later destinations.
                          Log("Gesendet", job.Name, job.ID, string_DynamicPara1,
                                                   string_DynamicPara2
                                                   , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5,
                                                   "",
                                                   $" File is empty {ex.Message}", 1, LoggerMode.Error);
                      }
                  }
              }
              else
              {
                  // Without usable settings no mail is sent; the remaining steps for this
                  // destination continue.
                  Log("Gesendet",
                      job.Name, job.ID, string_DynamicPara1, string_DynamicPara2
                      , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5, "", "Es existieren keine SMTP Einstellungen", 1, LoggerMode.Success);
              }
          }
          // The FTP result is logged as a success only when the returned text is not empty and
          // does not contain "Fehler" (FtpManager's error prefix).
          if (jd.FtpSend == true)
          {
              // Each listed file is uploaded on its own, and after zipping the list holds only the
              // archive. Uploaded files remain on disk.
              foreach (var file in expFilenames)
              {
                  // UploadToFtp returns a text, not an exception, and that text decides the log
                  // mode below.
                  string szLog = UploadToFtp(file, jd);
                  if (szLog != "" && !szLog.Contains("Fehler"))
                      Log(
                          "File Type: " + Path.GetExtension(file) + " " + szLog,
                          job.Name, job.ID, string_DynamicPara1, string_DynamicPara2
                          , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5, "", "Erfolgreiche Übertragung", 1, LoggerMode.Success);
                  else
                      Log(
                          "File Type: " + Path.GetExtension(file) + " " + szLog, job.Name, job.ID, string_DynamicPara1,
                          string_DynamicPara2
                          , string_DynamicPara3, string_DynamicPara4, string_DynamicPara5, "", "Error", 1, LoggerMode.Error);
              }
          }
          // Printing uses the document directly and does not depend on the destination path or on
          // any exported file.
          if (jd.PrinterName != null && jd.PrinterName != "")
              ExportToPrinter(document, jd, szDestinationPath, FileNameWithoutExcension, string_DynamicPara1,
                  string_DynamicPara2, string_DynamicPara3, string_DynamicPara4, string_DynamicPara5);
      }
}

    }
}
