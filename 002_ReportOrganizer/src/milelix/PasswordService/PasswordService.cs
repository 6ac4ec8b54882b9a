/*
 * Builds random passwords by picking characters from a fixed alphabet string with a cryptographic
 * RNG. NextIndex uses rejection sampling, so each alphabet position is equally likely.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace milelix.PasswordService
{
    public static class PasswordService
    {
        public static string CreatePassword(int length)
        {
            StringBuilder res = new StringBuilder();
            using (RandomNumberGenerator rnd = new RNGCryptoServiceProvider())
            {
                // The loop runs length times, and zero or a negative length gives an empty string.
                while (0 < length--)
                {
                    res.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3814)[NextIndex(rnd, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3814).Length)]);
                }
            }
            return res.ToString();
        }

        private static int NextIndex(RandomNumberGenerator rnd, int max)
        {
            if (max <= 0)
                return 0;
            byte[] buffer = new byte[4];
            // limit is the largest multiple of max that fits the uint range, and values at or
            // above it are drawn again. For max 10, limit is 4294967290, so 0 to 4294967289 split
            // evenly into ten residues.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
            uint value;
            do
            {
                rnd.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);
            return (int)(value % (uint)max);
        }
    }
}
