/*
 * Draws an 80-column box on the console with box-drawing characters, one WriteLine per row. A box
 * is built by calling DrawTop, then any mix of blank rows, centred text, left-aligned text and
 * separator rows, then DrawBottom. Every method fills a fresh char array of width iSize and puts
 * border characters at both ends. DrawLeftText wraps long text into chunks that fit between the
 * borders and writes them in the given colours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ReportOrganizer
{
    public static class ConsoleMenuService { 
        /// <summary>
        /// Every row is this wide with both borders included, so text gets iSize - 2 = 78 columns.
        /// </summary>
        public const int iSize = 80;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawTop()
        { 
            char[] a = new char[iSize];
            for (int i = 0; i < a.Length; i++)
                a[i] = '═';

            a[0] = '╔';
            a[a.Length-1] = '╗';

            Console.WriteLine(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawMiddle()
        {
            char[] a = new char[iSize];
            for (int i = 0; i < a.Length; i++)
                a[i] = ' ';

            a[0] = '║';
            a[a.Length - 1] = '║';

            Console.WriteLine(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawMiddleCenterText(string szCenter)
        {

            int iCenter = iSize / 2; //Center of the Console Area
            int iHalftextLength = szCenter.Length / 2; //Center of the Text
            // Example: a 10-character text gives iStart = 40 - 5 = 35, so it fills columns 35 to
            // 44.
            int iStart = iCenter - iHalftextLength;

            char[] a = new char[iSize];
            for (int i = 0; i < a.Length; i++)
                a[i] = ' ';

            a[0] = '║';
            a[a.Length - 1] = '║';
            for (int i = 0; i < szCenter.Length; i++)
                a[i + iStart] = szCenter[i];
            


            Console.WriteLine(a);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawMiddleWithLine()
        {
            char[] a = new char[iSize];
            for (int i = 0; i < a.Length; i++)
                a[i] = '═';

            // The tee corners join this separator line to the side borders of the box.
            a[0] = '╠';
            a[a.Length-1] = '╣';

            Console.WriteLine(a);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawLeftText(string szLeft)
        {
            // Passing the console's current colours writes the rows without changing their colour.
            DrawLeftText(szLeft, Console.ForegroundColor, Console.BackgroundColor);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawLeftText(string szLeft,ConsoleColor foregroundColor,ConsoleColor backgroundColor)
        {
            // The caller's colours are saved once so they can be put back after each row.
            ConsoleColor currentForeground = Console.ForegroundColor;
            ConsoleColor currentBackground = Console.BackgroundColor;
            foreach (var s in SplitByMaxLength(szLeft, iSize -2))
            {
                // Split string every length 
                char[] a = new char[iSize];
                for (int i = 0; i < a.Length; i++)
                    a[i] = ' ';

                a[0] = '║';
                a[a.Length - 1] = '║';
                for (int i = 0; i < s.Length; i++)
                    a[i+ 1] = s[i];
                Console.ForegroundColor = foregroundColor;
                Console.BackgroundColor = backgroundColor;
                Console.WriteLine(a);
                Console.ForegroundColor = currentForeground;
                Console.BackgroundColor = currentBackground;
            }

            

            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static IEnumerable<string> SplitByMaxLength(string str, int maxChunkSize)
                {
                    // Example: 170 characters with a chunk size of 78 give chunks of 78, 78 and
                    // 14. An empty string gives no chunk, so DrawLeftText writes no row for it.
                    for (int i = 0; i < str.Length; i += maxChunkSize)
                        yield return str.Substring(i, Math.Min(maxChunkSize, str.Length - i));
                }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DrawBottom()
        {
            char[] a = new char[iSize];
            for (int i = 0; i < a.Length; i++)
                a[i] = '═';

            // Bottom corners that close the box opened by DrawTop.
            a[0] = '╚';
            a[a.Length-1] = '╝';

            Console.WriteLine(a);
        }
    }
}
