/*
 * The constructor derives the key and IV once, and each encrypt or decrypt call builds a fresh DES
 * instance from them, so one instance serves many calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace DorvoVia.WDBA
{
    // Encrypts and decrypts text under a passphrase: DES, keyed from the passphrase, Base64 text out.
    public class StringEncrypter : java.lang.Object
    {
        private static readonly byte[] salt = { 0xA9, 0x9B, 0xC8, 0x32, 0x56, 0x35, 0xE3, 0x03 };
        private readonly byte[] key;
        private readonly byte[] iv;

        public StringEncrypter(string passPhrase)
        {
            // PBKDF2 with the fixed salt and 19 iterations, so the same passphrase always yields
            // the same key and IV.
            using (var derive = new Rfc2898DeriveBytes(passPhrase, salt, 19))
            {
                key = derive.GetBytes(8);
                // The IV is the next 8 bytes of the same derived stream, taken after the key.
                iv = derive.GetBytes(8);
            }
        }

        public virtual string encrypt(string str)
        {
            using (var des = DES.Create())
            using (var enc = des.CreateEncryptor(key, iv))
            {
                byte[] utf8 = Encoding.UTF8.GetBytes(str);
                // Text goes from UTF-8 through DES (default CBC mode, PKCS7 padding) to Base64,
                // and decrypt reverses each step.
                return Convert.ToBase64String(enc.TransformFinalBlock(utf8, 0, utf8.Length));
            }
        }

        // Null when the text was not encrypted under this passphrase.
        public virtual string decrypt(string str)
        {
            try
            {
                using (var des = DES.Create())
                using (var dec = des.CreateDecryptor(key, iv))
                {
                    byte[] data = Convert.FromBase64String(str);
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception x) when (x is CryptographicException || x is FormatException || x is ArgumentException)
            {
                // Bad Base64, a padding mismatch and a null string all end here.
                return null;
            }
        }
    }
}
