/*
 * Encrypts a text with a password into one Base64 string and turns that string back into the text.
 * Each call to EncryptText derives a 32-byte key from the password with PBKDF2
 * (Rfc2898DeriveBytes, 1000 iterations) over a fresh random 32-byte salt, then encrypts with
 * Rijndael using 256-bit blocks in CBC mode with PKCS7 padding and a second random 32 bytes as the
 * IV. The output is salt, then IV, then ciphertext, and DecryptText splits the input in that same
 * order. Both methods must keep the key size, block size, iteration count and layout identical.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Linq;

namespace milelix.EncryptDecryptService
{
    public static class EncryptDecryptTextService
    {
        [DllImport("KERNEL32.DLL", EntryPoint = "RtlZeroMemory")]
        public static extern bool ZeroMemory(IntPtr Destination, int Length);

        /// <summary>
        /// Fills 32 bytes from the cryptographic RNG, and each call gives new bytes; 32 bytes also
        /// matches the 256-bit block size, so the same helper can produce the IV.
        /// </summary>
        private static byte[] GenerateSalt()
        {
            byte[] data = new byte[32];
            using (var rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(data);
            }
            return data;
        }
        public static string EncryptText(string szText, string szPassword)
        {
            int keysize = 256;
            int keySizeByte = keysize / 8;
            // tempBytesValue is the PBKDF2 salt, while saltStringBytes is passed to
            // CreateEncryptor as the IV.
            byte[] tempBytesValue = GenerateSalt();
            byte[] saltStringBytes = GenerateSalt();

            byte[] keyBytes = new Rfc2898DeriveBytes(szPassword, tempBytesValue, 1000).GetBytes(keySizeByte);

            byte[] textBytes = Encoding.UTF8.GetBytes(szText);

            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.KeySize = 256;
            // A 256-bit block needs a 32-byte IV; the Aes class allows only 128-bit blocks, so
            // this needs Rijndael.
            symmetricKey.BlockSize = 256;
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            symmetricKey.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, saltStringBytes);

            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                {
                    cryptoStream.Write(textBytes, 0, textBytes.Length);
                    // FlushFinalBlock writes the padded last block; without it ToArray would miss
                    // that block. PKCS7 always adds 1 to 32 bytes, so 10 text bytes give 32 cipher
                    // bytes and 32 text bytes give 64.
                    cryptoStream.FlushFinalBlock();
                    var ret = tempBytesValue;
                    // The layout is salt (32 bytes), then IV (32 bytes), then ciphertext;
                    // DecryptText depends on this order.
                    ret = ret.Concat(saltStringBytes).ToArray();
                    ret = ret.Concat(memoryStream.ToArray()).ToArray();
                    memoryStream.Close();
                    cryptoStream.Close();
                    return Convert.ToBase64String(ret);
                }
            }
        }
        public static string DecryptText(string szVerschlüsselt, string szKennwort)
        {
            int keysize = 256;
            int keySizeByte = keysize / 8;
            byte[] allCipherBytes = Convert.FromBase64String(szVerschlüsselt);
            // The ciphertext is everything after the first 64 bytes; for example, 160 decoded
            // bytes leave 96 cipher bytes.
            byte[] cipherTextBytes = allCipherBytes.Skip(keySizeByte * 2).Take(allCipherBytes.Length - ((keySizeByte * 2))).ToArray();
            byte[] tempBytesValue = allCipherBytes.Take(keySizeByte).ToArray();
            byte[] saltStringBytes = allCipherBytes.Skip(keySizeByte).Take(keySizeByte).ToArray();
            // Only the same password, salt and iteration count give the same key; any other
            // password gives a different key, and decryption then fails the padding check or
            // yields wrong text.
            byte[] keyBytes = new Rfc2898DeriveBytes(szKennwort, tempBytesValue, 1000).GetBytes(keySizeByte);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.KeySize = 256;
            symmetricKey.BlockSize = 256;
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            symmetricKey.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, saltStringBytes);
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes))
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                {
                    // Padding makes the plaintext always shorter than the ciphertext, so a buffer
                    // of the cipher length is large enough.
                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                    // Read is repeated until the stream ends; the count excludes padding.
                    int decryptedByteCount = 0;
                    int read;
                    while ((read = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                        decryptedByteCount += read;
                    string szReturn = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                    return szReturn;
                }
            }
        }
    }
}
