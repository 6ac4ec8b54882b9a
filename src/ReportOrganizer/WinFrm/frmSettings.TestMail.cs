/*
 * Sends a test email from the settings form by SMTP or by the Graph API, chosen by the EmailTyp of
 * the bound Setting row, and then reports success or the error in a message box. The private
 * properties give the designer's controls the names this handler reads and writes. On the Graph
 * path, the manager is initialized first, then a token is fetched, and then the mail is sent. The
 * fetched token and its expiry are written back into the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using GraphManager = Sro.Graph.dz.GraphManager;
using EventArgs = System.EventArgs;


namespace ReportOrganizer.WinFrm;

public partial class frmSettings : frm
{
	// The test mail reads the bound Setting row and the designer's (frmSettings.Designer.cs)
	// controls under these names.
	private Model.Models.Setting EmailType => Setting1;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmailTo => txtDefaultEmailSubject;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMicrosoftTenant => txtRemoteServer;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMicrosoftEmailSender => txtRemoteUser;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMicrosoftPassword => txtRemotePassword;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMicrosoftAccessToken => txtRemoteStatus;
	private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DatExpiresOn => dteRemoteLastLogin;

	private async void btnEmailSend_Click(object? sender, EventArgs e)
	{
		// The same flag selects the HTML or plain body and is passed to both senders as the body
		// format.
		var isEmailHtml = EmailType.IsBodyHtml;
		var from = txtEmailFrom.Text;
		var to = txtEmailTo.Text;
		var subject = "ReportOrganizer Test";
		var body = isEmailHtml
			? @"<html><head><style>p {color: red;}</style></head><body><H1>h1 Red</H1><p>p Red</p></body></html>"
			: "Test";

		try
		{
			if(EmailType.EmailTyp == "SMTP")
			{
				subject += " with SMTP";
				ReportOrganizerManager.SetSmtpTls(EmailType);

				// Port falls back to 25 when SmtpPort is null or 0, so null gives 25 while 587
				// stays 587.
				var smtpClient = new SmtpClient
				{
					Host = EmailType.SmtpServerName,
					Credentials = new NetworkCredential(EmailType.SmtpUsername, EmailType.SmtpPassword),
					EnableSsl = EmailType.SmtpEnableSSL,
					Port = (EmailType.SmtpPort is null or 0) ? 25 : EmailType.SmtpPort.Value
				};

				var mailMessage = new MailMessage
				{
					IsBodyHtml = isEmailHtml,
					From = new MailAddress(from),
					Subject = subject,
					Body = body
				};

				// MailAddress throws on an empty or malformed address, which ends in the catch's
				// message box.
				mailMessage.To.Add(new MailAddress(to));
				smtpClient.Send(mailMessage);

				smtpClient = null;
				mailMessage = null;
			}

			if(EmailType.EmailTyp == "Graph")
			{
				var tenant = txtMicrosoftTenant.Text;
				var email = txtMicrosoftEmailSender.Text;
				var passwort = txtMicrosoftPassword.Text;
				// Initialize runs before GetToken and SendMailAsync on every click, with the
				// current editor texts.
				GraphManager.GraphManager.Initialize(tenant, email, passwort);

				var result = await GraphManager.GraphManager.GetToken();
				txtMicrosoftAccessToken.Text = result.AccessToken;
				DatExpiresOn.Value = result.ExpiresOn;

				subject += " with Graph-API";
				// Cc, bcc and attachments are passed as empty lists, not null.
				var toSend = new List<string> { to };
				var cc = new List<string>();
				var bcc = new List<string>();
				var attachPath = new List<string>();

				await GraphManager.GraphManager.SendMailAsync(from, toSend, cc, bcc, subject, body, attachPath,
					isEmailHtml);

				tenant = null;
				email = null;
				passwort = null;
				result = null;
				toSend = null;
				cc = null;
				bcc = null;
				attachPath = null;
			}
		}
		catch(Exception x)
		{
			// Only one level of inner exception is appended.
			var info = x.Message;
			if(x.InnerException != null)
				info += "\n" + x.InnerException.Message;

			frmMessageBox.ShowDialog(info);
			return;
		}

		// Also reached when EmailTyp matches neither value, so nothing is sent but success is
		// still shown.
		frmMessageBox.ShowDialog($"Test eMail send to {txtEmailTo.Text}. Done.", frmMessageBox.eTyps.Erfolgsmeldung);
	}
}
