/*
 * Expands bracketed date and time tags in a string into values computed from the local clock.
 * GetText first rewrites a fixed set of [Current Day ...] aliases into Format tags. Then, for each
 * tag kind, a loop finds the first regex match and hands the text to a ReplacePattern_ helper. The
 * helper cuts out the tag up to the next ']', reads a format or selector, a part letter and a
 * signed offset, shifts DateTime.Now by that offset, and replaces every copy of the tag with the
 * result. Each loop ends once its regex no longer matches, and a literal [Unix Time Stamp]
 * replacement finishes the pass. The helpers share no state and each reads the clock itself, so
 * tags in one text can be evaluated at slightly different instants.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

namespace DynamicText
{
    /// <summary>
    /// All members are static. The two GetText overloads are the public entry points, and each
    /// private helper resolves one distinct tag per call and returns the whole rewritten text.
    /// </summary>
    public static class DynamicText
    {
        /// <summary>
        /// Resolves the first Format tag. Only the text after the last ':' is read, laid out as one
        /// format character, one space, a part letter and an integer offset; anything between
        /// 'Format:' and that last ':' is ignored. For [Format:ouDAY:d D0] the last ':' is at index
        /// 13, so the format is "d", the part is "D" and the offset is "0". The single format
        /// character is used as a standard DateTime format specifier, so "d" gives today's short
        /// date in the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_Format(string szText, string szPattern)
        {

            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart, szDateTimeFormat;

            // The lazy regex stops at the first ']' after its start, so searching for ']' from the
            // match index finds the same end, and szCurMatch is exactly the matched tag, brackets
            // included.
            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var iIndexOfDoublePoint = szCurMatch.LastIndexOf(':');
            szDateTimeFormat = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 3, 1);
            // The offset runs from four characters past the ':' up to, but not including, the
            // closing ']', hence the length minus five; in the example that is 19 - 13 - 5 = 1
            // character.
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 4, szCurMatch.Length - iIndexOfDoublePoint - 5);
            // A non-numeric offset throws FormatException and one outside the int range throws
            // OverflowException; nothing here catches either, so they reach the GetText caller.
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            // Only Y, M, D, h, m and s shift the time, and the letters are case-sensitive, so M
            // means months and m means minutes. Any other letter leaves the current time
            // unchanged, though the offset is still parsed.
            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // Replace swaps every copy of this exact tag at once, which is what lets the loop in
            // GetText move on to the next distinct tag.
            szText = szText.Replace(szCurMatch, dtDateTimeNow.ToString(szDateTimeFormat));

            return szText;

        }

        /// <summary>
        /// Replaces a week tag with a week-of-year number. Two characters after the ':' pick the week
        /// rule, and the character after the next ':' picks the part the offset applies to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_Week(string szText, string szPattern)
        {
            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart, szAlgorithm;
            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            // The first ':' anchors the layout. For [Week:iw:D0] it sits at index 5, so the
            // selector is "iw" at indices 6 and 7, the character at 8 is never read, the part
            // letter "D" is at 9, and the offset is everything from 10 up to the ']'.
            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 4, 1);
            szAlgorithm = szCurMatch.Substring(iIndexOfDoublePoint + 1, 2);

            // Length minus six leaves out the five characters up to the part letter and the
            // closing ']'; in the example 12 - 5 - 6 = 1 character.
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 5, szCurMatch.Length - iIndexOfDoublePoint - 6);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            // W is not accepted here, unlike the number tags; an unknown letter leaves the week of
            // the current date.
            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // ca takes the calendar, week rule and first day of the week from the current culture,
            // so the same date can yield a different number under different culture settings.
            if (szAlgorithm == "ca")
            {
                DateTimeFormatInfo dateInfo = DateTimeFormatInfo.CurrentInfo;
                Calendar calendar = dateInfo.Calendar;
                return szText.Replace(szCurMatch, calendar.GetWeekOfYear(dtDateTimeNow, dateInfo.CalendarWeekRule, dateInfo.FirstDayOfWeek).ToString());
            }
            // The other three codes use the invariant culture's Gregorian calendar with weeks
            // starting on Monday, and differ only in how week 1 is chosen: iw starts it on the
            // first day of the year, f4 at the first week with at least four days in the new year,
            // and fw at the first full week.
            if (szAlgorithm == "iw") return szText.Replace(szCurMatch, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtDateTimeNow, CalendarWeekRule.FirstDay, DayOfWeek.Monday).ToString());
            if (szAlgorithm == "f4") return szText.Replace(szCurMatch, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtDateTimeNow, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString());
            if (szAlgorithm == "fw") return szText.Replace(szCurMatch, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dtDateTimeNow, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday).ToString());
            // Any other selector returns an empty string for the whole text, not only for the tag,
            // which also ends the Week loop in GetText because nothing is left to match.
            return "";

        }

        /// <summary>
        /// Applies the offset first and then snaps to the first or last day of the resulting month.
        /// The format is the text between the first and the second ':'. The part letter comes right after
        /// the second ':', and the offset runs from the character after that letter up to the
        /// closing ']'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_DayOfMonth(string szText, string szPattern, DayOfMonth eDayOfMonth)
        {

            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart, szDateTimeFormat;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            int iCurMatchLength = szCurMatch.Length;

            // For [First Day of Month:yyyy-MM-dd:M1] the first ':' is at index 19 and the second
            // at 30, so the format is the ten characters "yyyy-MM-dd", the part is "M" and the
            // offset is "1". Because the format ends at the second ':', it cannot itself contain a
            // ':'.
            int iIndexOfFirstDoublePoint = szCurMatch.IndexOf(':');
            int iIndexOfSecondDoublePoint = szCurMatch.IndexOf(':', iIndexOfFirstDoublePoint + 1);
            // This holds the index of the part letter, one past the second ':'; the offset starts
            // right after it.
            int iIndexOfThirdDoublePoint = iIndexOfSecondDoublePoint + 1;

            szDateTimeFormat = szCurMatch.Substring(iIndexOfFirstDoublePoint + 1, iIndexOfSecondDoublePoint - iIndexOfFirstDoublePoint - 1);

            szDateTimePart = szCurMatch.Substring(iIndexOfSecondDoublePoint + 1, 1);
            // Length minus the part-letter index minus two drops the part letter and the closing
            // ']', giving 34 - 31 - 2 = 1 character in the example.
            szTemp = szCurMatch.Substring(iIndexOfThirdDoublePoint + 1, iCurMatchLength - iIndexOfThirdDoublePoint - 2);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // Snapping happens after the offset, so M1 with FirstDayOfMonth gives the first day of
            // next month. Subtracting Day - 1 days moves, for example, from the 17th back 16 days
            // to the 1st, keeping the time of day.
            if (eDayOfMonth == DayOfMonth.FirstDayOfMonth)
            {
                dtDateTimeNow = dtDateTimeNow.AddDays(-(dtDateTimeNow.Day - 1));
            }

            // Moving one month forward and then back by the new day number lands on the last day
            // of the original month: from the 15th, the 15th of next month minus 15 days is this
            // month's last day. AddMonths clamps, so from the 31st before a 29-day month it lands
            // on the 29th, and subtracting 29 returns to the 31st.
            if (eDayOfMonth == DayOfMonth.LastDayOfMonth)
            {
                dtDateTimeNow = dtDateTimeNow.AddMonths(1);
                dtDateTimeNow = dtDateTimeNow.AddDays(-(dtDateTimeNow.Day));
            }

            // The format may be any standard or custom DateTime format string without ':' and is
            // applied with the current culture.
            szText = szText.Replace(szCurMatch, dtDateTimeNow.ToString(szDateTimeFormat));

            return szText;

        }

        /// <summary>
        /// Replaces the tag with the day of the month, with no leading zero. The offset part letter
        /// comes right after the ':', and the number runs up to the ']'.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_DayAsNumber(string szText, string szPattern)
        {
            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            // For [Day as Number:D-1] the ':' is at index 14, the part is "D", and the offset is
            // the 19 - 14 - 3 = 2 characters "-1" that end before the ']'.
            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 2, szCurMatch.Length - iIndexOfDoublePoint - 3);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            // The number tags also accept W, which adds seven days per unit, so W2 moves fourteen
            // days ahead.
            if (szDateTimePart == "W") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet * 7);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            szText = szText.Replace(szCurMatch, dtDateTimeNow.Day.ToString());

            return szText;

        }

        /// <summary>
        /// Same scheme as the day tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_MonthAsNumber(string szText, string szPattern)
        {
            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 2, szCurMatch.Length - iIndexOfDoublePoint - 3);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "W") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet * 7);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // The month is read after the offset, so a D, W or h offset can carry it into another
            // month.
            szText = szText.Replace(szCurMatch, dtDateTimeNow.Month.ToString());

            return szText;

        }

        /// <summary>
        /// Same scheme as the day tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_YearAsNumber(string szText, string szPattern)
        {

            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 2, szCurMatch.Length - iIndexOfDoublePoint - 3);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "W") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet * 7);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // The year is read after the offset, so Y-1 gives last year, and M-1 during the first
            // month gives last year as well.
            szText = szText.Replace(szCurMatch, dtDateTimeNow.Year.ToString());

            return szText;

        }

        /// <summary>
        /// Uses the same layout as the day tag: one part letter right after the first ':' and an
        /// integer offset up to ']'. The day is then padded to two digits, so the 7th becomes "07"
        /// while the 17th stays "17". GetText reaches this helper through a pattern whose \s
        /// matches one whitespace character, as in [Day as Number since 2000:D0].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_Day00AsNumber(string szText, string szPattern)
        {

            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 2, szCurMatch.Length - iIndexOfDoublePoint - 3);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "W") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet * 7);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            var szCurDay = dtDateTimeNow.Day.ToString();

            if (szCurDay.Length == 1)
                szCurDay = szCurDay.PadLeft(2, '0');

            szText = szText.Replace(szCurMatch, szCurDay);

            return szText;

        }


        /// <summary>
        /// Same scheme as the padded day tag, with the month padded to two digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_Month00AsNumber(string szText, string szPattern)
        {

            int iX, iY;
            DateTime dtDateTimeNow;
            string szCurMatch, szTemp, szDateTimePart;

            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var iIndexOfDoublePoint = szCurMatch.IndexOf(':');
            szDateTimePart = szCurMatch.Substring(iIndexOfDoublePoint + 1, 1);
            szTemp = szCurMatch.Substring(iIndexOfDoublePoint + 2, szCurMatch.Length - iIndexOfDoublePoint - 3);
            var iOffSet = Convert.ToInt32(szTemp);

            dtDateTimeNow = DateTime.Now;

            if (szDateTimePart == "Y") dtDateTimeNow = dtDateTimeNow.AddYears(iOffSet);
            if (szDateTimePart == "M") dtDateTimeNow = dtDateTimeNow.AddMonths(iOffSet);
            if (szDateTimePart == "W") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet * 7);
            if (szDateTimePart == "D") dtDateTimeNow = dtDateTimeNow.AddDays(iOffSet);
            if (szDateTimePart == "h") dtDateTimeNow = dtDateTimeNow.AddHours(iOffSet);
            if (szDateTimePart == "m") dtDateTimeNow = dtDateTimeNow.AddMinutes(iOffSet);
            if (szDateTimePart == "s") dtDateTimeNow = dtDateTimeNow.AddSeconds(iOffSet);

            // A one-digit month gets a leading zero, so month 3 becomes "03" while months 10 to 12
            // stay as they are.
            var szCurMonth = dtDateTimeNow.Month.ToString();

            if (szCurMonth.Length == 1)
                szCurMonth = szCurMonth.PadLeft(2, '0');

            szText = szText.Replace(szCurMatch, szCurMonth);

            szText = szText.Replace(szCurMatch, dtDateTimeNow.Month.ToString());

            return szText;

        }

        /// <summary>
        /// Resolves the first Time Format tag by reading only the one character after the first
        /// ':'; anything between it and the ']' is ignored and no offset is taken. The character
        /// picks one of seven standard DateTime format specifiers applied to the current local
        /// time, such as o for round-trip or R for RFC 1123. Any other character leaves szTime
        /// empty, so the tag is simply removed from the text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static string ReplacePattern_Time(string szText, string szPattern)
        {

            int iX, iY;
            string szCurMatch;
            iX = Regex.Match(szText, szPattern).Index;
            iY = szText.IndexOf(']', Regex.Match(szText, szPattern).Index);
            szCurMatch = szText.Substring(iX, iY - iX + 1);
            var iCurMatchLength = szCurMatch.Length;

            var szDateTimeFormat = szCurMatch.Substring(szCurMatch.IndexOf(':') + 1, 1);
            var szTime = "";
            // Each comparison is against a different single character, so at most one branch runs
            // and the clock is read only once.
            if (szDateTimeFormat == "R") szTime = DateTime.Now.ToString("R");
            if (szDateTimeFormat == "o") szTime = DateTime.Now.ToString("o");
            if (szDateTimeFormat == "O") szTime = DateTime.Now.ToString("O");
            if (szDateTimeFormat == "s") szTime = DateTime.Now.ToString("s");
            if (szDateTimeFormat == "u") szTime = DateTime.Now.ToString("u");
            if (szDateTimeFormat == "U") szTime = DateTime.Now.ToString("U");
            if (szDateTimeFormat == "T") szTime = DateTime.Now.ToString("T");
            szText = szText.Replace(szCurMatch, szTime);

            return szText;
        }

        /// <summary>
        /// Order matters: the aliases must be rewritten before the Format loop runs, and each loop
        /// handles only its own tag kind. Each iteration resolves one distinct tag and replaces all
        /// of its copies, so a loop runs once per distinct tag. Parsing exceptions from the helpers
        /// propagate to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string szText)
        {
            
            if (szText == null) szText = "";

            // Each alias is an exact, case-sensitive literal. [Current Day] can be rewritten first
            // because the longer aliases have a comma before their ']' and so do not contain it.
            szText = szText.Replace(@"[Current Day]", @"[Format:ouDAY:d D0]");
            szText = szText.Replace(@"[Current Day, +1 Year]", @"[Format:ouDAY:d Y1]");
            szText = szText.Replace(@"[Current Day, -1 Year]", @"[Format:ouDAY:d Y-1]");
            szText = szText.Replace(@"[Current Day, +2 Months]", @"[Format:ouDAY:d M2]");
            szText = szText.Replace(@"[Current Day, -2 Months]", @"[Format:ouDAY:d M-2]");
            szText = szText.Replace(@"[Current Day, +3 Days]", @"[Format:ouDAY:d D3]");
            szText = szText.Replace(@"[Current Day, -3 Days]", @"[Format:ouDAY:d D-3]");
            szText = szText.Replace(@"[Current Day, +5 Hours]", @"[Format:ouDAY:d h5]");
            szText = szText.Replace(@"[Current Day, -5 Hours]", @"[Format:ouDAY:d h-5]");
            szText = szText.Replace(@"[Current Day, +10 Minutes]", @"[Format:ouDAY:d m10]");
            szText = szText.Replace(@"[Current Day, -10 Minutes]", @"[Format:ouDAY:d m-10]");
            szText = szText.Replace(@"[Current Day, +30 Seconds]", @"[Format:ouDAY:d s30]");
            szText = szText.Replace(@"[Current Day, -30 Seconds]", @"[Format:ouDAY:d s-30]");

            // The lazy .*? ends each match at the first ']' after the tag name, which matches how
            // the helpers find the tag end with IndexOf.
            var szPattern = @"\[Format:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_Format(szText, szPattern);

            // Here the ..*? form requires at least one character after 'Week:' before the ']'.
            szPattern = @"\[Week:..*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_Week(szText, szPattern);

            szPattern = @"\[First Day of Month:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_DayOfMonth(szText, szPattern, DynamicText.DayOfMonth.FirstDayOfMonth);

            szPattern = @"\[Last Day of Month:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_DayOfMonth(szText, szPattern, DynamicText.DayOfMonth.LastDayOfMonth);

            szPattern = @"\[Day as Number:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_DayAsNumber(szText, szPattern);

            szPattern = @"\[Month as Number:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_MonthAsNumber(szText, szPattern);

            szPattern = @"\[Year as Number:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_YearAsNumber(szText, szPattern);

            // In this pattern \s matches one whitespace character, so it finds tags written as
            // [Day as Number since 2000:...]. The earlier Day as Number pattern skips these
            // because it needs ':' right after 'Number'.
            szPattern = @"\[Day as Number\since 2000:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_Day00AsNumber(szText, szPattern);

            szPattern = @"\[Month as Number\since 2000:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_Month00AsNumber(szText, szPattern);

            // The Format pattern above does not match these tags, since it needs 'Format' directly
            // after the '['.
            szPattern = @"\[Time Format:.*?\]";
            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_Time(szText, szPattern);

            var dtDateTimeNow = DateTime.Now;
            var dtDateTimeNowUtc = dtDateTimeNow.ToUniversalTime();
            // Subtracting the Unix epoch from the UTC time gives the elapsed seconds; the cast to
            // long drops the fraction, so 90.7 seconds becomes 90.
            var iUnixTimeStamp = (long)((dtDateTimeNowUtc - new DateTime(1970, 1, 1)).TotalSeconds);
            // Only this exact literal is replaced, so unlike the other tags it takes no offset.
            szText = szText.Replace(@"[Unix Time Stamp]", iUnixTimeStamp.ToString());

            return szText;
            
        }

        /// <summary>
        /// Tells ReplacePattern_DayOfMonth which end of the month to snap to after the offset; any
        /// other value leaves the shifted date as it is.
        /// </summary>
        public enum DayOfMonth : int
        {
            FirstDayOfMonth,
            LastDayOfMonth
        }


        /// <summary>
        /// Rewrites the same aliases, then resolves matches of a caller-given regex using the First
        /// Day of Month layout: name, ':', format, ':', part letter, offset, ']'. Each match must
        /// start at the tag's '[' with a ']' after it, and the pattern must stop matching once a
        /// tag is replaced, or the loop does not end. Format tags produced by the alias rewrite
        /// stay in the returned text unless szPattern also matches them. A null szText is not
        /// turned into empty text here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetText(string szText, string szPattern)
        {

            szText = szText.Replace(@"[Current Day]", @"[Format:ouDAY:d D0]");
            szText = szText.Replace(@"[Current Day, +1 Year]", @"[Format:ouDAY:d Y1]");
            szText = szText.Replace(@"[Current Day, -1 Year]", @"[Format:ouDAY:d Y-1]");
            szText = szText.Replace(@"[Current Day, +2 Months]", @"[Format:ouDAY:d M2]");
            szText = szText.Replace(@"[Current Day, -2 Months]", @"[Format:ouDAY:d M-2]");
            szText = szText.Replace(@"[Current Day, +3 Days]", @"[Format:ouDAY:d D3]");
            szText = szText.Replace(@"[Current Day, -3 Days]", @"[Format:ouDAY:d D-3]");
            szText = szText.Replace(@"[Current Day, +5 Hours]", @"[Format:ouDAY:d h5]");
            szText = szText.Replace(@"[Current Day, -5 Hours]", @"[Format:ouDAY:d h-5]");
            szText = szText.Replace(@"[Current Day, +10 Minutes]", @"[Format:ouDAY:d m10]");
            szText = szText.Replace(@"[Current Day, -10 Minutes]", @"[Format:ouDAY:d m-10]");
            szText = szText.Replace(@"[Current Day, +30 Seconds]", @"[Format:ouDAY:d s30]");
            szText = szText.Replace(@"[Current Day, -30 Seconds]", @"[Format:ouDAY:d s-30]");

            while (Regex.Match(szText, szPattern).Success)
                szText = DynamicText.ReplacePattern_DayOfMonth(szText, szPattern, DynamicText.DayOfMonth.FirstDayOfMonth);

            return szText;

        }
    }
}
