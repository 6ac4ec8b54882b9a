/*
 * Expands placeholder tokens in a text into values taken from the local clock. GetText first
 * applies 27 fixed search-and-replace pairs from StringTable.Lookup, then runs ten regex patterns
 * in a fixed order. For each match, a private helper cuts the token from the match start through
 * the next ']' and moves DateTime.Now by a signed amount in the unit named by one token character.
 * The helper then writes a formatted date, a day, month or year number, a week number or a
 * month-boundary date in the token's place. Each loop repeats until its pattern no longer matches,
 * so every helper must remove the token it was given; a final step writes whole seconds since the
 * Unix epoch.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DynamicText
{
	/// <summary>
	/// Holds no state. Each helper reads DateTime.Now on its own, so two tokens expanded in one
	/// GetText call may see clock values a few ticks apart.
	/// </summary>
	public static class DynamicText
	{
        #region private function

        /// <summary>
        /// Expands the first token matched by pattern as a date shifted from now and rendered with
        /// a one-character format taken from the token.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceFormattedDate( String text, String pattern )
		{
			// The token starts at the regex match but ends at the first ']' found from there, so
			// the regex's own match length is not used to size the token.
			int start = Regex.Match( text, pattern ).Index;
			// If no ']' follows the match, IndexOf returns -1 and the Substring below throws
			// ArgumentOutOfRangeException.
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Fixed layout: format at index 1, index 2 skipped, unit at index 3, amount from index
			// 4 up to the closing ']'. For a seven-character token, the amount text is
			// Substring(4, 2), the two characters before ']'.
			String format = token.Substring( 1, 1 );
			String unit = token.Substring( 3, 1 );
			String amountText = token.Substring( 4, ( token.Length - 5 ) );
			// The amount may carry a sign, so "-3" moves the date back. Text that is not an
			// integer throws FormatException, and values outside the int range throw
			// OverflowException.
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			// The unit checks are separate ifs, not else-ifs, and six units are accepted here. If
			// the unit character matches none of them, the date stays at the current time.
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			// A one-character string passed to DateTime.ToString is read as a standard format
			// specifier. An unknown specifier throws FormatException. Replace swaps every
			// identical copy of the token at once.
			text = text.Replace( token, date.ToString( format ) );
			return text;
		}
		
        /// <summary>
        /// Expands the first matched token into a week number for a date shifted from now. A
        /// two-character rule code at indices 1–2 picks the calendar rule.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceWeekOfYear( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: rule at indices 1–2, index 3 skipped, unit at index 4, amount from index 5
			// up to ']'.
			String unit = token.Substring( 4, 1 );
			String weekRule = token.Substring( 1, 2 );
			String amountText = token.Substring( 5, ( token.Length - 6 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			// One rule uses the current culture's calendar, week rule and first weekday. The other
			// three use the invariant calendar with Monday as the first day and the FirstDay,
			// FirstFourDayWeek or FirstFullWeek rule. Any other rule code returns an empty string
			// for the whole text, which also ends GetText's loop for this pattern.
			if( weekRule == StringTable.Lookup.Get( 93530 ) )
			{
				// Week numbering here follows the thread's current culture, so the same date can
				// give different numbers on different machines.
				DateTimeFormatInfo formatInfo = DateTimeFormatInfo.CurrentInfo;
				Calendar calendar = formatInfo.Calendar;
				return text.Replace( token, calendar.GetWeekOfYear( date, formatInfo.CalendarWeekRule, formatInfo.FirstDayOfWeek ).ToString() );
			}
			else if( weekRule == StringTable.Lookup.Get( 93538 ) )
				return text.Replace( token, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear( date, CalendarWeekRule.FirstDay, DayOfWeek.Monday ).ToString() );
			else if( weekRule == StringTable.Lookup.Get( 93546 ) )
				return text.Replace( token, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear( date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday ).ToString() );
			else if( weekRule == StringTable.Lookup.Get( 93554 ) )
				return text.Replace( token, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear( date, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday ).ToString() );
			else
				return "";
		}
		
        /// <summary>
        /// Expands the first matched token into a date shifted from now and then moved to the first
        /// or last day of its month, as dayOfMonth selects. Unlike the fixed-offset helpers, it
        /// locates its fields by the two colons, so the format part can have any length.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceMonthBoundary( String text, String pattern, DayOfMonth dayOfMonth )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			int length = token.Length;
			// The format runs from index 1 to the first colon, so the format itself must not
			// contain a colon. Text between the two colons is skipped.
			int firstColon = token.IndexOf( ':' );
			int secondColon = token.IndexOf( ':', firstColon + 1 );
			int unitIndex = secondColon + 1;
			String format = token.Substring( 1, firstColon - 1 );
			String unit = token.Substring( secondColon + 1, 1 );
			// Worked example: a 14-character token with its second colon at index 10 gives
			// unitIndex 11 and unit index 11. The amount is Substring(12, 14 - 11 - 2), one
			// character at index 12, with ']' at index 13.
			String amountText = token.Substring( unitIndex + 1, ( length - unitIndex ) - 2 );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			// The shift is applied first, and then the month boundary is taken, so the boundary
			// belongs to the shifted date's month.
			if( dayOfMonth == DayOfMonth.FirstDayOfMonth )
			{
				// Subtracting Day - 1 days lands on the 1st. For example, the 17th minus 16 days
				// is the 1st. The time of day is kept.
				date = date.AddDays( ( double ) ( -( date.Day - 1 ) ) );
			}
			if( dayOfMonth == DayOfMonth.LastDayOfMonth )
			{
				// The code steps into the next month and then subtracts that date's day number.
				// For example, 15 March becomes 15 April, and minus 15 days gives 31 March. For 31
				// January, AddMonths clamps to 28 or 29 February, and subtracting that day number
				// gives 31 January again.
				date = date.AddMonths( 1 );
				date = date.AddDays( ( double ) ( -date.Day ) );
			}
			// Unlike ReplaceFormattedDate, the format can be several characters long, so it may be
			// a custom pattern.
			text = text.Replace( token, date.ToString( format ) );
			return text;
		}
		
        /// <summary>
        /// Replaces the first matched token with the day of the month, without padding, for a date
        /// shifted from now.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceDay( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: unit at index 5, amount from index 6 up to ']'.
			String unit = token.Substring( 5, 1 );
			String amountText = token.Substring( 6, ( token.Length - 7 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			// This helper and the four below it accept one unit more than the three helpers above:
			// it adds amount × 7 days.
			if( unit == StringTable.Lookup.Get( 4148 ) )
				date = date.AddDays( ( double ) ( amount * 7 ) );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			// Day.ToString() has no leading zero. For example, the 5th becomes "5".
			text = text.Replace( token, date.Day.ToString() );
			return text;
		}
		
        /// <summary>
        /// Same as ReplaceDay but writes the month number, unpadded. For example, March gives "3".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceMonth( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: unit at index 7, amount from index 8 up to ']'.
			String unit = token.Substring( 7, 1 );
			String amountText = token.Substring( 8, ( token.Length - 9 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4148 ) )
				date = date.AddDays( ( double ) ( amount * 7 ) );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			text = text.Replace( token, date.Month.ToString() );
			return text;
		}
		
        /// <summary>
        /// Same as ReplaceDay but writes the year number of the shifted date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceYear( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: unit at index 6, amount from index 7 up to ']'.
			String unit = token.Substring( 6, 1 );
			String amountText = token.Substring( 7, ( token.Length - 8 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4148 ) )
				date = date.AddDays( ( double ) ( amount * 7 ) );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			text = text.Replace( token, date.Year.ToString() );
			return text;
		}
		
        /// <summary>
        /// Same as ReplaceDay but pads the day to two digits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplacePaddedDay( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: unit at index 7, amount from index 8 up to ']'.
			String unit = token.Substring( 7, 1 );
			String amountText = token.Substring( 8, ( token.Length - 9 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4148 ) )
				date = date.AddDays( ( double ) ( amount * 7 ) );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			String day = date.Day.ToString();
			// Only single-digit values are padded. For example, 7 becomes "07" and 17 is left as
			// it is.
			if( day.Length == 1 )
				day = day.PadLeft( 2, '0' );
			text = text.Replace( token, day );
			return text;
		}
		
        /// <summary>
        /// Same as ReplaceMonth but pads the month to two digits. For example, 3 becomes "03".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplacePaddedMonth( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			// Layout: unit at index 9, amount from index 10 up to ']'. This is the longest fixed
			// prefix of any helper here.
			String unit = token.Substring( 9, 1 );
			String amountText = token.Substring( 10, ( token.Length - 11 ) );
			int amount = Convert.ToInt32( amountText );
			DateTime date = DateTime.Now;
			if( unit == StringTable.Lookup.Get( 4080 ) )
				date = date.AddYears( amount );
			if( unit == StringTable.Lookup.Get( 4488 ) )
				date = date.AddMonths( amount );
			if( unit == StringTable.Lookup.Get( 4148 ) )
				date = date.AddDays( ( double ) ( amount * 7 ) );
			if( unit == StringTable.Lookup.Get( 4862 ) )
				date = date.AddDays( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3828 ) )
				date = date.AddHours( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3858 ) )
				date = date.AddMinutes( ( double ) amount );
			if( unit == StringTable.Lookup.Get( 3888 ) )
				date = date.AddSeconds( ( double ) amount );
			String month = date.Month.ToString();
			if( month.Length == 1 )
				month = month.PadLeft( 2, '0' );
			text = text.Replace( token, month );
			return text;
		}
		
        /// <summary>
        /// Replaces the first matched token with the unshifted current time. The two characters at
        /// indices 1–2 are compared against seven lookup strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static String ReplaceCurrentFormat( String text, String pattern )
		{
			int start = Regex.Match( text, pattern ).Index;
			int end = text.IndexOf( ']', Regex.Match( text, pattern ).Index );
			String token = text.Substring( start, ( end - start ) + 1 );
			String format = token.Substring( 1, 2 );
			// If none of the seven codes match, the token is replaced with an empty string. The
			// token is removed either way, so GetText's loop still ends.
			String result = "";
			// Each matching code is also used as the DateTime format string. The token's two
			// characters therefore choose the output format directly.
			if( format == StringTable.Lookup.Get( 93562 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93562 ) );
			if( format == StringTable.Lookup.Get( 93570 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93570 ) );
			if( format == StringTable.Lookup.Get( 93578 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93578 ) );
			if( format == StringTable.Lookup.Get( 93586 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93586 ) );
			if( format == StringTable.Lookup.Get( 93594 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93594 ) );
			if( format == StringTable.Lookup.Get( 93602 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93602 ) );
			if( format == StringTable.Lookup.Get( 93610 ) )
				result = DateTime.Now.ToString( StringTable.Lookup.Get( 93610 ) );
			text = text.Replace( token, result );
			return text;
		}
        #endregion
        #region public function

        /// <summary>
        /// Applies all expansions to one text and returns the result. A null input is treated as
        /// empty, so the result is then an empty string unless a lookup search string is itself
        /// empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetText( String szText )
		{
			if( szText == null )
				szText = "";
			// The 27 fixed replacements run in order, and each one sees the output of the ones
			// before it. Reordering them can change the result if a replacement's output contains
			// a later search string.
			szText = szText.Replace( StringTable.Lookup.Get( 93618 ), StringTable.Lookup.Get( 93628 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93644 ), StringTable.Lookup.Get( 93654 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93670 ), StringTable.Lookup.Get( 93680 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93696 ), StringTable.Lookup.Get( 93706 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93722 ), StringTable.Lookup.Get( 93732 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93748 ), StringTable.Lookup.Get( 93758 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93774 ), StringTable.Lookup.Get( 93784 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93800 ), StringTable.Lookup.Get( 93810 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93826 ), StringTable.Lookup.Get( 93836 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93852 ), StringTable.Lookup.Get( 93862 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93878 ), StringTable.Lookup.Get( 93888 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93904 ), StringTable.Lookup.Get( 93914 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93930 ), StringTable.Lookup.Get( 93940 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93956 ), StringTable.Lookup.Get( 93966 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93982 ), StringTable.Lookup.Get( 93992 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94008 ), StringTable.Lookup.Get( 94020 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94038 ), StringTable.Lookup.Get( 94050 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94068 ), StringTable.Lookup.Get( 94080 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94098 ), StringTable.Lookup.Get( 94110 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94128 ), StringTable.Lookup.Get( 94170 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94218 ), StringTable.Lookup.Get( 94258 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94304 ), StringTable.Lookup.Get( 94318 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94338 ), StringTable.Lookup.Get( 94356 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94380 ), StringTable.Lookup.Get( 94396 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94418 ), StringTable.Lookup.Get( 94436 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94460 ), StringTable.Lookup.Get( 94482 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94510 ), StringTable.Lookup.Get( 94396 ) );
			String formattedDatePattern = StringTable.Lookup.Get( 94526 );
			// The loop body is empty because the whole step sits in the for header. The condition
			// re-tests the text after each replacement, and the loop stops once no match remains.
			// Each pass expands one token together with any identical copies.
			for( ; Regex.Match( szText, formattedDatePattern ).Success; szText = ReplaceFormattedDate( szText, formattedDatePattern ) )
			{
			}
			// The patterns are tried in this order, so where a token could match more than one
			// pattern, the earlier pattern claims it.
			String weekOfYearPattern = StringTable.Lookup.Get( 94652 );
			for( ; Regex.Match( szText, weekOfYearPattern ).Success; szText = ReplaceWeekOfYear( szText, weekOfYearPattern ) )
			{
			}
			// The same month-boundary helper serves both this loop and the next one. The
			// DayOfMonth argument selects the first-day or last-day adjustment.
			String firstDayPattern = StringTable.Lookup.Get( 25176 );
			for( ; Regex.Match( szText, firstDayPattern ).Success; szText = ReplaceMonthBoundary( szText, firstDayPattern, DayOfMonth.FirstDayOfMonth ) )
			{
			}
			String lastDayPattern = StringTable.Lookup.Get( 94760 );
			for( ; Regex.Match( szText, lastDayPattern ).Success; szText = ReplaceMonthBoundary( szText, lastDayPattern, DayOfMonth.LastDayOfMonth ) )
			{
			}
			// The day, month, year and padded loops all write plain numbers, while the earlier
			// loops write formatted dates.
			String dayPattern = StringTable.Lookup.Get( 94982 );
			for( ; Regex.Match( szText, dayPattern ).Success; szText = ReplaceDay( szText, dayPattern ) )
			{
			}
			String monthPattern = StringTable.Lookup.Get( 95076 );
			for( ; Regex.Match( szText, monthPattern ).Success; szText = ReplaceMonth( szText, monthPattern ) )
			{
			}
			String yearPattern = StringTable.Lookup.Get( 95174 );
			for( ; Regex.Match( szText, yearPattern ).Success; szText = ReplaceYear( szText, yearPattern ) )
			{
			}
			String paddedDayPattern = StringTable.Lookup.Get( 95270 );
			for( ; Regex.Match( szText, paddedDayPattern ).Success; szText = ReplacePaddedDay( szText, paddedDayPattern ) )
			{
			}
			String paddedMonthPattern = StringTable.Lookup.Get( 95368 );
			for( ; Regex.Match( szText, paddedMonthPattern ).Success; szText = ReplacePaddedMonth( szText, paddedMonthPattern ) )
			{
			}
			String currentFormatPattern = StringTable.Lookup.Get( 95470 );
			// The current-format loop runs last, so its tokens are expanded only after every
			// shifted-date pattern has been handled.
			for( ; Regex.Match( szText, currentFormatPattern ).Success; szText = ReplaceCurrentFormat( szText, currentFormatPattern ) )
			{
			}
			DateTime now = DateTime.Now;
			DateTime utcNow = now.ToUniversalTime();
			// Local time is converted to UTC, and the unspecified-kind epoch is subtracted from
			// it. The cast to long drops the fraction. For example, 1.5 days past the epoch gives
			// 129600.
			long unixSeconds = ( long ) ( utcNow - new DateTime( 1970, 1, 1 ) ).TotalSeconds;
			// Only this literal search string receives the Unix seconds. It is substituted after
			// all the regex loops have finished.
			szText = szText.Replace( StringTable.Lookup.Get( 95530 ), unixSeconds.ToString() );
			return szText;
        }
        /// <summary>
        /// Runs the same 27 fixed replacements, then expands only the caller's pattern, always in
        /// first-day-of-month mode. It does no null check on szText and writes no Unix seconds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String GetText( String szText, String szPattern )
		{
			szText = szText.Replace( StringTable.Lookup.Get( 93618 ), StringTable.Lookup.Get( 93628 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93644 ), StringTable.Lookup.Get( 93654 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93670 ), StringTable.Lookup.Get( 93680 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93696 ), StringTable.Lookup.Get( 93706 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93722 ), StringTable.Lookup.Get( 93732 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93748 ), StringTable.Lookup.Get( 93758 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93774 ), StringTable.Lookup.Get( 93784 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93800 ), StringTable.Lookup.Get( 93810 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93826 ), StringTable.Lookup.Get( 93836 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93852 ), StringTable.Lookup.Get( 93862 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93878 ), StringTable.Lookup.Get( 93888 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93904 ), StringTable.Lookup.Get( 93914 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93930 ), StringTable.Lookup.Get( 93940 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93956 ), StringTable.Lookup.Get( 93966 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 93982 ), StringTable.Lookup.Get( 93992 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94008 ), StringTable.Lookup.Get( 94020 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94038 ), StringTable.Lookup.Get( 94050 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94068 ), StringTable.Lookup.Get( 94080 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94098 ), StringTable.Lookup.Get( 94110 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94128 ), StringTable.Lookup.Get( 94170 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94218 ), StringTable.Lookup.Get( 94258 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94304 ), StringTable.Lookup.Get( 94318 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94338 ), StringTable.Lookup.Get( 94356 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94380 ), StringTable.Lookup.Get( 94396 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94418 ), StringTable.Lookup.Get( 94436 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94460 ), StringTable.Lookup.Get( 94482 ) );
			szText = szText.Replace( StringTable.Lookup.Get( 94510 ), StringTable.Lookup.Get( 94396 ) );
			// szPattern must match tokens in the two-colon layout that ReplaceMonthBoundary
			// parses, and each replacement must stop matching, or the loop never ends.
			for( ; Regex.Match( szText, szPattern ).Success; szText = ReplaceMonthBoundary( szText, szPattern, DayOfMonth.FirstDayOfMonth ) )
			{
			}
			return szText;
        }

        #endregion
        /// <summary>
        /// Tells ReplaceMonthBoundary whether to move the shifted date to the 1st or to the last
        /// day of its month.
        /// </summary>
        public enum DayOfMonth
		{
			FirstDayOfMonth,
			LastDayOfMonth
		}
	};
}
