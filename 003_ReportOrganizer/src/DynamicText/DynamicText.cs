/*
 * Expands date placeholders in report text into values taken from the local clock. GetText first
 * swaps fixed weekday tokens for dates in the current, previous or second-previous Sunday-based
 * week. It then runs a fixed sequence of regex loops, each handing the first match to a private
 * helper. The helper cuts out the bracketed token, reads an interval letter and a signed offset
 * from it, shifts DateTime.Now by that offset and replaces every identical copy of the token with
 * the result. Each loop keeps going until its pattern no longer matches, so one token kind is
 * fully resolved before the next is examined, and a Unix timestamp token is replaced last. The
 * two-argument overload applies only the weekday tokens and then a caller-supplied pattern through
 * the day-of-month helper.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DynamicText
{
	/// <summary>
	/// Holds no state: every call reads the clock afresh and nothing is cached, so the same text
	/// can give different results on different days.
	/// </summary>
	public static class DynamicText
    {
        /// <summary>
        /// Returns szText with every supported token resolved. Failures inside the helpers are not
        /// caught here and leave GetText as exceptions: Substring throws when a token is too short
        /// for its fixed positions, and Convert.ToInt32 throws when an offset is not an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetText(string szText)
        {
            // Null input is treated as empty text, so the result is an empty string rather than
            // null.
            if (szText == null) szText = "";
            // (int)DayOfWeek counts Sunday as 0, so subtracting it from today's date gives this
            // week's Sunday, and adding 1 to 6 gives the later days. On a Wednesday (3), [Sunday]
            // is three days back and [Saturday] three days ahead. Date drops the time, and
            // ToString() uses the current culture's default date-and-time format.
            szText = szText.Replace("[Sunday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek).ToString());
            szText = szText.Replace("[Monday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 1).ToString());
            szText = szText.Replace("[Tuesday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 2).ToString());
            szText = szText.Replace("[Wednesday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 3).ToString());
            szText = szText.Replace("[Thursday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 4).ToString());
            szText = szText.Replace("[Friday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 5).ToString());
            szText = szText.Replace("[Saturday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 6).ToString());

            // The '= 0' forms give the same dates as the bare names above. The bare tokens are
            // replaced first but cannot consume these longer ones, because their closing bracket
            // must directly follow the day name.
            szText = szText.Replace("[Monday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 1).ToString());
            szText = szText.Replace("[Tuesday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 2).ToString());
            szText = szText.Replace("[Wednesday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 3).ToString());
            szText = szText.Replace("[Thursday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 4).ToString());
            szText = szText.Replace("[Friday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 5).ToString());
            szText = szText.Replace("[Saturday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 6).ToString());
            szText = szText.Replace("[Sunday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek).ToString());

            // '= -1' moves to the previous Sunday-based week: [Sunday = -1] is seven days before
            // this week's Sunday and [Monday = -1] six days before it. On a Wednesday, [Monday =
            // -1] is therefore nine days back.
            szText = szText.Replace("[Monday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 6).ToString());
            szText = szText.Replace("[Tuesday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 5).ToString());
            szText = szText.Replace("[Wednesday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 4).ToString());
            szText = szText.Replace("[Thursday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 3).ToString());
            szText = szText.Replace("[Friday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 2).ToString());
            szText = szText.Replace("[Saturday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 1).ToString());
            szText = szText.Replace("[Sunday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 7).ToString());

            // '= -2' goes one week further back, so [Monday = -2] is 13 days before this week's
            // Sunday. Only Monday to Saturday have this form.
            szText = szText.Replace("[Monday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 13).ToString());
            szText = szText.Replace("[Tuesday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 12).ToString());
            szText = szText.Replace("[Wednesday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 11).ToString());
            szText = szText.Replace("[Thursday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 10).ToString());
            szText = szText.Replace("[Friday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 9).ToString());
            szText = szText.Replace("[Saturday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 8).ToString());

            // Each loop re-tests the whole string after every replacement and stops only when no
            // token of its shape is left. Because the helper replaces all identical copies at
            // once, repeated tokens cost one pass. The loop ends only if the helper's output never
            // matches the same pattern again.
            string szPattern1 = @"\[\^\(0/-d-yyyy(.*?)\)\^\]";
            while (Regex.Match(szText, szPattern1).Success)
                szText = m1_replace(szText, szPattern1);

            // Tokens of this shape go to m2_replace, which produces a week-of-year number instead
            // of a formatted date.
            string szPattern2 = @"\[\^\(0/M/yyyy(.*?)\)\^\]";
            while (Regex.Match(szText, szPattern2).Success)
                szText = m2_replace(szText, szPattern2);

            /************************************************************************************************************************************************
             * Day/first day of month
             ************************************************************************************************************************************************/
            string szPattern3 = @"\[\:dd(?!last)(.*?)\]";
            // The negative lookahead keeps this loop from taking '[:ddlast' tokens. Those must
            // survive until the next loop, which gives them last-day-of-month handling.
            while (Regex.Match(szText, szPattern3).Success)
                szText = m3_replace(szText, szPattern3, DayOfMonth.FirstDayOfMonth);

            /************************************************************************************************************************************************
             * Day/last day of month
             ************************************************************************************************************************************************/
            string szPattern4 = @"\[\:ddlast(.*?)\]";
            // Uses the same helper as the loop above, but after the shift the date is moved to the
            // last day of its month.
            while (Regex.Match(szText, szPattern4).Success)
                szText = m3_replace(szText, szPattern4, DayOfMonth.LastDayOfMonth);

            /************************************************************************************************************************************************
             * Day
             ************************************************************************************************************************************************/
            string szPattern5 = @"\[\:D(.*?)\]";
            // Regex matching is case-sensitive, so '[:D' is a different token from the '[:dd'
            // tokens resolved above. Each single-letter loop has its own helper, because the
            // interval letter sits at a different fixed index in each token kind.
            while (Regex.Match(szText, szPattern5).Success)
                szText = m5_replace(szText, szPattern5);
            /************************************************************************************************************************************************
             * Month
             ************************************************************************************************************************************************/
            string szPattern6 = @"\[\:M(.*?)\]";
            // Gives the month number without padding, unlike the '[:S' loop below.
            while (Regex.Match(szText, szPattern6).Success)
                szText = m6_replace(szText, szPattern6);
            /************************************************************************************************************************************************
             * Year
             ************************************************************************************************************************************************/
            string szPattern7 = @"\[\:Y(.*?)\]";
            // Gives the year number of the shifted date.
            while (Regex.Match(szText, szPattern7).Success)
                szText = m7_replace(szText, szPattern7);
            /************************************************************************************************************************************************
             * 0 Padded Day
             ************************************************************************************************************************************************/
            string szPattern8 = @"\[\:L(.*?)\]";
            // Gives the day with a leading zero for one-digit days, so the 5th becomes '05'.
            while (Regex.Match(szText, szPattern8).Success)
                szText = m8_replace(szText, szPattern8);
            /************************************************************************************************************************************************
             * 0 Padded Month
             ************************************************************************************************************************************************/
            string szPattern9 = @"\[\:S(.*?)\]";
            // Gives the month with a leading zero for one-digit months.
            while (Regex.Match(szText, szPattern9).Success)
                szText = m9_replace(szText, szPattern9);

            // The replacement from m10_replace may be an empty string, in which case the token
            // simply disappears from the text.
            string szPattern10 = @"\[\:F(.*?)\]";
            while (Regex.Match(szText, szPattern10).Success)
                szText = m10_replace(szText, szPattern10);


            // The clock is read once more here, so this timestamp can differ by a moment from the
            // dates computed above.
            DateTime DateAndTime = DateTime.Now;
            DateTime dt1 = DateAndTime.ToUniversalTime();
            // Counts whole seconds since the Unix epoch. DateTime subtraction ignores Kind, so
            // converting Now to UTC first is what makes this a UTC count. The cast truncates
            // toward zero, dropping fractional seconds.
            long timestamp = (long)(dt1 - new DateTime(1970, 1, 1)).TotalSeconds;
            // The timestamp token starts with a lowercase 't', so none of the earlier
            // case-sensitive loops consume it.
            szText = szText.Replace("[:timestamp]", timestamp.ToString());

            return szText;
        }

        /// <summary>
        /// Variant for callers that supply their own token pattern. It applies the same weekday
        /// tokens, then resolves the caller's pattern through m3_replace with first-of-month
        /// snapping; no other token kinds are expanded. There is no null check, so a null szText
        /// throws on the first Replace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetText(string szText, string szPattern)
        {
            szText = szText.Replace("[Sunday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek).ToString());
            szText = szText.Replace("[Monday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 1).ToString());
            szText = szText.Replace("[Tuesday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 2).ToString());
            szText = szText.Replace("[Wednesday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 3).ToString());
            szText = szText.Replace("[Thursday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 4).ToString());
            szText = szText.Replace("[Friday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 5).ToString());
            szText = szText.Replace("[Saturday]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 6).ToString());

            szText = szText.Replace("[Monday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 1).ToString());
            szText = szText.Replace("[Tuesday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 2).ToString());
            szText = szText.Replace("[Wednesday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 3).ToString());
            szText = szText.Replace("[Thursday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 4).ToString());
            szText = szText.Replace("[Friday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 5).ToString());
            szText = szText.Replace("[Saturday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek + 6).ToString());
            szText = szText.Replace("[Sunday = 0]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek).ToString());

            szText = szText.Replace("[Monday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 6).ToString());
            szText = szText.Replace("[Tuesday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 5).ToString());
            szText = szText.Replace("[Wednesday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 4).ToString());
            szText = szText.Replace("[Thursday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 3).ToString());
            szText = szText.Replace("[Friday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 2).ToString());
            szText = szText.Replace("[Saturday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 1).ToString());
            szText = szText.Replace("[Sunday = -1]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 7).ToString());

            szText = szText.Replace("[Monday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 13).ToString());
            szText = szText.Replace("[Tuesday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 12).ToString());
            szText = szText.Replace("[Wednesday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 11).ToString());
            szText = szText.Replace("[Thursday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 10).ToString());
            szText = szText.Replace("[Friday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 9).ToString());
            szText = szText.Replace("[Saturday = -2]", DateTime.Now.Date.AddDays(-(int)DateTime.Now.DayOfWeek - 8).ToString());

            // The caller's pattern must match tokens laid out as m3_replace expects: an output
            // format before a first colon, then an interval letter and offset after a second
            // colon.
            while (Regex.Match(szText, szPattern).Success)
                szText = m3_replace(szText, szPattern, DayOfMonth.FirstDayOfMonth);

            return szText;
        }

        /// <summary>
        /// Selects which end of the month m3_replace snaps the shifted date to.
        /// </summary>
        public enum DayOfMonth
        {
            FirstDayOfMonth,
            LastDayOfMonth
        }

        /*******************************************************************************************************************************************
         * Private Declarations
         ******************************************************************************************************************************************/
        /// <summary>
        /// Method 1
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m1_replace(string szTemp, string szPattern)
        {
            // Cuts out the token from the first match's '[' to the first ']' after it. The token
            // is then read at fixed indexes: character 1 as the format, character 3 as the
            // interval letter, and everything from index 4 up to the last character as the offset.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szOutputFormat = szTemp1.Substring(1, 1);
            string szInterval = szTemp1.Substring(3, 1);
            string szReplace2 = szTemp1.Substring(4, szTemp1.Length - 5);

            // Convert.ToInt32 throws FormatException for text that is not an integer, an empty
            // offset included, and OverflowException beyond the Int32 range. Nothing here catches
            // either.
            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            // Interval letters are case-sensitive: 'M' means months and 'm' means minutes. Any
            // other letter leaves the current time unshifted, and since the letter is one
            // character at most one branch fires.
            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            // DateTime.ToString treats a one-character string as a standard format specifier.
            // Every identical copy of the token is replaced in one go.
            szTemp = szTemp.Replace(szTemp1, datetime.ToString(szOutputFormat));
            return szTemp;
        }

        /// <summary>
        /// New Method 1
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m2_replace(string szTemp, string szPattern)
        {
            // Cuts the token the same way as m1_replace. The selector is the two characters at
            // indexes 1-2, the interval letter is at index 4, and the offset runs from index 5 to
            // the second-last character.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(4, 1);
            string szOutputFormat = szTemp1.Substring(1, 2);
            string szReplace2 = szTemp1.Substring(5, szTemp1.Length - 6);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            // The selector picks the week-numbering rule. '(w' uses the current culture's
            // calendar, week rule and first weekday. '-w', '-p' and '-f' use the invariant
            // calendar with Monday-start weeks and, in that order, the FirstDay, FirstFourDayWeek
            // and FirstFullWeek rules. Near New Year these differ: with FirstDay, 1 January is
            // always in week 1, while with FirstFourDayWeek it falls in week 1 only if that week
            // has at least four days in the new year.
            if (szOutputFormat == "(w")
            {
                System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
                System.Globalization.Calendar cal = dtfi.Calendar;
                return szTemp.Replace(szTemp1, cal.GetWeekOfYear(datetime, dtfi.CalendarWeekRule, dtfi.FirstDayOfWeek).ToString());
            }
            else if (szOutputFormat == "-w") return szTemp.Replace(szTemp1, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(datetime, CalendarWeekRule.FirstDay, DayOfWeek.Monday).ToString());
            else if (szOutputFormat == "-p") return szTemp.Replace(szTemp1, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(datetime, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString());
            else if (szOutputFormat == "-f") return szTemp.Replace(szTemp1, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(datetime, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday).ToString());

            // Any other selector returns an empty string in place of the whole text, not just the
            // token. GetText assigns that back, and the loop then stops.
            return "";
        }

        /// <summary>
        /// Day of Month
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m3_replace(string szTemp, string szPattern, DayOfMonth type)
        {
            // Unlike the fixed-index helpers, this one finds its fields by colons, so the same
            // code serves the built-in day-of-month patterns and a caller's pattern.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;
            int iColon1 = szTemp1.IndexOf(':');

            int iColon2 = szTemp1.IndexOf(':', iColon1 + 1);

            // Text between the two colons is never read. Example: '[dd.MM.yyyy:x:M-1]' has length
            // 18 and colons at 11 and 13. That gives the format 'dd.MM.yyyy', the interval 'M' at
            // index 14, and the offset Substring(15, 18-14-2) = '-1'.
            int iDateType = iColon2 + 1;
            // The format is whatever lies between '[' and the first colon. In the built-in '[:dd'
            // tokens that colon is at index 1, so the format is empty and DateTime.ToString falls
            // back to the general 'G' format.
            string szOutputFormat = szTemp1.Substring(1, iColon1 - 1);
            string szInterval = szTemp1.Substring(iColon2 + 1, 1);
            string szReplace2 = szTemp1.Substring(iDateType + 1, iLen - iDateType - 2);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            // This helper has no 'w' weeks interval; an unknown letter leaves Now unchanged.
            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            // Snapping happens after the shift, so an 'M' offset of -1 with FirstDayOfMonth yields
            // the first of last month. The time of day from Now is kept.
            if (type == DayOfMonth.FirstDayOfMonth)
            {
                // Subtracting Day-1 days lands on day 1 of the same month; for example, the 17th
                // minus 16 days is the 1st.
                datetime = datetime.AddDays(-(datetime.Day - 1));
            }
            if (type == DayOfMonth.LastDayOfMonth)
            {
                // Stepping forward a month and then back by the new day number lands on the last
                // day of the original month: the 15th of a 31-day month goes to the 15th of the
                // next month, then 15 days back to the 31st. AddMonths clamps a day that is too
                // large, so the 31st moved into a 30-day month becomes the 30th, and subtracting
                // 30 still gives the original month's last day.
                datetime = datetime.AddMonths(1);
                datetime = datetime.AddDays(-datetime.Day);
            }
            
            szTemp = szTemp.Replace(szTemp1, datetime.ToString(szOutputFormat));
            return szTemp;
        }

        /// <summary>
        /// Day
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m5_replace(string szTemp, string szPattern)
        {
            // '[:D' tokens keep the interval letter at index 5 and the offset from index 6 to just
            // before ']'. A token shorter than six characters, such as '[:D]', makes Substring
            // throw. Example: in a nine-character token ending 'd-1]', the interval is 'd' and
            // Substring(6, 2) is '-1'. On the 1st of a month that follows a 30-day month, the
            // result is '30'.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(5, 1);
            string szReplace2 = szTemp1.Substring(6, szTemp1.Length - 7);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            // 'w' shifts by whole weeks, so an offset of -2 moves back 14 days.
            if (szInterval == "w") datetime = datetime.AddDays(iReplace2 * 7);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            // The day is written without padding, so the 5th gives '5'.
            szTemp = szTemp.Replace(szTemp1, datetime.Day.ToString());
            return szTemp;
        }
        /// <summary>
        /// Month
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m6_replace(string szTemp, string szPattern)
        {
            // Month tokens keep the interval letter at index 7 and the offset from index 8 up to
            // the closing bracket. The result is the month number 1 to 12, unpadded.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(7, 1);
            string szReplace2 = szTemp1.Substring(8, szTemp1.Length - 9);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "w") datetime = datetime.AddDays(iReplace2 * 7);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            szTemp = szTemp.Replace(szTemp1, datetime.Month.ToString());
            return szTemp;
        }
        /// <summary>
        /// Year
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m7_replace(string szTemp, string szPattern)
        {
            // Year tokens keep the interval letter at index 6 and the offset from index 7 up to
            // the closing bracket.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(6, 1);
            string szReplace2 = szTemp1.Substring(7, szTemp1.Length - 8);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "w") datetime = datetime.AddDays(iReplace2 * 7);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            // Year.ToString() is not padded, so it has four digits only for years 1000 and later.
            szTemp = szTemp.Replace(szTemp1, datetime.Year.ToString());
            return szTemp;
        }

        /// <summary>
        /// 0 Padded Day
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m8_replace(string szTemp, string szPattern)
        {
            // Uses the same layout as m6_replace: interval letter at index 7, offset from index 8.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(7, 1);
            string szReplace2 = szTemp1.Substring(8, szTemp1.Length - 9);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "w") datetime = datetime.AddDays(iReplace2 * 7);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            string szDay = datetime.Day.ToString();
            // Only one-digit days are padded, so '7' becomes '07' and '17' is unchanged.
            if (szDay.Length == 1) szDay = szDay.PadLeft(2, '0');

            szTemp = szTemp.Replace(szTemp1, szDay);
            return szTemp;
        }
        /// <summary>
        /// 0 Padded Month
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m9_replace(string szTemp, string szPattern)
        {

            // Interval letter at index 9, offset from index 10 up to the closing bracket.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(9, 1);
            string szReplace2 = szTemp1.Substring(10, szTemp1.Length - 11);

            int iReplace2 = Convert.ToInt32(szReplace2);

            DateTime datetime = DateTime.Now;

            if (szInterval == "y") datetime = datetime.AddYears(iReplace2);
            if (szInterval == "M") datetime = datetime.AddMonths(iReplace2);
            if (szInterval == "w") datetime = datetime.AddDays(iReplace2 * 7);
            if (szInterval == "d") datetime = datetime.AddDays(iReplace2);
            if (szInterval == "h") datetime = datetime.AddHours(iReplace2);
            if (szInterval == "m") datetime = datetime.AddMinutes(iReplace2);
            if (szInterval == "s") datetime = datetime.AddSeconds(iReplace2);

            string szMonth = datetime.Month.ToString();
            // One-digit months get a leading zero, so March gives '03'.
            if (szMonth.Length == 1) szMonth = szMonth.PadLeft(2, '0');
            szTemp = szTemp.Replace(szTemp1, szMonth);


            szTemp = szTemp.Replace(szTemp1, datetime.Month.ToString());
            return szTemp;
        }

        /// <summary>
        /// Format
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string m10_replace(string szTemp, string szPattern)
        {
            // Takes the two characters at indexes 1-2 as a selector. For each listed code, the
            // current time is formatted with that same two-character string as a custom format.
            // Any other selector leaves szReplace2 empty, so the token is removed from the text.
            int iIndex = Regex.Match(szTemp, szPattern).Index;
            int iCB = szTemp.IndexOf(']', (Regex.Match(szTemp, szPattern).Index));
            string szTemp1 = szTemp.Substring(iIndex, iCB - iIndex + 1);
            int iLen = szTemp1.Length;

            string szInterval = szTemp1.Substring(1, 2);
            string szReplace2 = "";

            if (szInterval == "AA") szReplace2 = DateTime.Now.ToString("AA");
            if (szInterval == "AB") szReplace2 = DateTime.Now.ToString("AB");
            if (szInterval == "AC") szReplace2 = DateTime.Now.ToString("AC");
            if (szInterval == "AD") szReplace2 = DateTime.Now.ToString("AD");
            if (szInterval == "AE") szReplace2 = DateTime.Now.ToString("AE");
            if (szInterval == "AF") szReplace2 = DateTime.Now.ToString("AF");
            if (szInterval == "AG") szReplace2 = DateTime.Now.ToString("AG");

            szTemp = szTemp.Replace(szTemp1, szReplace2);
            return szTemp;
        }
    }
}
