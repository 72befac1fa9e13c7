/*
 * Encrypts and decrypts text with Rijndael in CBC mode and Base64-encodes the result. The key is
 * derived from a pass phrase by PasswordDeriveBytes, and _enc and _dec use the class constant as
 * both pass phrase and IV. _enc then swaps "=" and "," for marker tokens so the stored text
 * carries neither character, and _dec swaps them back before decrypting.
 */
using System;
namespace FENROVO
{

public class cCipher {
    /// <summary>
    /// 16 characters give the 16-byte IV that the default 128-bit block size needs. Encrypt reads
    /// it as UTF-8 and Decrypt as ASCII, which give the same bytes for these characters.
    /// </summary>
    private const string initVector = "1234567890123456";
    /// <summary>
    /// A 256-bit key, so 32 bytes are drawn from the derived bytes.
    /// </summary>
    private const int keysize = 256;
    /// <summary>
    /// The swap can be undone because the Base64 alphabet has no ",", "&lt;", "&gt;" or ":"; for
    /// example a trailing "==" becomes "&lt;:&gt;&lt;:&gt;".
    /// </summary>
    public string _enc(string pDec) { return delimRemove(Encrypt(pDec,initVector)); }
    public string _dec(string pEnc)
    {
        // A null input gives "" instead of an exception.
        if (pEnc == null) return "";
        return Decrypt(delimReplace(pEnc), initVector);
    }
    public string delimRemove(string pVal) { return pVal.Replace("=", "<:>").Replace(",", ">:<");}
    public string delimReplace(string pVal) {return pVal.Replace("<:>", "=").Replace(">:<", ",");}
    public static string Encrypt(string plainText, string passPhrase)
    {
        byte[] initVectorBytes = System.Text.Encoding.UTF8.GetBytes(initVector);
        byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
        // With no salt, the same phrase always gives the same key, and with the fixed IV the same
        // plaintext always gives the same ciphertext.
        System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
        byte[] keyBytes = password.GetBytes(keysize / 8);
        System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
        symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
        System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
        System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
        System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
        cryptoStream.FlushFinalBlock();
        // With the default PKCS7 padding, the output is padded up to a whole 16-byte block: 5
        // bytes of text give 16 bytes, which Base64 turns into 24 characters.
        byte[] cipherTextBytes = memoryStream.ToArray();
        memoryStream.Close();
        cryptoStream.Close();
        return Convert.ToBase64String(cipherTextBytes);
    }
    public static string Decrypt(string cipherText, string passPhrase)
    {
        try
        {
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] cipherTextBytes = System.Convert.FromBase64String(cipherText);
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // The plaintext is never longer than the ciphertext, so a buffer of the ciphertext's
            // length is large enough; decryptedByteCount gives how much of it was filled.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
        catch
        {
            // Bad Base64, a wrong key or broken padding all end here, and the caller receives
            // "-1".
            return "-1";
        }
    }

}
}
