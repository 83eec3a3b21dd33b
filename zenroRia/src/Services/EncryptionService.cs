/*
 * Encrypts and decrypts strings with AES using a fixed key and IV held in static fields, producing
 * and reading Base64 text. Decrypt reverses Encrypt only while both use the same key and IV. Null
 * or empty input returns null in both directions.
 */
using System.Security.Cryptography;
using System.Text;

namespace zenroRia.Services
{
    public class EncryptionService
    {
        // Πρέπει να είναι ακριβώς 32 χαρακτήρες για AES-256
        private static readonly string Key = "REPLACE_WITH_32_CHARACTER_KEY!!!"; 
        /// <summary>
        /// Both strings are converted to bytes as UTF-8, so they must encode to exactly 32 and 16
        /// bytes. Other lengths make the Key or IV setter throw.
        /// </summary>
        private static readonly string IV = "REPLACE_WITH_IV!"; // 16 χαρακτήρες για IV

        public static string Encrypt(string plainText)
        {
            if (string.IsNullOrEmpty(plainText)) return null;

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(Key);
                aes.IV = Encoding.UTF8.GetBytes(IV);

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter writer = new StreamWriter(cs))
                    {
                        writer.Write(plainText);
                    }
                    // ToArray runs only after the writer and CryptoStream are disposed, which
                    // flushes the final padded block; reading earlier would lose it.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText)) return null;

            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(Key);
                aes.IV = Encoding.UTF8.GetBytes(IV);

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                // Text that is not valid Base64 throws before any decryption starts.
                using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(cipherText)))
                using (CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
