/*
 * Rebuilds the main form's status bar from scratch. Every panel except AutoStatusText and
 * ControlContainer panels is removed, then a fixed sequence of panels is appended; the order of
 * the Add calls is the left-to-right order on screen. The first panels show static facts: host
 * name, database kind, user, license name and feature, product version and process bitness. Two
 * database queries through short-lived Bll instances supply job and source-file counts. The
 * remaining panels get keys and start with placeholder text and images (gray dot, "Failed",
 * "unknown" texts), so they can be fetched from the Panels collection by key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabControl;
using Newtonsoft.Json;
using ReportOrganizer.Common.IO.BinaryResourceHandling;
using ReportOrganizer.Model;
using ReportOrganizer.Model.Models;
using ReportOrganizer.Utils.Crypt;
using ReportOrganizer.Utils.ObjectHandling;
using ReportOrganizer.Utils.TimeFormat;
using ReportOrganizer.WinFrm.Classes.Report;
using ReportOrganizer.WinFrm.Interfaces;
using ReportOrganizer.WinFrm.Log;
using ReportOrganizer.WinFrm.Properties;
using ReportOrganizer.Wpf.ViewModels;
using Sro.ArchiveService;
using Sro.Model.Interfaces;

namespace ReportOrganizer.WinFrm
{
	public partial class frmMain : IBenachrichtigbar
	{
		#region Helper-Methods

		private void FillStatusBar()
		{
			// Panels to remove are gathered into a separate list and removed afterwards, so the
			// Panels collection is not changed while the foreach is still enumerating it.
			var panelsToDelete = new List<UltraStatusPanel>();

			// AutoStatusText and ControlContainer panels survive the rebuild, so calling this
			// method again keeps them and only replaces the Text and ProgressBar panels added
			// below.
			foreach (var panel in ultraStatusBar1.Panels)
				if ((panel.Style != PanelStyle.AutoStatusText)
				    && (panel.Style != PanelStyle.ControlContainer))
					panelsToDelete.Add(panel);

			foreach (var panel in panelsToDelete)
				ultraStatusBar1.Panels.Remove(panel);

            
            // Anlegen der statischen Statusleisten-Elemente
			var p = new UltraStatusPanel();

			// Rechnername des Client-Rechners
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.ComputerNameTooltip;
			// The host name is shown upper-cased, and Constants.PanelEinschub is appended as the
			// closing text shared by most of these panels.
			p.Text = Constants.ComputerName + einstellungen.Hostname.ToUpper() + Constants.PanelEinschub;

			// hole die akteulle Datenbankverbindung heraus und setzte diese
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			// The tooltip carries the full connection string, while the visible text only says
			// whether it is a LocalDB or a server connection.
			p.ToolTipText = Singleton.Instance.Einstellung.ConnectionString;
			// A plain substring test picks the label: a connection string containing
			// Constants.DatabaseLocalDB shows DBName + LocalDB; any other string shows DBName +
			// Server.
			p.Text = Singleton.Instance.Einstellung.ConnectionString.Contains(Constants.DatabaseLocalDB)
				? Constants.DBName + Constants.LocalDB
				: Constants.DBName + Constants.Server;

			// Angemeldeter Benutzer
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.BenutzerTT;
			p.Text = Constants.Benutzer + einstellungen.BenutzerName.ToUpper() + Constants.PanelEinschub;

			// Lizenztext-Statusleiste
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.InstanceNameToolTip;
			p.Text = Constants.InstanceName + Singleton.Instance.SroLicenseManager.License.LicenseName +
			         Constants.PanelEinschub;

			// Lizenztext-Features
			if ((Singleton.Instance.SroLicenseManager.License.Feature != null)
			    && (Singleton.Instance.SroLicenseManager.License.Feature != ""))
			{
				p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
				p.SizingMode = PanelSizingMode.Automatic;
				p.ToolTipText = Constants.FeatureToolTip;
				p.Text = Constants.Feature + Singleton.Instance.SroLicenseManager.License.Feature +
				         Constants.PanelEinschub;
			}

			// Progamm-Version
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.VersionToolTip;
			p.Text = Constants.Version + einstellungen.ApplicationProductVersion + Constants.PanelEinschub;

			// 32/64Bit
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			// A key is set so this panel can be looked up later; the static panels above have no
			// key.
			p.Key = Constants.Client32or64Bit;
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.BitVersion;
			// IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one, so this reports the
			// bitness of the running process, not of the operating system.
			p.Text = IntPtr.Size == 8 ? Constants.Bit64Title : Constants.Bit32Title;

			// Anzahl Jobs gesamt/aktiv
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.Key = Constants.AnzahlJobs;
			p.SizingMode = PanelSizingMode.Automatic;
			p.Appearance.ImageHAlign = HAlign.Left;
			// This panel holds only the fixed label; the counts go into the separate keyed panel
			// that follows.
			p.Text = Constants.JobsText;

			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.Key = Constants.AnzahlJobsAktivGesamt;
			p.SizingMode = PanelSizingMode.Automatic;

			// Each block opens its own Bll on the configured connection string, and the using
			// disposes it once the counts have been read.
			using (var db = new Bll(Singleton.Instance.Einstellung.ConnectionString))
			{
				// Both Count calls run inside the using block. Example: 3 active jobs out of 10
				// give JobsTextParticular + "3" + JobsTextParticular1 + "10" + PanelEinschub.
				p.Text = Constants.JobsTextParticular + db.GetAllJobQueryable(m => m.Active == true).Count().ToString() +
				         Constants.JobsTextParticular1 + db.GetAllJobQueryable().Count().ToString() +
				         Constants.PanelEinschub;
			}

			p.ToolTipText = Constants.JobsTextHint;

			// Sicherungsdateien Anzahl/Anzahl unique
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.Key = Constants.AnzahlSowohlJobsAlsDateien;
			p.SizingMode = PanelSizingMode.Automatic;
			using (var db = new Bll(Singleton.Instance.Einstellung.ConnectionString))
			{
				// Grouping by SourceFile and keeping one job per group makes each Count the number
				// of distinct source files. Example: active jobs with source files A, A and B give
				// 2, even though there are three jobs.
				var anzahlDateienAktive = db.GetAllJobQueryable(m => m.Active == true)
					.GroupBy(m => new { SourceFile = m.SourceFile }).Select(m => m.FirstOrDefault())
					.Count();
				var anzahlDateienAlle = db.GetAllJobQueryable()
					.GroupBy(m => new { SourceFile = m.SourceFile }).Select(m => m.FirstOrDefault())
					.Count();
				// The active distinct count fills placeholder {0} of Constants.FileText and the
				// overall distinct count fills {1}.
				p.Text = string.Format(Constants.FileText, anzahlDateienAktive, anzahlDateienAlle);
			}

			p.ToolTipText = Constants.FileTextHint;


			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.ReportsInBearbeitungTextToolTip;
			// This panel is explicitly visible from the start, unlike the progress bar below.
			p.Key = Constants.ReportsInBearbeitungKey;
			p.Text = Constants.ReportsInBearbeitungText;
			p.Visible = true;
			// Progressbar um Vorgang anzuzeigen
			p = ultraStatusBar1.Panels.Add(PanelStyle.ProgressBar);
			p.SizingMode = PanelSizingMode.Automatic;
			p.ToolTipText = Constants.ProgressBarStatusBarText;
			p.Key = Constants.ProgressbarInStatusbarKey;
			// The progress bar keeps at least 120 pixels of width, runs from the default minimum
			// up to 366 in continuous style, and starts hidden.
			p.MinWidth = 120;
			p.ProgressBarInfo.Label = Constants.ProgressBarStatusBarLabel;
			p.ProgressBarInfo.Maximum = 366;
			p.ProgressBarInfo.SegmentWidth = 5;
			p.ProgressBarInfo.Style = ProgressBarStyle.Continuous;
			p.Visible = false;

            // Spacer
            p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			// Spring sizing with an empty key and text makes this panel absorb the remaining
			// width, which pushes every panel added after it to the right edge.
			p.Key = "";
			p.SizingMode = PanelSizingMode.Spring;
			p.Text = "";

			// ConnectionStatus Farbe
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Right;
			p.Text = "";
			p.Key = Constants.StatusBarConnection;
			p.Appearance.ImageHAlign = HAlign.Right;
			// The connection color panel starts with no text and only a gray dot image.
			p.Appearance.Image = Resources.Punkt_Grau;

            // Connection Text
            p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			// Keyed under Constants.ProductName, this panel starts in the OK state (OK text and
			// tooltip, GreenYellow text) but with the gray dot image, and it is kept at least 300
			// pixels wide.
			p.Key = Constants.ProductName;
			p.SizingMode = PanelSizingMode.Automatic;
			p.MinWidth = 300;
			p.Appearance.TextHAlign = HAlign.Right;
			p.Appearance.ImageHAlign = HAlign.Right;
			p.Appearance.Image = Resources.Punkt_Grau;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.ConnectionCheckToolTipOK;
			p.Text = Constants.ConnectionCheckTextOK;

            // This panel and the three after it start with Constants.Failed as text; only their
            // keys and tooltips tell them apart.
            p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Right;
			p.Text = Constants.Failed;
			p.Key = Constants.AlertManagerStatusBar;
			p.Appearance.ImageHAlign = HAlign.Right;
			p.ToolTipText = Constants.AlertManagerStatusbarToolTip;


			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Right;
			p.Text = Constants.Failed;
			p.Key = Constants.FailedJOBManagerStatusBar;
			p.Appearance.ImageHAlign = HAlign.Right;
			p.ToolTipText = Constants.FailedJOBManagerStatusbarToolTip;

			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Right;
			p.Text = Constants.Failed;
			p.Key = Constants.StatusBarRefreshingImageKey;
			p.Appearance.ImageHAlign = HAlign.Right;
			p.ToolTipText = Constants.StatusBarRefreshingToolTip;

			// The queue panel and the panels after it align text and image to the left, unlike the
			// right-aligned panels before it.
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.Failed;
			p.Key = Constants.StatusBarQueueKey;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.ToolTipText = Constants.StatusBarQueueToolTip;

			// Like the next panel, this one starts with Constants.Failed text but with the green
			// refresh image and GreenYellow text.
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.Failed;
			p.Key = Constants.TTInregKey;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenRefresh;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.TITTErectRefreshingQueueInbox;

			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.Failed;
			p.Key = Constants.TTOutregKey;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenRefresh;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.TToutOut;
			
			// Six service status panels follow, each starting with Constants.StatusUnbekannt text
			// and the green clock image. The first three use the ...Req keys and default text
			// color.
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.ArchiveServiceStatusReq;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.ToolTipText = Constants.SCArchViceRequest;

			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.WDClientStatusReq;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.ToolTipText = Constants.SCArchViceRequest1;

			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.WDProcessStatusReq;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.ToolTipText = Constants.SCArchViceRequest2;

			// The second three use the keys without Req and GreenYellow text, and each shares its
			// tooltip with the matching ...Req panel above.
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.ArchiveServiceStatus;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.SCArchViceRequest;


			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.WDClientStatus;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.SCArchViceRequest1;

			// This is the last panel added, so it sits at the right end of the bar.
			p = ultraStatusBar1.Panels.Add(PanelStyle.Text);
			p.SizingMode = PanelSizingMode.Automatic;
			p.Style = PanelStyle.Text;
			p.Appearance.TextHAlign = HAlign.Left;
			p.Text = Constants.StatusUnbekannt;
			p.Key = Constants.WDProcessStatus;
			p.Appearance.ImageHAlign = HAlign.Left;
			p.Appearance.Image = Resources.GreenClock;
			p.Appearance.ForeColor = Color.GreenYellow;
			p.ToolTipText = Constants.SCArchViceRequest2;
		}

		#endregion
    }
}
