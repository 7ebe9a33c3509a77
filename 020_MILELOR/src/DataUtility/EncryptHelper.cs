// The project's own cipher, written anew: the original helper is not in the repository. TripleDES (CBC, PKCS7)
// over UTF-8 text, Base64 out, with this project's own key; a fixed IV keeps the ciphertext of one text stable,
// as the key checks that compare ciphertexts need. Values encrypted by earlier builds are not readable with it.
using System;
using System.Security.Cryptography;
using System.Text;

namespace DataUtility
{
    internal static class EncryptHelper
    {
        private static readonly byte[] Key = { 0x4D, 0x1F, 0x9E, 0xE2, 0x2F, 0xA5, 0x64, 0xED, 0xCA, 0x9F, 0x53, 0x0B,
                                               0x57, 0x78, 0xDB, 0xDA, 0x0A, 0x4E, 0x57, 0x9C, 0xAD, 0x9D, 0x42, 0xFF };
        private static readonly byte[] IV = { 0x30, 0x17, 0x60, 0x09, 0x4E, 0x96, 0x36, 0x20 };

        public static string Encrypt(string text)
        {
            return TDes(text, TDesMode.dmEncry);
        }

        public static string Decrypt(string text)
        {
            return TDes(text, TDesMode.dmDecry);
        }

        /// <summary>
        /// 3DES 加密/解密 (malformed input to the decrypt side throws FormatException or CryptographicException)
        /// </summary>
        private static string TDes(string text, TDesMode mode)
        {
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform transform = mode == TDesMode.dmEncry ? des.CreateEncryptor(Key, IV) : des.CreateDecryptor(Key, IV))
            {
                byte[] input = mode == TDesMode.dmEncry ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                byte[] output = transform.TransformFinalBlock(input, 0, input.Length);
                return mode == TDesMode.dmEncry ? Convert.ToBase64String(output) : Encoding.UTF8.GetString(output);
            }
        }
    }
}
