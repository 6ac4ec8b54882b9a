using System;
using System.Collections.Generic;
using ReportOrganizer;
using System.Linq;
using ReportOrganizer.Model.Models;

namespace milelix
{
    /// <summary>
    /// Static helpers for date ranges and for expanding mailing lists in recipient lists.
    /// </summary>
    public static class HelperService
    {
        public static IEnumerable<DateTime> AllDatesInMonth(int year, int month)
        {
            // DaysInMonth covers leap years, so February 2024 yields 29 dates; month must be 1 to
            // 12.
            int days = DateTime.DaysInMonth(year, month);
            for (int day = 1; day <= days; day++)
            {
                yield return new DateTime(year, month, day);
            }
        }

        // Erbeitet eine Empfänger-Liste auf und ersetzt Verteilerlisten mit den Kontakten

        public static List<string> EmailverteilerAuflösen(Bll bll, List<string> mailTos)
        {
            // Iterates over a copy because the loop removes and adds entries in mailTos itself.
            foreach (string sEMailTo in mailTos.ToList())
            {
                // Only entries written as "<Name>" are treated as list names; plain addresses stay
                // untouched.
                if (sEMailTo.StartsWith("<") && sEMailTo.EndsWith(">")) // Verteilerliste, die mit "<" anfängt und mit ">" endet ist das Abgrenzungszeichen für den Verteilerzusatz in UR
                {
                    
                    // Replace strips every angle bracket, so "<Sales>" becomes "Sales".
                    string distributionListName = sEMailTo.Replace("<", "").Replace(">", ""); // Falls es der Texte sein sollte entfernen wir "<" und ">", so dass nur der Name übrigbleibt
                    // An unknown name gives null and the entry stays in the list unchanged.
                    DistributionList distList = bll.db.DistributionList.Where(d => d.Name == distributionListName).FirstOrDefault();

                    if (distList != null)
                    {
                        // entfernen der Verteilergruppe aus der MailTo-Rezipienten-Liste
                        mailTos.Remove(sEMailTo);

                        // einzelne Mailadressen der Empfänger in die Liste hinzufügen, falls sie noch nicht enthalten ist
                        foreach(DistributionListDetail det in distList.DistributionListDetails)
                            if (!mailTos.Contains(det.Contact.Email)) mailTos.Add(det.Contact.Email);
                    }
                }
            }

            // The passed list is modified in place and returned; expanded addresses are appended
            // at the end.
            return mailTos;
        }
    }
}
