/*
 * Converts between unsigned integers and lowercase base-36 text, using the digits 0-9 and then
 * a-z. Encode builds the digits least significant first and then reverses them. Decode reads right
 * to left and weights each digit by a rising power of 36.
 */
using System;
using System.Linq;
using System.Text;

namespace SyreMex.Core
{
    public static class Base36Service
    {
        private static readonly char[] chars = "0123456789abcdefghijklmnopqrstuvwxyz".ToCharArray();



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Encode(ulong input)
        {
            StringBuilder sb = new StringBuilder();
            do
            {
                // For example, 100: 100 % 36 = 28 gives 's' and 100 / 36 = 2 gives '2', so "s2"
                // reverses to "2s". The do-while makes 0 encode as "0".
                sb.Append(chars[input % (ulong)"0123456789abcdefghijklmnopqrstuvwxyz".Length]);
                input /= (ulong)"0123456789abcdefghijklmnopqrstuvwxyz".Length;
            } while (input != 0);

            return Reverse(sb.ToString());
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static long Decode(string input)
        {
            long returnValue = 0;



            double j = 0;
            for (var i = input.Length - 1; i >= 0; i--)
            {
                var val = input[i];



                int chrAt = "0123456789abcdefghijklmnopqrstuvwxyz".IndexOf(val);
                // Any character outside the alphabet, including an uppercase letter, makes the
                // whole result -1, and an empty string returns 0. For example, "2s" decodes to 28
                // + 2 * 36 = 100.
                if (chrAt > -1)
                {
                    returnValue += chrAt * (long)Math.Pow("0123456789abcdefghijklmnopqrstuvwxyz".Length, j);
                }
                else
                {
                    return -1;
                }

                j = j + 1;
            }

            return returnValue;



        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string Reverse(string c)
        {
            char[] charArray = c.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }


    }
}
