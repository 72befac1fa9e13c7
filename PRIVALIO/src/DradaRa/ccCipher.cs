/*
 * Encrypts and decrypts strings with Rijndael in CBC mode and carries the ciphertext as Base64.
 * The key comes from PasswordDeriveBytes over the passphrase with no salt, taking keysize / 8 = 32
 * bytes, and the IV is the bytes of initVector. _enc and _dec pass initVector as the passphrase as
 * well, so both directions derive the same key and IV.
 */
using System;
using System.Linq;
using System.Text;
// Needed fior encrypt decrypt
using System.IO;
using System.Security.Cryptography;

namespace DradaRa
{
    public class ccCipher
    {
        // Local variables
        const string initVector = "1234567890123456";
        // This constant is used to determine the keysize of the encryption algorithm
        const int keysize = 256;

        public ccCipher()
        {
        }

        public string _enc(string pDec)
        {
            return Encrypt(pDec, initVector);
        }

        public string _dec(string pEnc)
        {
            // A null input gives "" rather than the "-1" that Decrypt returns on failure.
            if (pEnc == null)
                return "";
            return Decrypt(pEnc, initVector);
        }

        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            var password = new PasswordDeriveBytes(passPhrase, null);

            // 256 / 8 = 32 bytes, a 256-bit key. The 16-character initVector yields the 16 bytes
            // that RijndaelManaged's default 128-bit block needs.
            byte[] keyBytes = password.GetBytes(keysize / 8);
            var symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    // FlushFinalBlock writes the final padded block. Without it, ToArray would
                    // miss the last block.
                    cryptoStream.FlushFinalBlock();
                    byte[] cipherTextBytes = memoryStream.ToArray();
                    memoryStream.Close();
                    cryptoStream.Close();
                    //In our code we will be displaying the encrypted string hence returning a string value. 
                    return Convert.ToBase64String(cipherTextBytes);
                }
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                var password = new PasswordDeriveBytes(passPhrase, null);
                byte[] keyBytes = password.GetBytes(keysize / 8);
                var symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
                using (var memoryStream = new MemoryStream(cipherTextBytes))
                {
                    using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // A buffer the size of the ciphertext is enough, since removing the
                        // padding only shortens the data. Only the count reported by Read is
                        // decoded.
                        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        memoryStream.Close();
                        cryptoStream.Close();
                        return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                    }
                }
            }
            catch { }
            // Any failure, such as invalid Base64 or bad padding, returns "-1" in place of
            // plaintext.
            return "-1";
        }
    }
}
