/*
 * RunAsync delivers the already loaded report (the field document) to each JobDestination of the
 * field job, one destination after another. For each destination it builds a file name and mail
 * fields from templates, resolves placeholders from the bursting row or the data-driven source,
 * and appends optional suffixes. It then exports every enabled format into the destination folder
 * and keeps only files that really exist, optionally replacing them with one zip archive. That
 * final file list then feeds mail (SMTP with retries, or GraphManager), FTP upload and printing.
 * Fields such as row, burstingManagerV3, dataDrivenV3, eMailSettingsV3 and settings must be
 * prepared by the rest of the class before this runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using Ionic.Zip;
using MODEL = ReportOrganizer.Model.Models;
using COM = ReportOrganizer.BLL.Classes;
using ReportOrganizer.BLL.Services;
using ReportOrganizer.BLL.Services.BursterService;
using ReportOrganizer.BLL.Services.DataDrivenService;
using ReportOrganizer.BLL.Services.MailService;
using ReportOrganizer.Model.Models;
using ReportOrganizer.BLL.Connectors.FtpConnector;
using Sro.Model.Classes;
using System.Net;
using System.Drawing.Printing;
using Newtonsoft.Json;
using BoDi = CrystalDecisions.Shared;

namespace ReportOrganizer
{
    public partial class ReportOrganizerManager : IDisposable
    {

        /// <summary>
        /// Returns only after every destination has been handled; the only awaited work is the
        /// GraphManager path, so SMTP, FTP, export and printing run synchronously inside the loop.
        /// </summary>
        private async Task RunAsync()
        {
            // Takes up to five parameters in Position order. Skip(n).Take(1).FirstOrDefault()
            // yields null when the job has fewer than n+1 parameters, so with two parameters
            // param3 to param5 are null. OrderBy is stable, so equal Positions keep their stored
            // order.
            JobParameter? param1 = job.JobParameter.OrderBy(x => x.Position).Skip(0).Take(1).FirstOrDefault();
            JobParameter? param2 = job.JobParameter.OrderBy(x => x.Position).Skip(1).Take(1).FirstOrDefault();
            JobParameter? param3 = job.JobParameter.OrderBy(x => x.Position).Skip(2).Take(1).FirstOrDefault();
            JobParameter? param4 = job.JobParameter.OrderBy(x => x.Position).Skip(3).Take(1).FirstOrDefault();
            JobParameter? param5 = job.JobParameter.OrderBy(x => x.Position).Skip(4).Take(1).FirstOrDefault();

            // The display value is "DynamicParameter: DynamicParameterValue" when both are set,
            // otherwise the plain Value, and null when the parameter is missing. For example,
            // DynamicParameter "Region" with value "North" gives "Region: North". These strings
            // feed file names, subjects and every log entry.
            string? param1Value = param1?.DynamicParameter != null && param1.DynamicParameterValue != null ? $"{param1.DynamicParameter}: {param1?.DynamicParameterValue}" : param1?.Value;
            string? param2Value = param2?.DynamicParameter != null && param2.DynamicParameterValue != null ? $"{param2.DynamicParameter}: {param2?.DynamicParameterValue}" : param2?.Value;
            string? param3Value = param3?.DynamicParameter != null && param3.DynamicParameterValue != null ? $"{param3.DynamicParameter}: {param3?.DynamicParameterValue}" : param3?.Value;
            string? param4Value = param4?.DynamicParameter != null && param4.DynamicParameterValue != null ? $"{param4.DynamicParameter}: {param4?.DynamicParameterValue}" : param4?.Value;
            string? param5Value = param5?.DynamicParameter != null && param5.DynamicParameterValue != null ? $"{param5.DynamicParameter}: {param5?.DynamicParameterValue}" : param5?.Value;

            // All names, addresses and paths are rebuilt inside the loop, so placeholder
            // resolution for one destination never carries over to the next.
            foreach (JobDestination jd in job.JobDestination)
            {
                string zielpfad = jd.szPath + @"\";
                string dateiname = jd.szFileName;
                // DynamicText resolves the destination's file name template, and backslashes are
                // stripped so the result cannot point into a subfolder. The extension is then
                // dropped, so "Report.pdf" becomes "Report", because each generator adds its own
                // extension.
                dateiname = DynamicText.DynamicText.GetText(dateiname).Replace(@"\", "");
                string dateinameOhnePdf = Path.GetFileNameWithoutExtension(dateiname);
                // From, To, Cc and Bcc start as the raw job values, while subject and body have
                // already passed through DynamicText.
                string? mailFrom = job.MailFrom;
                string? mailTo = job.MailTo;
                string? mailCc = job.MailCc;
                string? mailBcc = job.MailBcc;
                string? mailSubject = DynamicText.DynamicText.GetText(job.MailSubject);
                string? mailTextHtml = DynamicText.DynamicText.GetText(job.MailTextHml);

                // Bursting resolves placeholders against the current burst row (row! asserts it is
                // set). The address fields are resolved from the raw job values, whereas the file
                // name, subject and body continue from the text already processed above.
                if (job.IsBursting)
                {
                    dateinameOhnePdf = burstingManagerV3.ParameterAuflösen(dateinameOhnePdf, row!);
                    mailFrom = burstingManagerV3.ParameterAuflösen(job.MailFrom, row!);
                    mailTo = burstingManagerV3.ParameterAuflösen(job.MailTo, row!);
                    mailCc = burstingManagerV3.ParameterAuflösen(job.MailCc, row!);
                    mailBcc = burstingManagerV3.ParameterAuflösen(job.MailBcc, row!);
                    mailSubject = burstingManagerV3.ParameterAuflösen(mailSubject, row!);
                    mailTextHtml = burstingManagerV3.ParameterAuflösen(mailTextHtml, row!);
                }

                // The data-driven step runs after bursting and again reads the addresses from the
                // raw job values. If both flags are set, its address results replace the bursting
                // ones, while the file name, subject and body get both resolutions one after the
                // other.
                if (job.IsDataDriven && dataDrivenV3 != null)
                {
                    dateinameOhnePdf = dataDrivenV3.ResolveParameter(dateinameOhnePdf);
                    mailFrom = dataDrivenV3.ResolveParameter(job.MailFrom);
                    mailTo = dataDrivenV3.ResolveParameter(job.MailTo);
                    mailCc = dataDrivenV3.ResolveParameter(job.MailCc);
                    mailBcc = dataDrivenV3.ResolveParameter(job.MailBcc);
                    mailSubject = dataDrivenV3.ResolveParameter(mailSubject);
                    mailTextHtml = dataDrivenV3.ResolveParameter(mailTextHtml);
                }

                #region Dateiname Parameter

                // Appends the first parameter's display value only when it is non-empty. For
                // example, "Report" with "North" gives the candidate "Report North.pdf". The
                // candidate replaces the name only if FileInfo accepts it and IsValidFilename
                // passes; otherwise an entry is logged and the name stays unchanged.
                if (jd.AddParameterAfterFilename == true && param1Value != null && param1Value != "")
                {
                    string dateiname_param1 = $"{dateinameOhnePdf} {param1Value}.pdf";
                    FileInfo fileinfo;
                    // The FileInfo constructor only parses the path and creates nothing on disk.
                    // The three caught exceptions are the ones it raises for malformed or overlong
                    // paths, and each is turned into null, meaning the name is rejected.
                    try
                    {
                        fileinfo = new FileInfo(dateiname_param1);
                    }
                    catch (ArgumentException)
                    {
                        fileinfo = null;
                    }
                    catch (PathTooLongException)
                    {
                        fileinfo = null;
                    }
                    catch (NotSupportedException)
                    {
                        fileinfo = null;
                    }

                    if (fileinfo == null)
                    {
                        Log($"nicht unterstütztes Zeichen im Dateinamen", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "");
                    }
                    else
                    {
                        if (IsValidFilename(dateiname_param1))
                            dateinameOhnePdf = dateiname_param1;
                        else
                            Log($"nicht unterstütztes Zeichen im Dateinamen", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "");
                    }

                    fileinfo = null;
                    dateiname_param1 = null;
                    fileinfo = null;
                }

                if (jd.AddCurrentDateAfterFileName == true)
                {
                    // DateTime.Now.ToString() follows the current culture, so colons and slashes
                    // are replaced by hyphens to make the text usable in a file name; other
                    // separators such as dots are left as they are. The leading underscore joins
                    // it to the base name.
                    string dateiname_CurrentDate = $"_{DateTime.Now.ToString().Replace(':', '-').Replace('/', '-')}";
                    FileInfo? fileinfo = null;
                    try
                    {
                        fileinfo = new FileInfo(dateiname_CurrentDate);
                    }
                    catch (ArgumentException)
                    {
                        fileinfo = null;
                    }
                    catch (PathTooLongException)
                    {
                        fileinfo = null;
                    }
                    catch (NotSupportedException)
                    {
                        fileinfo = null;
                    }

                    // A rejected date suffix leaves the name unchanged and, unlike the parameter
                    // case, writes no log entry.
                    if (fileinfo == null)
                    {

                    }
                    else
                    {
                        dateinameOhnePdf += dateiname_CurrentDate;
                    }

                    fileinfo = null;
                    dateiname_CurrentDate = null;
                    fileinfo = null;
                }

                // The job id comes last, after the parameter and date suffixes, so a name with all
                // three options looks like "Report North.pdf_<date> JobID 42" when the parameter
                // suffix was accepted.
                if (jd.AddJobIdAfterFilename == true)
                    dateinameOhnePdf += $" JobID {job.ID}";

                #endregion

                // An empty path means the format was not generated; the existence check below
                // relies on this.
                string pathPDF = String.Empty;
                string pathExcelFormatted = String.Empty;
                string pathExcelData = String.Empty;
                string pathExcelWb = String.Empty;
                string pathWord = String.Empty;
                string pathXml = String.Empty;
                string pathCsv = String.Empty;
                string path_Txt = String.Empty;
                string path_Html = String.Empty;
                string path_Rpt = String.Empty;
                string path_Rtf = String.Empty;
                string path_ttxt = String.Empty;

                // Without a destination folder nothing is exported, so the file list stays empty:
                // no zip is made, mail goes out without attachments and FTP has nothing to upload.
                // Printing below is still called, with zielpfad being just a backslash.
                if (jd.szPath != null && jd.szPath != String.Empty)
                {
                    // Each enabled format is exported on its own, and each Generate_ call returns
                    // the path it wrote. Every call receives the same folder, base name and
                    // parameter values, so the formats differ only by their output type.
                    if (jd.FormatPdf == true)
                        pathPDF = Generate_PDF(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatExcel == true)
                        pathExcelFormatted = Generate_Excel(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatExcelWorkbook == true)
                        pathExcelWb = Generate_ExcelWorkbook(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatExcelDataOnly == true)
                        pathExcelData = Generate_ExcelDataOnly(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatWord == true)
                        pathWord = Generate_Word(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatXml == true)
                        pathXml = Generate_Xml(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatCsv == true)
                        pathCsv = Generate_Csv(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatText == true)
                        path_Txt = Generate_Txt(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatHtml == true)
                        path_Html = Generate_Html(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatRpt == true)
                        path_Rpt = Generate_Rpt(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatRtf == true)
                        path_Rtf = Generate_Rtf(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                    if (jd.FormatTabSeparatedText == true)
                        path_ttxt = Generate_TSV(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);
                }

                // Only paths that are non-blank and exist on disk are kept, so a format whose
                // export produced no file drops out of zip, mail and FTP without a separate error
                // here. The list order follows the format order above, PDF first.
                List<string> erzeugteDokumente = new List<string>();

                if (!String.IsNullOrWhiteSpace(pathPDF) && File.Exists(pathPDF))
                    erzeugteDokumente.Add(pathPDF);
                if (!String.IsNullOrWhiteSpace(pathExcelFormatted) && File.Exists(pathExcelFormatted))
                    erzeugteDokumente.Add(pathExcelFormatted);
                if (!String.IsNullOrWhiteSpace(pathExcelData) && File.Exists(pathExcelData))
                    erzeugteDokumente.Add(pathExcelData);
                if (!String.IsNullOrWhiteSpace(pathExcelWb) && File.Exists(pathExcelWb))
                    erzeugteDokumente.Add(pathExcelWb);
                if (!String.IsNullOrWhiteSpace(pathWord) && File.Exists(pathWord))
                    erzeugteDokumente.Add(pathWord);
                if (!String.IsNullOrWhiteSpace(pathXml) && File.Exists(pathXml))
                    erzeugteDokumente.Add(pathXml);
                if (!String.IsNullOrWhiteSpace(pathCsv) && File.Exists(pathCsv))
                    erzeugteDokumente.Add(pathCsv);
                if (!String.IsNullOrWhiteSpace(path_Txt) && File.Exists(path_Txt))
                    erzeugteDokumente.Add(path_Txt);
                if (!String.IsNullOrWhiteSpace(path_Html) && File.Exists(path_Html))
                    erzeugteDokumente.Add(path_Html);
                if (!String.IsNullOrWhiteSpace(path_Rpt) && File.Exists(path_Rpt))
                    erzeugteDokumente.Add(path_Rpt);
                if (!String.IsNullOrWhiteSpace(path_Rtf) && File.Exists(path_Rtf))
                    erzeugteDokumente.Add(path_Rtf);
                if (!String.IsNullOrWhiteSpace(path_ttxt) && File.Exists(path_ttxt))
                    erzeugteDokumente.Add(path_ttxt);

                // The archive goes into the folder of the first kept file. Its name is ZipName
                // without extension plus ".zip", or "JobID_42.zip" for job 42 when ZipName is
                // blank.
                if (jd.IsZip == true && erzeugteDokumente.Any())
                {
                    string? paths = Path.GetDirectoryName(erzeugteDokumente.FirstOrDefault());
                    string dateiname_zip = $"{Path.GetFileNameWithoutExtension((String.IsNullOrWhiteSpace(jd.ZipName)) ? $"JobID_{job.ID}" : jd.ZipName)}.zip";
                    string zippath = Path.Combine(paths!, dateiname_zip);
                    using (ZipFile zip = new ZipFile())
                    {
                        // ZipPw is applied to the entries added after it. AddFile with an empty
                        // directory name stores every file at the archive root.
                        zip.Password = jd.ZipPw;
                        foreach (string path in erzeugteDokumente)
                            zip.AddFile(path, String.Empty);

                        zip.Save(zippath);
                    }
                    Log($"Zip-Datei wurde erstellt", job.Name, job.ID, "", "", "", "", "", "", "", 1, COM.LoggerMode.Success);
                    // After the archive is saved, the exported files are deleted and the list is
                    // reduced to the zip path, so mail and FTP handle only the archive.
                    foreach (string path in erzeugteDokumente)
                        File.Delete(path);

                    erzeugteDokumente.Clear();
                    erzeugteDokumente.Add(zippath);
                    paths = null;
                    dateiname_zip = null;
                    zippath = null;
                }

                #region send mail

                // Sending needs stored mail settings with a non-null SmtpServerName, even for the
                // Webmail type. Without them, the else branch at the end of this block writes a
                // success entry and no message is built.
                if (jd.SendMail == true)
                {
                    var _eMailSettings = eMailSettingsV3.GetSetting();
                    if (_eMailSettings != null && _eMailSettings.SmtpServerName != null)
                    {
                        string? emailTyp = _eMailSettings.EmailTyp;
                        Boolean isbbodyhtml = _eMailSettings.IsBodyHtml;
                        string? vonEmail = mailFrom;
                        // Address strings are split on comma, semicolon and colon without
                        // trimming, so "a@x; b@y" gives "a@x" and " b@y". Trimming and skipping
                        // blank entries happen later, and only in the SMTP branch.
                        List<string> toEmail = (mailTo == null) ? new List<string>() : mailTo.Split(new char[] { ',', ';', ':' }).Select(Email => Email).ToList();
                        List<string> ccEmail = (mailCc == null) ? new List<string>() : mailCc.Split(new char[] { ',', ';', ':' }).Select(Email => Email).ToList();
                        List<string> bccEmail = (mailBcc == null) ? new List<string>() : mailBcc.Split(new char[] { ',', ';', ':' }).Select(Email => Email).ToList();

                        bool isMailSubjectAddParameter = (jd.AddParameterAfterMailSubject == true) ? true : false;
                        List<string> attachmentPaths = erzeugteDokumente;
                        string? mSubject = mailSubject;
                        string? mTextHtml = mailTextHtml;

                        #region Verteiler

                        // Distribution lists are expanded here, before either transport, so both
                        // SMTP and Webmail receive the expanded recipients.
                        toEmail = HelperService.EmailverteilerAuflösen(eMailSettingsV3, toEmail);
                        ccEmail = HelperService.EmailverteilerAuflösen(eMailSettingsV3, ccEmail);
                        bccEmail = HelperService.EmailverteilerAuflösen(eMailSettingsV3, bccEmail);

                        #endregion

                        #region emailTyp SMTP

                        // The TLS setup runs before the client is configured. The port falls back
                        // to 25 when SmtpPort is null or 0. The using declarations dispose the
                        // client and the message, including open attachment files, when this block
                        // ends.
                        if (emailTyp == MailTypeEnum.Smtp)
                        {
                            using SmtpClient emailclient = new SmtpClient();
                            SetSmtpTls(_eMailSettings);
                            emailclient.Host = _eMailSettings.SmtpServerName!;
                            emailclient.Credentials = new NetworkCredential(_eMailSettings.SmtpUsername, _eMailSettings.SmtpPassword);
                            emailclient.EnableSsl = _eMailSettings.SmtpEnableSSL;
                            emailclient.Port = (_eMailSettings.SmtpPort != null && _eMailSettings.SmtpPort != 0) ? (int)_eMailSettings.SmtpPort : 25;
                            using MailMessage m = new MailMessage();
                            m.IsBodyHtml = isbbodyhtml;
                            if (vonEmail != null) m.From = new MailAddress(vonEmail);
                            // Recipients are added only when the original address string was
                            // non-null. Each entry is trimmed and blank ones are skipped, so
                            // trailing separators like "a@x;" do no harm.
                            if (mailTo != null)
                                foreach (string mail in toEmail)
                                {
                                    if (mail.Trim() != "") m.To.Add(mail.Trim());
                                }
                            if (mailCc != null)
                                foreach (string mail in ccEmail)
                                {
                                    if (mail.Trim() != "") m.CC.Add(mail.Trim());
                                }

                            if (mailBcc != null)
                                foreach (string mail in bccEmail)
                                {
                                    if (mail.Trim() != "") m.Bcc.Add(mail.Trim());
                                }

                            if (mSubject != null) m.Subject = mSubject;
                            // With the subject option on, a space and the first parameter's
                            // display value are added to the subject.
                            if (isMailSubjectAddParameter) if (param1Value != "") m.Subject += $" {param1Value}";
                            if (mTextHtml != null) m.Body = mTextHtml;

                            // Each Attachment refers to a path from the final list, which is the
                            // zip archive alone when zipping was enabled.
                            foreach (string attachmentPath in attachmentPaths)
                                m.Attachments.Add(new Attachment(attachmentPath));
                            int trys = 10;
                            bool success;

                            // Hat die Datenquelle Daten enthalten?
                            bool hatDatenquelleDaten = false;
                            // Empty-report detection only runs when the report has data source
                            // connections. An exception from HasRecords is swallowed and leaves
                            // hatDatenquelleDaten false, so that report is handled as empty.
                            // Without connections the flag also stays false, but no option below
                            // is applied.
                            if (document.DataSourceConnections.Count != 0)
                            {
                                try
                                {
                                    hatDatenquelleDaten = document.HasRecords;
                                }
                                catch (Exception)
                                {
                                    // noop
                                }

                                // DontSend leaves the message untouched here; the false
                                // hatDatenquelleDaten is passed on to SendMail together with the
                                // message.
                                if (!hatDatenquelleDaten)
                                {
                                    // Leerer Bericht

                                    if (job.EmptyReportHandlingOption == ReportOrganizer.Model.Models.EmptyReportBehaviour.DontSend)
                                    {
                                        // noop, nur um zu dokumentieren, dass der case vorgesehen und absichtlich nicht implementiert ist
                                    }
                                    else if (job.EmptyReportHandlingOption == ReportOrganizer.Model.Models.EmptyReportBehaviour.SendWithoutAttachment)
                                    {
                                        // SendWithoutAttachment removes every attachment but keeps
                                        // the subject and body.
                                        m.Attachments.Clear();

                                        Log($"Leerer Bericht: Mail ohne Anhang verschickt", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Info);
                                    }
                                    else if (job.EmptyReportHandlingOption == ReportOrganizer.Model.Models.EmptyReportBehaviour.SendWithAttachment)
                                    {
                                        Log($"Leerer Bericht: Mail wurde verschickt", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Info);
                                    }
                                    else if (job.EmptyReportHandlingOption == ReportOrganizer.Model.Models.EmptyReportBehaviour.SendNotification)
                                    {
                                        m.Attachments.Clear();

                                        // SendNotification appends the notification subject to the
                                        // existing subject and puts the notification body before
                                        // the existing body.
                                        m.Subject += job.EmptyReportNotifySubject;
                                        m.Body = $"{job.EmptyReportNotifyBody}{m.Body}";

                                        Log($"Leerer Bericht: anderer Mailtext verschickt", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Info);
                                    }
                                }
                            }

                            // The loop tries at least once and stops at the first success or after
                            // 10 calls, with no pause between tries. For example, three failures
                            // followed by a success make four calls and leave trys at 6.
                            do
                            {
                                trys--;
                                success = SendMail(document, hatDatenquelleDaten, job, emailclient, m, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);
                            } while (success == false && trys > 0);
                        }
                        #endregion
                        // This is a separate if rather than an else, checked after the SMTP block.
                        // It passes the resolved subject and body directly, so the parameter
                        // suffix and the empty-report changes of the SMTP branch do not apply. The
                        // client is initialized from the settings field on every send, and any
                        // exception is logged as an error without a retry.
                        if (emailTyp == MailTypeEnum.Webmail)

                        {
                            #region NEXT
                            try
                            {
                                GraphManager.Initialize(settings.GraphTenantID, settings.GraphClientID, settings.GraphSecret);
                                var token = await GraphManager.GetToken();
                                await GraphManager.SendMailAsync(mailFrom, toEmail, ccEmail, bccEmail, mailSubject, mailTextHtml, attachmentPaths, isbbodyhtml == true);
                                Log($"Mail wurde verschickt", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Success);
                            }
                            catch (Exception ex)
                            {
                                Log($"Fehler beim Senden der Mail: ", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", $"Fehler beim Senden der Mail: {ex.Message}", 1, COM.LoggerMode.Error);
                            }
                            #endregion
                        }
                    }
                    else
                        Log($"Mail wurde verschickt", job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Success);
                }

                #endregion

                #region ftp

                // Every file in the final list is uploaded, which means only the zip when zipping
                // was enabled. A non-empty result without the marker text counts as success; an
                // empty result or one containing the marker is logged as an error.
                if (jd.FtpSend == true)
                {
                    foreach (string path in erzeugteDokumente)
                    {
                        string ftpFehler = FtpSend(path, jd);
                        if (ftpFehler != "" && !ftpFehler.Contains("Fehler erteilt Rückgabe")) Log($"ftp Datei-typ {Path.GetExtension(path)}  hochgeladen: " + ftpFehler, job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "", 1, COM.LoggerMode.Success);
                        else Log($"ftp Datei-typ {Path.GetExtension(path)}  hochgeladen: " + ftpFehler, job.Name, job.ID, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!, "", "Fehler erteilt Rückgabe", 1, COM.LoggerMode.Error);

                        ftpFehler = null;
                    }
                }

                #endregion

                #region printer

                // Printing depends only on PrinterName and runs even after zipping has deleted the
                // exported files. It receives the same folder, base name and parameter values as
                // the exports.
                if (jd.PrinterName != null && jd.PrinterName != "")
                    PrintPDF(document, jd, zielpfad, dateinameOhnePdf, param1Value!, param2Value!, param3Value!, param4Value!, param5Value!);

                #endregion

                zielpfad = null;
                dateiname = null;
                dateinameOhnePdf = null;
                mailFrom = null;
                mailTo = null;
                mailCc = null;
                mailBcc = null;
                mailSubject = null;
                mailTextHtml = null;
                pathPDF = null;
                pathExcelFormatted = null;
                pathExcelData = null;
                pathExcelWb = null;
                pathWord = null;
                pathXml = null;
                pathCsv = null;
                path_Txt = null;
                path_Html = null;
                path_Rpt = null;
                path_Rtf = null;
                path_ttxt = null;
                erzeugteDokumente = null;
            }
        }
    }
}
