/*
 * Event handlers for the job edit form work on this.Job and the form's controls. One handler
 * expands the job's Sec_ schedule fields, plus the exclude dates typed in txtExcludeDays, into
 * concrete execution times and shows them in a grid dialog. Another loads the job's report file,
 * applies the job's logon and parameter overrides, and lists its data-driven parameters in
 * dtgDataDrivenParameter, where one can be copied to the clipboard. The rest edit ExcludeDays and
 * append chosen contacts to MailTo, MailCc or MailBcc. Every handler that changes Job then calls
 * jobBindingSource.ResetBindings so that bound controls show the new values.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using milelix.CrystalReportsDataDriven;
using milelix.StyleService;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer.BLL.Classes;
using ReportOrganizer.Model.Models;
using ReportOrganizer.WinFrm._01Job;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ReportOrganizer.WinFrm
{
	public partial class frmJobMod : frm, IBenachrichtigbar
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowExecutionTimes_Click(object sender, EventArgs e)
		{
			// The schedule is filled from the job's Sec_ fields. Nullable flags count as set only
			// when they are exactly true, so null reads as false. The .Value reads on Sec_Sec,
			// Sec_Starttime and Sec_Endtime need those fields to be non-null.
			AuswertungszeitpunktSekunde auswertungszeitpunktSekunde = new AuswertungszeitpunktSekunde();
			auswertungszeitpunktSekunde.Ausgang = DateTime.Now;
			auswertungszeitpunktSekunde.Sekunden = this.Job.Sec_Sec.Value;
			auswertungszeitpunktSekunde.Startuhrzeit = this.Job.Sec_Starttime.Value;
			auswertungszeitpunktSekunde.Enduhrzeit = this.Job.Sec_Endtime.Value;
			auswertungszeitpunktSekunde.DayOfMonth = this.Job.Sec_EXDOM;
			auswertungszeitpunktSekunde.LastDayOfMonth = (this.Job.Sec_LDOFM == true);
			auswertungszeitpunktSekunde.Montag = (this.Job.Sec_Mo == true);
			auswertungszeitpunktSekunde.Dienstag = (this.Job.Sec_Tu == true);
			auswertungszeitpunktSekunde.Mittwoch = (this.Job.Sec_We == true);
			auswertungszeitpunktSekunde.Donnerstag = (this.Job.Sec_Th == true);
			auswertungszeitpunktSekunde.Freitag = (this.Job.Sec_Fr == true);
			auswertungszeitpunktSekunde.Samstag = (this.Job.Sec_Sa == true);
			auswertungszeitpunktSekunde.Sonntag = (this.Job.Sec_Su == true);
			auswertungszeitpunktSekunde.Jänner = (this.Job.Sec_Jan == true);
			auswertungszeitpunktSekunde.Feber = (this.Job.Sec_Feb == true);
			auswertungszeitpunktSekunde.März = (this.Job.Sec_Mar == true);
			auswertungszeitpunktSekunde.April = (this.Job.Sec_Apr == true);
			auswertungszeitpunktSekunde.Mai = (this.Job.Sec_May == true);
			auswertungszeitpunktSekunde.Juni = (this.Job.Sec_Jun == true);
			auswertungszeitpunktSekunde.Juli = (this.Job.Sec_Jul == true);
			auswertungszeitpunktSekunde.August = (this.Job.Sec_Aug == true);
			auswertungszeitpunktSekunde.September = (this.Job.Sec_Sep == true);
			auswertungszeitpunktSekunde.Oktober = (this.Job.Sec_Oct == true);
			auswertungszeitpunktSekunde.November = (this.Job.Sec_Nov == true);
			auswertungszeitpunktSekunde.Dezember = (this.Job.Sec_Dec == true);
			// Exclude dates are read from the text box, not from Job.ExcludeDays, one date per
			// line. Blank lines are dropped by RemoveEmptyEntries.
			string[] array = this.txtExcludeDays.Text.Split(new string[]
			{
				Environment.NewLine
			}, StringSplitOptions.RemoveEmptyEntries);
			for (int j = 0; j < array.Length; j++)
			{
				string s = array[j];
				DateTime dateTime3;
				// A line that fails to parse leaves dateTime3 at DateTime.MinValue, which the
				// check below skips. A line that really parses to MinValue is skipped as well.
				DateTime.TryParse(s, out dateTime3);
				DateTime minValue = DateTime.MinValue;
				if (dateTime3 != minValue)
				{
					auswertungszeitpunktSekunde.Ausnahmen.Add(dateTime3);
				}
			}
			List<DateTime> validTimes = auswertungszeitpunktSekunde.GetValidTimes(true);
			int count = validTimes.Count;
			frmShowTable frmShowTable2 = new frmShowTable();
			frmShowTable2.Text = string.Format("Generated {0} Execution Times", count);
			// From 10000 results up, the grid gets only the first ten in returned order plus the
			// ten latest, re-sorted ascending. For example, 12000 times give 20 rows while the
			// title still says 12000.
			if (count >= 10000)
			{
				frmShowTable2.Text = string.Format("Generated {0} Execution Times (Only Dates of first 10 and last 10 executions will be shown)", count);
				List<DateTime> list = new List<DateTime>();
				list.AddRange(validTimes.Take(10));
				list.AddRange(validTimes.OrderByDescending((DateTime c) => c).Take(10));
				validTimes = list.OrderBy((DateTime c) => c).ToList<DateTime>();
			}
			// Counter is incremented while the query is enumerated, and ToList below enumerates it
			// once, so rows are numbered 1..n in order. A second enumeration would continue from
			// n+1.
			int counter = 1;
			var value = from c in validTimes
			select new
			{
				Counter = counter++,
				Execution = c,
				Year = c.Year,
				Month = c.Month,
				Day = c.Day,
				Hour = c.Hour,
				Minute = c.Minute,
				Second = c.Second,
				DayOfWeek = c.DayOfWeek
			};
			frmShowTable2.ultraGrid1.DataSource = value.ToList();
			frmShowTable2.ultraGrid1.DataBind();
			// The column key "Execution" must match the anonymous property name above. Renaming
			// that property breaks this lookup and the search binding below.
			frmShowTable2.ultraGrid1.DisplayLayout.Bands[0].Columns["Execution"].MaskInput = "dd.mm.yyyy hh:mm:ss";
			frmShowTable2.ultraGrid1.DisplayLayout.Bands[0].Columns["Execution"].CellAppearance.BackColor = Color.FromArgb(239, 249, 232);
			frmShowTable2.ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
			StyleService.Standards(frmShowTable2.Controls);
			// The search box is tied to the Execution column and focused before the modal dialog
			// opens.
			frmShowTable2.ucSuche1.fSet(frmShowTable2.ultraGrid1, "Execution");
			frmShowTable2.ucSuche1.fSelectSucheTextFeld();
			frmShowTable2.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadParameters_Click(object sender, EventArgs e)
		{
			CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			// The report is loaded straight from the job's source file path.
			reportDocument.Load(this.Job.SourceFile);
			using (ReportOrganizerManager reportOrganizerManager = new ReportOrganizerManager(Singleton.Instance.Einstellung.ConnectionString, Singleton.Instance.SroLicenseManager.License.Password))
			{
				// Logon data is overwritten before Refresh, because refreshing saved data
				// re-queries the data source. Parameters are applied after the refresh.
				reportOrganizerManager.AnmeldeinformationenÜberschreiben(this.Job, reportDocument);
				if (reportDocument.HasSavedData)
				{
					reportDocument.Refresh();
				}
				reportOrganizerManager.ParameterÜberschreiben(this.Job, reportDocument);
			}
			// The manager is already disposed here, but the report document stays open and is
			// passed on to the data-driven loader.
			CrystalReportsDataDrivenV3 crystalReportsDataDrivenV = new CrystalReportsDataDrivenV3();
			crystalReportsDataDrivenV.ReportDocument = reportDocument;
			crystalReportsDataDrivenV.LoadParamater();
			// The parameter grid and its panel are shown only once loading has succeeded.
			this.dtgDataDrivenParameter.DataSource = crystalReportsDataDrivenV.DataDrivenParameters;
			this.dtgDataDrivenParameter.DataBind();
			this.dtgDataDrivenParameter.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
			this.dtgDataDrivenParameter.Visible = true;
			this.pnlDataDriven.Visible = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CopyParameter_Click(object sender, EventArgs e)
		{
			// This needs an active row whose list object is a DataDrivenParameter; only its
			// Parameter text is copied.
			DataDrivenParameter dataDrivenParameter = (DataDrivenParameter)this.dtgDataDrivenParameter.ActiveRow.ListObject;
			Clipboard.SetText(dataDrivenParameter.Parameter);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NoAction_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EditExcludeDates_Click(object sender, EventArgs e)
		{
			frmJobModAddExcludeDates frmJobModAddExcludeDates = new frmJobModAddExcludeDates();
			// The dialog starts with the job's stored exclude days. Cancel leaves the job
			// unchanged.
			frmJobModAddExcludeDates.ultraTextEditor1.Text = this.Job.ExcludeDays;
			if (frmJobModAddExcludeDates.ShowDialog() == DialogResult.OK)
			{
				this.Job.ExcludeDays = frmJobModAddExcludeDates.ultraTextEditor1.Text;
				this.jobBindingSource.ResetBindings(false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMailTo_Click(object sender, EventArgs e)
		{
			frmJobModAddContacts frmJobModAddContacts = new frmJobModAddContacts();
			if (frmJobModAddContacts.ShowDialog() == DialogResult.OK)
			{
				// Each contact is wrapped as ";name;". For example, MailTo "a" plus b and c
				// becomes "a;b;;c;", which the normalising step turns into "a;b;c".
				foreach (string str in frmJobModAddContacts.SelectedContacts)
				{
					Job job = this.Job;
					job.MailTo = job.MailTo + ";" + str + ";";
				}
			}
			// This runs even when the dialog is cancelled, so the existing list is also
			// normalised. A single Replace pass leaves one ";;" out of ";;;", and only leading and
			// trailing separators are removed. An empty MailTo counts as "".
			this.Job.MailTo = (this.Job.MailTo ?? "").Replace(";;", ";").Trim().TrimStart(new char[]
			{
				';'
			}).TrimEnd(new char[]
			{
				';'
			});
			this.jobBindingSource.ResetBindings(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMailCc_Click(object sender, EventArgs e)
		{
			frmJobModAddContacts frmJobModAddContacts = new frmJobModAddContacts();
			if (frmJobModAddContacts.ShowDialog() == DialogResult.OK)
			{
				// Same append-and-normalise pattern as MailTo, applied to MailCc.
				foreach (string str in frmJobModAddContacts.SelectedContacts)
				{
					Job job = this.Job;
					job.MailCc = job.MailCc + ";" + str + ";";
				}
			}
			// Runs on cancel too, collapsing doubled separators and trimming separators from both
			// ends.
			this.Job.MailCc = (this.Job.MailCc ?? "").Replace(";;", ";").Trim().TrimStart(new char[]
			{
				';'
			}).TrimEnd(new char[]
			{
				';'
			});
			this.jobBindingSource.ResetBindings(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddMailBcc_Click(object sender, EventArgs e)
		{
			frmJobModAddContacts frmJobModAddContacts = new frmJobModAddContacts();
			if (frmJobModAddContacts.ShowDialog() == DialogResult.OK)
			{
				// Same append-and-normalise pattern as MailTo, applied to MailBcc.
				foreach (string str in frmJobModAddContacts.SelectedContacts)
				{
					Job job = this.Job;
					job.MailBcc = job.MailBcc + ";" + str + ";";
				}
			}
			// Runs on cancel too, collapsing doubled separators and trimming separators from both
			// ends.
			this.Job.MailBcc = (this.Job.MailBcc ?? "").Replace(";;", ";").Trim().TrimStart(new char[]
			{
				';'
			}).TrimEnd(new char[]
			{
				';'
			});
			// The binding reset makes the bound Bcc field show the normalised string.
			this.jobBindingSource.ResetBindings(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// designerComponents is disposed before the base Dispose, and only on the managed disposing
			// path.
			if (disposing && this.designerComponents != null)
			{
				this.designerComponents.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
