/*
 * Offers two helpers: one lists every date of a month, and the other expands distribution-list
 * entries in a recipient list into the e-mail addresses of that list's contacts, which it reads
 * from the database.
 */
using ReportOrganizer.Model.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace milelix
{
    public static class HelperService
    {
        /// <summary>
        /// Dates are yielded lazily, so an invalid month throws only when enumeration starts; year
        /// 2024, month 2 yields 29 dates.
        /// </summary>
        public static IEnumerable<DateTime> AllDatesInMonth(int year, int month)
        {
            int days = DateTime.DaysInMonth(year, month);
            for (int day = 1; day <= days; day++)
            {
                yield return new DateTime(year, month, day);
            }
        }
        /// <summary>
        /// Changes the list passed in and returns that same list.
        /// </summary>
        public static List<string> EmailverteilerAuflösen(ReportOrganizer.Bll bll, List<string> mailTos)
        {
            // It loops over a copy because the loop body removes from and adds to mailTos.
            foreach (string mailTo in mailTos.ToList())
            {
                if (mailTo.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3796)) && mailTo.EndsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3802)))
                {
                    // Replace strips every occurrence of the two marker strings, not only the ones
                    // at the ends.
                    string distributionListName = mailTo.Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3796), "").Replace(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3802), "");
                    DistributionList distributionList = bll.db.DistributionList.Where(d => d.Name == distributionListName).FirstOrDefault();
                    // A name with no matching list stays in mailTos unchanged.
                    if (distributionList != null)
                    {
                        mailTos.Remove(mailTo);
                        foreach (DistributionListDetail distributionListDetail in distributionList.DistributionListDetails)
                            if (!mailTos.Contains(distributionListDetail.Contact.Email))
                                mailTos.Add(distributionListDetail.Contact.Email);
                    }
                }
            }
            return mailTos;
        }
    }
}
