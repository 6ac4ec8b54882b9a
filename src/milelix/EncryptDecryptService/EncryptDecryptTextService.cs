/*
 * Encrypts text with a password into Base64 and decrypts it back. EncryptText draws a random
 * 32-byte salt and a 32-byte IV, derives a 32-byte key with PBKDF2 at 1000 iterations, and
 * encrypts the UTF-8 bytes with Rijndael (CBC, PKCS7, 256-bit key and block). It emits salt, IV
 * and ciphertext in that order. DecryptText splits the decoded bytes at offsets 32 and 64, derives
 * the key again from the embedded salt and the password, and reverses the cipher. Both methods
 * must keep identical sizes, iteration count, mode and padding, or existing strings can no longer
 * be decrypted.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.IO;
using System.Text;
using System.Linq;

namespace milelix.EncryptDecryptService
{
    public static class EncryptDecryptTextService
    {
        [DllImport("kernel32.dll", EntryPoint = "RtlZeroMemory")]
        public static extern bool ZeroMemory(IntPtr Destination, int Length);

        /// <summary>
        /// Returns a new array of 32 bytes from the cryptographic RNG on each call, so the salt and
        /// the IV are drawn independently.
        /// </summary>
        private static byte[] CreateRandombyte()
        {
            byte[] buff = new byte[32]; // gibt ein 256-Bit-Wert zurück
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buff);
            }

            return buff;
        }

        public static string EncryptText(string szText, string szPassword)
        {
            int Keysize = 256; // von AES vorgegeben
            int KeyAndBlockSizeInBytes = Keysize / 8;

            // Salt und Initialisierungsvektoren erzeugen
            byte[] localSalt = CreateRandombyte();
            byte[] localInitiVector = CreateRandombyte();

            // Schlüssel erzeugen
            Rfc2898DeriveBytes derivedBytes = new Rfc2898DeriveBytes(szPassword, localSalt, 1000); // der letzte Parameter sind die Iterations vor der Dervation.
            byte[] key = derivedBytes.GetBytes(KeyAndBlockSizeInBytes); // Schlüssel erzeugen

            byte[] textBytes = Encoding.UTF8.GetBytes(szText);
            using (RijndaelManaged cipherProvider = new RijndaelManaged())
            {
                cipherProvider.KeySize = Keysize; // Schlüssellänge in Bits
                // The IV length must equal the block size, so the 32-byte IV from CreateRandombyte
                // fits only because the block is 256 bits as well.
                cipherProvider.BlockSize = Keysize; // Blockgröße in Bits
                cipherProvider.Mode = CipherMode.CBC;
                cipherProvider.Padding = PaddingMode.PKCS7;

                using (ICryptoTransform encryptor = cipherProvider.CreateEncryptor(key, localInitiVector))
                {
                    using (MemoryStream memStream = new MemoryStream())
                    {
                        using (CryptoStream cyptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write))
                        {
                            cyptoStream.Write(textBytes, 0, textBytes.Length); // Verschlüsseln
                            // Flushing writes the final padded block, and reading memStream before
                            // this would miss it. With PKCS7 on 32-byte blocks a 5-byte text
                            // becomes 32 bytes of ciphertext, and an empty text still yields one
                            // full block.
                            cyptoStream.FlushFinalBlock();
                            // Ausgabestream zusammenbauen
                            byte[] cipherTextBytes = localSalt;
                            // The output is salt (32) + IV (32) + ciphertext, e.g. 32 + 32 + 32 =
                            // 96 bytes, which Base64 turns into 128 characters.
                            cipherTextBytes = cipherTextBytes.Concat(localInitiVector).ToArray();
                            cipherTextBytes = cipherTextBytes.Concat(memStream.ToArray()).ToArray();
                            memStream.Close();
                            cyptoStream.Close();

                            return Convert.ToBase64String(cipherTextBytes);
                        }
                    }
                }
            }
        }

        public static string DecryptText(string szVerschlüsselt, string szKennwort)
        {
            int Keysize = 256;
            int KeyAndBlockSizeInBytes = Keysize / 8;

            // Array für den verschlüsselten Text
            byte[] cypherTextBytesWithSaltAndIv = Convert.FromBase64String(szVerschlüsselt);

            // Everything after the first 64 bytes is ciphertext; these offsets depend on the
            // layout built in EncryptText.
            byte[] cypher = cypherTextBytesWithSaltAndIv
                .Skip(KeyAndBlockSizeInBytes * 2)
                .Take(cypherTextBytesWithSaltAndIv.Length - (KeyAndBlockSizeInBytes * 2))
                .ToArray();

            // Salt und InitialIzing-Vector aus den ersten Bytes des Cyphertexts extrahieren
            byte[] localSalt = cypherTextBytesWithSaltAndIv
                .Take(KeyAndBlockSizeInBytes)
                .ToArray();

            byte[] localInitiVector = cypherTextBytesWithSaltAndIv
                .Skip(KeyAndBlockSizeInBytes)
                .Take(KeyAndBlockSizeInBytes)
                .ToArray();
            // Schlüssel nach Salt erzeugen
            Rfc2898DeriveBytes derivedBytes = new Rfc2898DeriveBytes(szKennwort, localSalt, 1000);

            // The same salt, password and iteration count reproduce the encryption key. A wrong
            // password gives a different key, and unpadding then can throw a
            // CryptographicException or yield garbage.
            byte[] key = derivedBytes.GetBytes(KeyAndBlockSizeInBytes);
            // Cipheranbieter erzeugen

            RijndaelManaged cipherProvider = new RijndaelManaged();

            cipherProvider.KeySize = Keysize;

            cipherProvider.BlockSize = Keysize;

            cipherProvider.Mode = CipherMode.CBC;

            cipherProvider.Padding = PaddingMode.PKCS7;


            ICryptoTransform decryptor = cipherProvider.CreateDecryptor(key, localInitiVector);

            using (MemoryStream memStream = new MemoryStream(cypher))
            {
                // Entschlüsseln
                using (CryptoStream cyptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read))
                {
                    // The plaintext is never longer than the padded ciphertext, so a buffer of
                    // cypher.Length bytes holds all of it.
                    byte[] decryptedBytes = new byte[cypher.Length];
                    // Read is repeated until the stream ends and only count bytes are decoded as UTF-8.
                    int count = 0;
                    int read;
                    while ((read = cyptoStream.Read(decryptedBytes, count, decryptedBytes.Length - count)) > 0)
                    {
                        count += read;
                    }

                    string DecryptedMessageStr = Encoding.UTF8.GetString(decryptedBytes, 0, count);

                    return DecryptedMessageStr;
                }
            }
        }
    }
}
