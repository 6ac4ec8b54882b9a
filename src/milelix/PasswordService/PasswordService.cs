/*
 * Builds a random password of the given length from 35 characters (lowercase letters without l,
 * plus digits), drawing four RNG bytes per character. A length of zero or below returns an empty
 * string.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace milelix.PasswordService
{
    public static class PasswordService
    {
        public static string CreatePassword(int length)
        {
            StringBuilder combinedRes = new StringBuilder();
            string chars = "abcdefghijkmnopqrstuvwxyz0123456789";
            using (RandomNumberGenerator rnd = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                while (0 < length--)
                {
                    rnd.GetBytes(buffer);
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    // For example, a value of 100 gives 100 % 35 = 30, which selects the digit 5.
                    combinedRes.Append(chars[(int)(value % (uint)chars.Length)]);
                }
            }

            return combinedRes.ToString();
        }
    }
}
