/*
 * License-related helpers for the application's UI: a check whether the licensed job count is used
 * up, German display lines describing the active license, and conversion between multi-line text
 * and a sorted list of exclusion dates. License data is read from the application's shared
 * singleton on every call rather than cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ReportOrganizer;

namespace milelix.SroService
{
	public static class SroService
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool PrüfeAnzahlErlauberJobs()
		{
			using (ReportOrganizerManager ro = new ReportOrganizerManager(ReportOrganizer.WinFrm.Singleton.Instance.Einstellung.ConnectionString))
			{
				// The three feature flags of the current license are passed to the manager, which
				// decides the allowed job count and whether it is reached. The manager is disposed
				// at the end of the using block.
				ReportOrganizer.Model.Einfach.ErlaubteJobsAnzahlLautLizenzModel aaModel = ro.IsErlaubteJobsAnzahlLautLizenz(ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature01,
																														   ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature02,
																															ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03);
				if (aaModel.MaxErreicht)
				{
					// The user is shown the limit, and false signals that it has been reached.
					ReportOrganizer.frmMessageBox.ShowDialog($"Sie haben die Anzahl der max. erlaubten Jobs ({aaModel.AnzErlaubt}) bereits erreicht", ReportOrganizer.frmMessageBox.eTyps.Info);
					return false;
				}
			}

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<string> GetLicenseDescriptions()
		{
			List<string> descriptions = new List<string>();
			// If the license status does not pass all checks, the list stays empty.
			if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.LicenseStatus.PassAll)
			{
				descriptions.Add(ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.LicenseName + " wurde gefagt!");
				descriptions.Add(    "UID: " + ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.GenerateUID());
				if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature01) descriptions.Add("Sie können maximal 4 Jobs anlegen");
				if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature02) descriptions.Add("E-Mails werden mit SSL abgesendet via: smtp.strato.de");
				if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature03) descriptions.Add("Ausschlusslisten sind enthalten");
				if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature04) descriptions.Add("Grafische Reports sind enthalten");
				if (ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableFeature10) descriptions.Add("Unterstützung von Stored Procedures ist enthalten");
				if (!ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.EnableExpirateDate) descriptions.Add("Unbegrenzt gültige Lizenz");
				else
				{
					// Remaining time is measured from now, and after the expiry date its parts
					// turn negative. Example: 3 days and 2 hours left shows 3 Tage, 2 Stunden und
					// 0 Minuten.
					TimeSpan remainingTime = ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.ExpirationDate - DateTime.Now;
					descriptions.Add($"Gute Nachricht: Deine lizenz ist gültig bis {ReportOrganizer.WinFrm.Singleton.Instance.SroLicenseManager.License.ExpirationDate.ToShortDateString()}, " +
						$"das sind noch {remainingTime.Days} Tage, {remainingTime.Hours} Stunden und {remainingTime.Minutes} Minuten");
				}
			}
			return descriptions;
		}


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<DateTime> ExcludeDates_GetDates(String text)
        {
            List<DateTime> list = new List<DateTime>();

            if (!string.IsNullOrWhiteSpace(text))
			{
                // Lines are split on Environment.NewLine only, so text using a different line
                // ending stays one line. Blank lines are dropped.
                String[] lines = text.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                foreach (String line in lines)
                {
                    DateTime dt;
                    // TryParse uses the current culture. A failed parse leaves MinValue, which is
                    // reported to the user for that line and skipped while the loop goes on.
                    DateTime.TryParse(line, out dt);
                    if (dt != DateTime.MinValue) list.Add(dt);
                    else frmMessageBox2.ShowDialog("Folgende Spalte ist kein gültiges Datum: " + line);
                }
            }

            // Sorting is by day, but Distinct compares the full value, so two entries on one day
            // with different times are both kept.
            return list.OrderBy(p => p.Date).Distinct().ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String ExcludeDates_GetText(List<DateTime> dates)
        {
            String result = string.Empty;

            // Writes each date in short form on its own line with a trailing newline, so the
            // result feeds back into ExcludeDates_GetDates. An empty list gives an empty string.
            foreach (DateTime dt in dates.OrderBy(p => p.Date).Distinct())
            {
                result = result + dt.ToShortDateString() + Environment.NewLine;
            }

            return result;
        }
    }
}
